namespace DALSALOR.TelleTra.Forms.Views.DCO {
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using DALSALOR.TelleTra.PCL.Resources.Resx;
    using UserControls = DALSALOR.TelleTra.Forms.Common.UserControls;

    public partial class LocationPickupSummaryPage : DALSALOR.TelleTra.Forms.Views.BaseView {
        private sealed partial class LocationsHeaderLoader {
            internal object LoadDataTemplate() {
                var root = new StackLayout();
                var headerLayout = new StackLayout();
                var pickupPackageLabel = new Label();
                var trackingNumberLabel = new Label();
                var topSeparator = new BoxView();
                var locationsNearView = new ContentView();
                var locationsNearLabel = new Label();
                var addressLayout = new StackLayout();
                var shipToAddressLabel = new Label();
                var changeSearchLocationButton = new Button();
                var middleSeparator = new BoxView();
                var resultsLayout = new StackLayout();
                var resultsLabel = new Label();
                var lockerLayout = new StackLayout();
                var showLockersCheckBox = new UserControls.CheckBox();
                var bottomSeparator = new BoxView();
                var noLocationsView = new ContentView();
                var noLocationsLabel = new Label();

                var nameScope = new NameScope();
                NameScope.SetNameScope(root, nameScope);
                ((INameScope)nameScope).RegisterName("ShipToAddress", shipToAddressLabel);
                if (shipToAddressLabel.StyleId == null) {
                    shipToAddressLabel.StyleId = "ShipToAddress";
                }

                root.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(16d, 0d, 16d, 0d));
                root.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);

                pickupPackageLabel.SetValue(Label.TextProperty, AppStringResources.pickup_package);
                pickupPackageLabel.Style = (Style)FindStaticResource("MainTextHeader");
                headerLayout.Children.Add(pickupPackageLabel);

                trackingNumberLabel.Style = (Style)FindStaticResource("PrimaryTextBlack");
                trackingNumberLabel.SetBinding(Label.TextProperty, new Binding("TrackingNumber"));
                headerLayout.Children.Add(trackingNumberLabel);
                root.Children.Add(headerLayout);

                topSeparator.Style = (Style)FindStaticResource("HorizontalSeparatorStyle");
                root.Children.Add(topSeparator);

                locationsNearLabel.Style = (Style)FindStaticResource("PrimaryTextBoldBlack");
                locationsNearLabel.SetValue(Label.TextProperty, AppStringResources.locationsNear);
                locationsNearView.SetValue(ContentView.ContentProperty, locationsNearLabel);
                root.Children.Add(locationsNearView);

                addressLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                shipToAddressLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.StartAndExpand);
                shipToAddressLabel.Style = (Style)FindStaticResource("PrimaryTextBlack");
                var addressConverter = (IValueConverter)FindStaticResource("AddressFormatterConverter");
                shipToAddressLabel.SetBinding(Label.TextProperty, new Binding("ShipToAddress", converter: addressConverter));
                addressLayout.Children.Add(shipToAddressLabel);

                changeSearchLocationButton.SetValue(UserControls.Accessibility.AutomationNameProperty, "ChangeSearchLocationCommand");
                changeSearchLocationButton.SetValue(VisualElement.BackgroundProperty, new BrushTypeConverter().ConvertFromInvariantString("Transparent"));
                changeSearchLocationButton.SetBinding(Button.CommandProperty, new Binding("ChangeSearchLocationCommand"));
                changeSearchLocationButton.SetValue(VisualElement.HeightRequestProperty, 44d);
                changeSearchLocationButton.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
                changeSearchLocationButton.SetValue(Button.ImageProperty, new FileImageSourceConverter().ConvertFromInvariantString("ic_action_edit"));
                changeSearchLocationButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("ChangeSearchLocationButtonVisible"));
                changeSearchLocationButton.SetValue(View.VerticalOptionsProperty, LayoutOptions.StartAndExpand);
                changeSearchLocationButton.SetValue(VisualElement.WidthRequestProperty, 44d);
                addressLayout.Children.Add(changeSearchLocationButton);
                root.Children.Add(addressLayout);

                middleSeparator.Style = (Style)FindStaticResource("HorizontalSeparatorStyle");
                root.Children.Add(middleSeparator);

                resultsLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);
                resultsLayout.Style = (Style)FindStaticResource("GlobalStackLayoutStyle");
                resultsLabel.SetValue(Label.TextProperty, AppStringResources.results);
                resultsLabel.Style = (Style)FindStaticResource("PrimaryTextBoldBlack");
                resultsLayout.Children.Add(resultsLabel);

                lockerLayout.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                lockerLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowAPLockerCheckBox"));
                lockerLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                lockerLayout.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                showLockersCheckBox.SetBinding(UserControls.CheckBox.CheckChangedCommandProperty, new Binding("ShowDALSALORAccessPointsCheckboxCommand"));
                showLockersCheckBox.Style = (Style)FindStaticResource("PrimaryTextBlack");
                showLockersCheckBox.SetValue(UserControls.CheckBox.TextProperty, AppStringResources.only_show_dalsalor_access_point_lockers);
                lockerLayout.Children.Add(showLockersCheckBox);
                resultsLayout.Children.Add(lockerLayout);
                root.Children.Add(resultsLayout);

                bottomSeparator.Style = (Style)FindStaticResource("HorizontalSeparatorStyle");
                root.Children.Add(bottomSeparator);

                noLocationsView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNoLocationsViewVisible"));
                noLocationsLabel.Style = (Style)FindStaticResource("PrimaryTextBlack");
                noLocationsLabel.SetBinding(Label.TextProperty, new Binding("NoLocationsFound"));
                noLocationsView.SetValue(ContentView.ContentProperty, noLocationsLabel);
                root.Children.Add(noLocationsView);

                return root;
            }

            private object FindStaticResource(string key) {
                foreach (object parent in parentValues) {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value)) {
                        return value;
                    }
                }
                object applicationValue = null;
                Application.Current?.Resources?.TryGetValue(key, out applicationValue);
                return applicationValue;
            }
        }
    }
}
