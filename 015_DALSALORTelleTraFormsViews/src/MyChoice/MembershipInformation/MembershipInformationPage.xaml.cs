/*
 * Builds the membership information page in code: labels and a button get their text, visibility
 * and tap commands bound by property name to the binding context, then nest into one scrolling
 * vertical stack. Styles and converters are looked up through FindResource, so the page's own
 * Resources dictionary is set first.
 */
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation
{
    public partial class MembershipInformationPage : BaseView
    {
        private Label MembershipInfo;
        private Label pendingMembership;
        private Label EnrollmentName;
        private Label GetContact;
        private Label DisplayAddress;
        private Label HouseholdMembers;
        private Label MembersList;
        private Label addhouseholdmembers;
        private Label PackageMatchingOptions;
        private Label packageMatchingEntities;
        private Label prefPremiumUpsell;
        private Button PremiumBtn;
        private Label expirationDate;
        private Label ExpiryDate;
        private Label Renewal;
        private Label RenewalType;

        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "NullOrEmptyConverter", new NullOrEmptyToBoolConverter() },
                { "AddressFormatterConverter", new AddressFormatterConverter() }
            };

            MembershipInfo = new Label
            {
                StyleId = "MembershipInfo",
                Text = AppStringResources.membershipInformation,
                Style = GetStyle("MainTextHeader")
            };
            MembershipInfo.SetValue(Accessibility.AutomationNameProperty, "MembershipInfo");

            pendingMembership = new Label
            {
                StyleId = "pendingMembership",
                Text = AppStringResources.pending_membership_update,
                Style = GetStyle("PrimaryTextBlack")
            };
            pendingMembership.SetValue(Accessibility.AutomationNameProperty, "pendingMembership");

            EnrollmentName = new Label
            {
                StyleId = "EnrollmentName",
                Style = GetStyle("SubHeaderText")
            };
            EnrollmentName.SetValue(Accessibility.AutomationNameProperty, "EnrollmentName");
            EnrollmentName.SetBinding(Label.TextProperty, "GetEnrollmentName");

            GetContact = new Label
            {
                StyleId = "GetContact",
                Style = GetStyle("PrimaryTextBlack"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            GetContact.SetBinding(Label.TextProperty, "GetContactName");
            GetContact.SetValue(Accessibility.AutomationNameProperty, "GetContact");

            DisplayAddress = new Label
            {
                StyleId = "DisplayAddress",
                Style = GetStyle("PrimaryTextBlack"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            DisplayAddress.SetValue(Accessibility.AutomationNameProperty, "DisplayAddress");
            DisplayAddress.SetBinding(Label.TextProperty, "DisplayAddress",
                converter: (IValueConverter)FindResource("AddressFormatterConverter"));

            HouseholdMembers = new Label
            {
                StyleId = "HouseholdMembers",
                Text = AppStringResources.householdMembers,
                Style = GetStyle("MainTextHeader"),
                Margin = new Thickness(0, 0, 0, 15),
                GestureRecognizers = { CreateTap("AddHouseHoldMembersCommand") }
            };
            HouseholdMembers.SetValue(Accessibility.AutomationNameProperty, "HouseholdMembers");

            MembersList = new Label
            {
                StyleId = "MembersList",
                Style = GetStyle("PrimaryTextBlack"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                GestureRecognizers = { CreateTap("HouseHoldMembersTapCommand") }
            };
            MembersList.SetBinding(Label.TextProperty, "MembersList");

            addhouseholdmembers = new Label
            {
                StyleId = "addhouseholdmembers",
                Style = GetStyle("PrimaryTextBlack"),
                Text = AppStringResources.addhouseholdmembers,
                GestureRecognizers = { CreateTap("AddHouseHoldMembersCommand") }
            };
            addhouseholdmembers.SetValue(Accessibility.AutomationNameProperty, "addhouseholdmembers");

            PackageMatchingOptions = new Label
            {
                StyleId = "PackageMatchingOptions",
                Text = AppStringResources.package_matching,
                Style = GetStyle("SubHeaderText"),
                Margin = new Thickness(0, 0, 0, 10),
                GestureRecognizers = { CreateTap("PkgMatchingOptionsCommand") }
            };
            PackageMatchingOptions.SetValue(Accessibility.AutomationNameProperty, "PackageMatchingOptions");

            packageMatchingEntities = new Label
            {
                StyleId = "packageMatchingEntities",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = GetStyle("PrimaryTextBlack"),
                GestureRecognizers = { CreateTap("PkgMatchingOptionsCommand") }
            };
            packageMatchingEntities.SetValue(Accessibility.AutomationNameProperty, "PackageMatchingEntities");
            packageMatchingEntities.SetBinding(Label.TextProperty, "EntityNames");
            packageMatchingEntities.SetBinding(VisualElement.IsVisibleProperty, "ShowPackageMatchingEntities");

            prefPremiumUpsell = new Label
            {
                StyleId = "prefPremiumUpsell",
                Text = AppStringResources.prefPremiumUpsell,
                Style = GetStyle("PrimaryTextBlack")
            };
            prefPremiumUpsell.SetValue(Accessibility.AutomationNameProperty, "prefPremiumUpsell");

            PremiumBtn = new Button
            {
                StyleId = "PremiumBtn",
                Text = AppStringResources.upgradeNowButtonText,
                Style = GetStyle("PrimaryCTAButtonStyle"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                CornerRadius = 27
            };
            PremiumBtn.SetValue(Accessibility.AutomationNameProperty, "PremiumBtn");
            PremiumBtn.SetBinding(Button.CommandProperty, "UpgradeToPremiumCommand");

            var nullOrEmptyConverter = (IValueConverter)FindResource("NullOrEmptyConverter");

            expirationDate = new Label
            {
                StyleId = "expirationDate",
                Text = AppStringResources.expirationDate,
                Style = GetStyle("PrimaryTextBlack"),
                HorizontalOptions = LayoutOptions.Start
            };
            expirationDate.SetValue(Accessibility.AutomationNameProperty, "expirationDate");
            expirationDate.SetBinding(VisualElement.IsVisibleProperty, "ShowExpiryDate", converter: nullOrEmptyConverter);
            Grid.SetRow(expirationDate, 0);
            Grid.SetColumn(expirationDate, 0);

            ExpiryDate = new Label
            {
                StyleId = "ExpiryDate",
                Style = GetStyle("PrimaryTextBlack"),
                HorizontalOptions = LayoutOptions.End
            };
            ExpiryDate.SetValue(Accessibility.AutomationNameProperty, "ExpiryDate");
            ExpiryDate.SetBinding(Label.TextProperty, "ExpiryDate");
            ExpiryDate.SetBinding(VisualElement.IsVisibleProperty, "ShowExpiryDate", converter: nullOrEmptyConverter);
            Grid.SetRow(ExpiryDate, 0);
            Grid.SetColumn(ExpiryDate, 1);

            Renewal = new Label
            {
                StyleId = "Renewal",
                Text = AppStringResources.renewal,
                Style = GetStyle("PrimaryTextBlack"),
                HorizontalOptions = LayoutOptions.Start
            };
            Renewal.SetValue(Accessibility.AutomationNameProperty, "Renewal");
            Renewal.SetBinding(VisualElement.IsVisibleProperty, "ShowRenewalType", converter: nullOrEmptyConverter);
            Grid.SetRow(Renewal, 1);
            Grid.SetColumn(Renewal, 0);

            RenewalType = new Label
            {
                StyleId = "RenewalType",
                Style = GetStyle("PrimaryTextBlack"),
                HorizontalOptions = LayoutOptions.End
            };
            RenewalType.SetValue(Accessibility.AutomationNameProperty, "RenewalType");
            RenewalType.SetBinding(Label.TextProperty, "RenewalType");
            RenewalType.SetBinding(VisualElement.IsVisibleProperty, "ShowRenewalType", converter: nullOrEmptyConverter);
            Grid.SetRow(RenewalType, 1);
            Grid.SetColumn(RenewalType, 1);

            var pendingLayout = new StackLayout
            {
                Padding = new Thickness(15, 10),
                BackgroundColor = ColorResources.BlueTextColor,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Image
                    {
                        Source = ImageSource.FromFile("toast_main_error.png"),
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.Center,
                        WidthRequest = 40
                    },
                    pendingMembership
                }
            };
            pendingLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowActivationPendingLayout");

            var householdHeaderLayout = new StackLayout
            {
                Children = { HouseholdMembers }
            };
            householdHeaderLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowHouseHoldMembersLayout");

            var membersListLayout = new StackLayout
            {
                Children = { MembersList }
            };
            membersListLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowHouseholdMembersList");

            var emptyMembersLayout = new StackLayout
            {
                Children = { addhouseholdmembers }
            };
            emptyMembersLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowEmptyHouseHoldMemberText");

            var householdSeparator = new ContentView
            {
                Content = CreateSeparator()
            };
            householdSeparator.SetBinding(VisualElement.IsVisibleProperty, "ShowHouseHoldMembersLayout");

            var packageMatchingLayout = new StackLayout
            {
                Children =
                {
                    PackageMatchingOptions,
                    packageMatchingEntities,
                    CreateSeparator()
                }
            };
            packageMatchingLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowPackageMatchingOptionsSection");

            var upsellLayout = new StackLayout
            {
                Children =
                {
                    new StackLayout
                    {
                        Padding = new Thickness(0, 0, 0, 15),
                        Children = { prefPremiumUpsell }
                    },
                    new ContentView
                    {
                        Padding = new Thickness(0, 0, 0, 15),
                        Content = PremiumBtn
                    }
                }
            };
            upsellLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowUpsellLayout");

            var splitter = new ContentView
            {
                Content = CreateSeparator()
            };
            splitter.SetBinding(VisualElement.IsVisibleProperty, "ShowHorizontalSplitter");

            var renewalGrid = new Grid
            {
                RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };
            renewalGrid.Children.Add(expirationDate);
            renewalGrid.Children.Add(ExpiryDate);
            renewalGrid.Children.Add(Renewal);
            renewalGrid.Children.Add(RenewalType);

            var renewalInfoView = new ContentView
            {
                Padding = new Thickness(0, 0, 0, 15),
                GestureRecognizers = { CreateTap("RenewalInfoCommand") },
                Content = renewalGrid
            };
            renewalInfoView.SetBinding(VisualElement.IsVisibleProperty, "ShowRenewalLayout");

            var renewalLayout = new StackLayout
            {
                Children =
                {
                    new StackLayout
                    {
                        Padding = new Thickness(0, 0, 0, 15),
                        Children =
                        {
                            new Label
                            {
                                Text = AppStringResources.renewal,
                                Style = GetStyle("MainTextHeader")
                            }
                        }
                    },
                    renewalInfoView
                }
            };
            renewalLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowRenewalLayout");

            Content = new ScrollView
            {
                Style = GetStyle("RootScrollViewStyle"),
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children =
                    {
                        new StackLayout
                        {
                            Children = { MembershipInfo }
                        },
                        new ContentView
                        {
                            Content = CreateSeparator()
                        },
                        pendingLayout,
                        new StackLayout
                        {
                            Padding = new Thickness(0, 0, 0, 15),
                            GestureRecognizers = { CreateTap("EditDeliveryAddressCommand") },
                            Children = { EnrollmentName }
                        },
                        new StackLayout
                        {
                            GestureRecognizers = { CreateTap("EditDeliveryAddressCommand") },
                            Children =
                            {
                                GetContact,
                                DisplayAddress
                            }
                        },
                        new ContentView
                        {
                            Content = CreateSeparator()
                        },
                        householdHeaderLayout,
                        new StackLayout
                        {
                            Children =
                            {
                                membersListLayout,
                                emptyMembersLayout
                            }
                        },
                        householdSeparator,
                        packageMatchingLayout,
                        upsellLayout,
                        splitter,
                        renewalLayout
                    }
                }
            };
        }

        /// <summary>
        /// Checks the page's dictionary first, then the application's; a key missing from both
        /// makes the application indexer throw.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private Style GetStyle(string key)
        {
            return (Style)FindResource(key);
        }

        private BoxView CreateSeparator()
        {
            return new BoxView
            {
                Style = GetStyle("HorizontalSeparatorStyle")
            };
        }

        /// <summary>
        /// The command path resolves against the binding context the recognizer takes from the view
        /// it is attached to.
        /// </summary>
        private static TapGestureRecognizer CreateTap(string commandPath)
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            return tap;
        }
    }
}
