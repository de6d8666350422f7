/*
 * Builds the tablet locator page in code: a pin map, toolbar items, search buttons and a results
 * list, all bound by name to view-model properties.
 */
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Map = Xamarin.Forms.Maps.Map;
using ToolbarItem = Xamarin.Forms.ToolbarItem;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    public partial class LocatorSummaryPageTablet : BaseView
    {
        /// <summary>
        /// Children of rootGrid have no row or column set, so they share one cell and each later
        /// child draws over the map.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "nullConverter", new global::DALSALOR.TelleTra.Forms.Common.Converters.NullOrEmptyToBoolConverter() },
                { "htmlConverter", new global::DALSALOR.TelleTra.Forms.Common.Converters.HTMLConverter() },
                { "not", new global::DALSALOR.TelleTra.Forms.Common.Converters.BooleanNegationConverter() },
                { "AddressFormatterConverter", new global::DALSALOR.TelleTra.Forms.Common.Converters.AddressFormatterConverter() },
                { "nameFixer", new global::DALSALOR.TelleTra.Forms.Common.Converters.NameFixConverter() }
            };

            var rootGrid = new Grid();

            // Map
            MyMap = new MapViewExt();
            MyMap.SetBinding(MapViewExt.CurrentPositionProperty, new Binding("CurrentMapPosition"));
            MyMap.HorizontalOptions = LayoutOptions.FillAndExpand;
            MyMap.SetValue(Map.IsShowingUserProperty, false);
            MyMap.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsMapViewVisible"));
            MyMap.SetBinding(Map.ItemsSourceProperty, new Binding("LocationsList"));
            MyMap.SetBinding(MapViewExt.LocationSelectedCommandProperty, new Binding("LocationSelected"));
            MyMap.SetValue(Map.MapTypeProperty, MapType.Street);
            MyMap.SetValue(Map.MoveToLastRegionOnLayoutChangeProperty, false);
            MyMap.SetBinding(MapViewExt.PositionChangedCommandProperty, new Binding("PositionChanged"));
            MyMap.SetValue(MapViewExt.RespondToScrollingProperty, true);
            MyMap.VerticalOptions = LayoutOptions.FillAndExpand;
            MyMap.SetBinding(MapViewExt.ViewHandlerProperty, new Binding("MapViewHandler", BindingMode.OneWayToSource));
            MyMap.SetValue(Map.ItemTemplateProperty, new DataTemplate(() =>
            {
                var pin = new Pin { Type = PinType.Generic };
                pin.SetBinding(Pin.PositionProperty, new Binding("."));
                pin.SetBinding(Pin.LabelProperty, new Binding("LocName"));
                pin.SetBinding(Pin.AddressProperty, new Binding("FullAddress"));
                return pin;
            }));
            rootGrid.Children.Add(MyMap);

            // Padding trigger depending on map visibility
            var mapVisibleTrigger = new DataTrigger(typeof(ContentPage))
            {
                Binding = new Binding("IsVisible", source: MyMap),
                Value = "True"
            };
            mapVisibleTrigger.Setters.Add(new Setter
            {
                Property = Page.PaddingProperty,
                Value = new Thickness(0)
            });
            Triggers.Add(mapVisibleTrigger);

            // Toolbar items
            _itemFilter = new ToolbarItem();
            _itemFilter.SetBinding(MenuItem.CommandProperty, new Binding("ToolBarItemOnFilterClicked"));
            _itemFilter.SetBinding(MenuItem.IconImageSourceProperty, new Binding("ToolBarItemFilterIconImageSource"));
            _itemFilter.SetBinding(MenuItem.IsEnabledProperty, new Binding("IsToolBarItemFilterEnabled"));
            _itemFilter.Order = ToolbarItemOrder.Default;
            _itemFilter.SetBinding(MenuItem.TextProperty, new Binding("ToolBarItemFilterText"));
            ToolbarItems.Add(_itemFilter);

            _itemMapList = new ToolbarItem();
            _itemMapList.SetBinding(MenuItem.CommandProperty, new Binding("ToolBarItemOnMapClicked"));
            _itemMapList.SetBinding(MenuItem.IconImageSourceProperty, new Binding("ToolBarItemMapIconImageSource"));
            _itemMapList.SetBinding(MenuItem.IsEnabledProperty, new Binding("IsToolBarItemMapEnabled"));
            _itemMapList.Order = ToolbarItemOrder.Default;
            _itemMapList.SetBinding(MenuItem.TextProperty, new Binding("ToolBarItemMapText"));
            ToolbarItems.Add(_itemMapList);

            // Progress indicator for redo search
            var redoProgress = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            redoProgress.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsRedoSearchProgress"));
            redoProgress.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsRedoSearchProgress"));
            redoProgress.VerticalOptions = LayoutOptions.CenterAndExpand;
            redoProgress.Color = ColorResources.TealButtonColor;
            rootGrid.Children.Add(redoProgress);

            // Search with current location
            currentLocationSearchBtn = new Button
            {
                Margin = new Thickness(35),
                Padding = new Thickness(5),
                BackgroundColor = ColorResources.TealButtonColor
            };
            currentLocationSearchBtn.SetBinding(Button.CommandProperty, new Binding("GetLocationsWithCurrentLocationCommand"));
            currentLocationSearchBtn.CornerRadius = 17;
            currentLocationSearchBtn.HeightRequest = 34;
            currentLocationSearchBtn.HorizontalOptions = LayoutOptions.End;
            currentLocationSearchBtn.Image = "currentLocation.png";
            currentLocationSearchBtn.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsRedoSearchStackLayoutVisible"));
            currentLocationSearchBtn.VerticalOptions = LayoutOptions.Start;
            currentLocationSearchBtn.WidthRequest = 34;
            rootGrid.Children.Add(currentLocationSearchBtn);

            // Redo search
            var redoSearchLayout = new StackLayout
            {
                Margin = new Thickness(10),
                Padding = new Thickness(0, 20, 0, 50),
                HorizontalOptions = LayoutOptions.Center
            };
            redoSearchLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsRedoSearchStackLayoutVisible"));
            redoSearchLayout.Spacing = 10;
            redoSearchLayout.VerticalOptions = LayoutOptions.End;

            redoSearchBtn = new Button
            {
                Padding = new Thickness(20, 0, 20, 0)
            };
            redoSearchBtn.SetBinding(Button.CommandProperty, new Binding("RedoSearchCommand"));
            redoSearchBtn.CornerRadius = 27;
            redoSearchBtn.HorizontalOptions = LayoutOptions.Fill;
            redoSearchBtn.Style = (Style)Application.Current.Resources["PrimaryCTAButtonStyle"];
            redoSearchBtn.Text = AppStringResources.redo_search_location;
            redoSearchLayout.Children.Add(redoSearchBtn);
            rootGrid.Children.Add(redoSearchLayout);

            // No location found
            var noLocationLayout = new StackLayout
            {
                Margin = new Thickness(10),
                Padding = new Thickness(0, 0, 0, 80),
                HorizontalOptions = LayoutOptions.Center
            };
            noLocationLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNolocationStacklayoutVisible"));
            noLocationLayout.Spacing = 10;
            noLocationLayout.VerticalOptions = LayoutOptions.End;

            isNolocationFoundLabel = new Label
            {
                LineBreakMode = LineBreakMode.WordWrap
            };
            isNolocationFoundLabel.Style = (Style)Application.Current.Resources["PrimaryTextBlack"];
            isNolocationFoundLabel.Text = AppStringResources.no_search_location;
            noLocationLayout.Children.Add(isNolocationFoundLabel);
            rootGrid.Children.Add(noLocationLayout);

            // Summary list
            var summaryGrid = new Grid();
            summaryGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSummaryViewVisible"));
            summaryGrid.VerticalOptions = LayoutOptions.FillAndExpand;
            summaryGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            summaryGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            summaryGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            summaryGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            LocationResultTitle = new Label();
            LocationResultTitle.SetValue(Grid.RowProperty, 0);
            LocationResultTitle.SetValue(DALSALOR.TelleTra.Forms.Common.UserControls.Accessibility.AccessibilityRoleProperty, DALSALOR.TelleTra.PCL.Resources.Enumerations.AccessibilityRole.Header);
            LocationResultTitle.Style = (Style)Application.Current.Resources["MainTextHeader"];
            LocationResultTitle.Text = AppStringResources.location_results;
            LocationResultTitle.Margin = new OnPlatform<Thickness>
            {
                Android = new Thickness(0, 12, 0, 12),
                iOS = new Thickness(0, 15, 0, 15)
            };
            summaryGrid.Children.Add(LocationResultTitle);

            SearchLocation = new Label();
            SearchLocation.SetValue(Grid.RowProperty, 1);
            SearchLocation.Style = (Style)Application.Current.Resources["PrimaryTextBlack"];
            SearchLocation.SetBinding(Label.TextProperty, new Binding("UserSearchCriteriaString"));
            summaryGrid.Children.Add(SearchLocation);

            var separator = new BoxView();
            separator.SetValue(Grid.RowProperty, 2);
            separator.Style = (Style)Application.Current.Resources["ListViewHorizontalSeparatorStyle"];
            summaryGrid.Children.Add(separator);

            ListOfLocationsView = new ListViewExt(ListViewCachingStrategy.RecycleElement);
            ListOfLocationsView.SetValue(Grid.RowProperty, 3);
            ListOfLocationsView.BackgroundColor = ColorResources.AppBackground;
            ListOfLocationsView.HasUnevenRows = true;
            ListOfLocationsView.SetBinding(ListViewExt.ItemClickCommandProperty, new Binding("LocationListSelectedCommand"));
            ListOfLocationsView.SetBinding(ListView.ItemsSourceProperty, new Binding("DropLocationsList"));
            ListOfLocationsView.SeparatorColor = Color.Transparent;
            ListOfLocationsView.Style = (Style)Application.Current.Resources["GlobalListViewStyle"];
            ListOfLocationsView.ItemTemplate = new DataTemplate(() =>
            {
                var cell = new LocationSummaryOptionCell();
                cell.SetBinding(LocationSummaryOptionCell.LocationItemsProperty, new Binding("."));
                return cell;
            });
            summaryGrid.Children.Add(ListOfLocationsView);
            rootGrid.Children.Add(summaryGrid);

            Content = rootGrid;
        }
    }
}
