/*
 * Builds a store-locator summary page that records analytics metadata and a title, and builds in
 * code the row template for one location in a list. The two lifecycle overrides do nothing until a
 * BindingContext is set. Once it is, each size allocation asks a BaseViewModel context to open the
 * locations map. CreateLocationCell resolves every style and converter through FindStaticResource,
 * which looks in the page's own resources and then in the application's. Each control in the row
 * binds by path to the row's own binding context, and most rows bind their visibility to the same
 * path through the converter stored under "nullConverter".
 */
using System.ComponentModel;
using DALSALOR.TelleTra.Forms.Common.Base.Analytics;
using DALSALOR.TelleTra.Forms.Common.Models;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Services;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    public partial class LocatorSummaryPage : BaseView
    {
        /// <summary>
        /// Builds the analytics metadata and title before the XAML is loaded. Locale reads
        /// MasterDataCacheService.LocaleId once, here, so a later change to that value does not
        /// reach this page instance. Title is assigned before InitializeComponent, so a Title set
        /// in the XAML would overwrite it.
        /// </summary>
        public LocatorSummaryPage ()
        {
            // Fills the analyticsMeta field declared outside this partial, with the dashboard
            // measure, page name, content category and the current locale id.
            analyticsMeta = new AnalyticsMeta {
                                                  DashboardMeasure = AnalyticsConstants.TDMeasuresEvents,
                                                  PageName = AnalyticsConstants.CLPTStoreLocatorSummary,
                                                  ContentCategory =
                                                      AnalyticsConstants.CACEngagementTrackingLocatorSearch,
                                                  Locale = MasterDataCacheService.LocaleId,
                                              };
            Title = AppStringResources.store_info;
            InitializeComponent ();
        }

        /// <summary>
        /// Skips base.OnAppearing entirely while BindingContext is null, so whatever BaseView does
        /// on appearing does not run for an unbound page. It is not retried when a context is
        /// assigned later, only on the next appearance.
        /// </summary>
        protected override void OnAppearing ()
        {
            if (BindingContext == null)
                return;
            base.OnAppearing ();
        }

        /// <summary>
        /// Layout calls this each time the page's size is set, for example on first layout or on
        /// rotation. With no BindingContext it returns without calling the base, so no layout pass
        /// runs for that allocation. With a context present, OpenLocationsMapCommand is invoked on
        /// every allocation, not just the first.
        /// </summary>
        protected override void OnSizeAllocated (double width, double height)
        {
            if (BindingContext == null)
                return;
            base.OnSizeAllocated (width, height);
            (BindingContext as BaseViewModel)?.OpenLocationsMapCommand ();
        }

        /// <summary>
        /// Looks in the page's own ResourceDictionary first, because page-level resources override
        /// application ones. Only on a miss does it fall back to the application dictionary. That
        /// indexer throws for a key that exists in neither dictionary, and the casts at each call
        /// site throw if the stored value is of another type.
        /// </summary>
        object FindStaticResource (string key)
        {
            if (Resources != null && Resources.TryGetValue (key, out var value))
                return value;
            return Application.Current.Resources [key];
        }

        /// <summary>
        /// Builds a new control tree on every call, so no control is shared between rows. The root
        /// stack holds one content stack, laid out top to bottom: location type, name and distance
        /// row, address, badges, hours block, and a separator. Every binding path is resolved
        /// against the BindingContext the ViewCell receives, not against the page's context.
        /// </summary>
        ViewCell CreateLocationCell ()
        {
            // Resolved once and reused by every IsVisible binding below, instead of being looked
            // up again for each control.
            var nullConverter = (IValueConverter) FindStaticResource ("nullConverter");

            // The vertical margin depends on the platform: 12 above and below on Android, 15 on
            // iOS, and a zero Thickness on any other platform.
            var locationType = new Label {
                                             Style = (Style) FindStaticResource ("MainTextHeader"),
                                             TextColor = ColorResources.HeaderTextColor,
                                             Margin = Device.RuntimePlatform == Device.Android
                                                          ? new Thickness (0, 12, 0, 12)
                                                          : Device.RuntimePlatform == Device.iOS
                                                              ? new Thickness (0, 15, 0, 15)
                                                              : default (Thickness),
                                         };
            locationType.SetValue (Accessibility.AutomationNameProperty, "locationType");
            // Visibility and text read the same path, the first OptionCode of the first
            // LocationAttribute. The text also passes through the converter stored as
            // "htmlConverter".
            locationType.SetBinding (VisualElement.IsVisibleProperty,
                                     new Binding ("LocationAttribute [0].OptionCode [0].Description",
                                                  converter: nullConverter));
            locationType.SetBinding (Label.TextProperty,
                                     new Binding ("LocationAttribute [0].OptionCode [0].Description",
                                                  converter: (IValueConverter) FindStaticResource ("htmlConverter")));

            // The star column takes all width left over after the auto column is sized to the
            // distance text, so a long name can never push the distance off-screen. The visibility
            // binding on this grid hides the distance label together with the name.
            var nameGrid = new Grid {
                                        ColumnDefinitions = {
                                                                new ColumnDefinition { Width = GridLength.Star },
                                                                new ColumnDefinition { Width = GridLength.Auto },
                                                            },
                                    };
            nameGrid.SetBinding (VisualElement.IsVisibleProperty,
                                 new Binding ("AddressKeyFormat.ConsigneeName", converter: nullConverter));

            var locationName = new Label {
                                             HorizontalOptions = LayoutOptions.StartAndExpand,
                                             Style = (Style) FindStaticResource ("PrimaryTextBlack"),
                                         };
            Grid.SetColumn (locationName, 0);
            locationName.SetValue (Accessibility.AutomationNameProperty, "locationName");
            // The name text goes through the converter stored as "nameFixer", while this row's
            // visibility follows the same ConsigneeName path through nullConverter.
            locationName.SetBinding (Label.TextProperty,
                                     new Binding ("AddressKeyFormat.ConsigneeName",
                                                  converter: (IValueConverter) FindStaticResource ("nameFixer")));
            nameGrid.Children.Add (locationName);

            var distance = new Label {
                                         HorizontalOptions = LayoutOptions.End,
                                         HorizontalTextAlignment = TextAlignment.End,
                                         Style = (Style) FindStaticResource ("PrimaryTextBlack"),
                                         TextColor = ColorResources.StandardTextColor,
                                     };
            Grid.SetColumn (distance, 1);
            distance.SetValue (Accessibility.AutomationNameProperty, "automationDistance");
            // Visibility goes through nullConverter, but the text binding right below shows
            // DisplayableDistance unconverted.
            distance.SetBinding (VisualElement.IsVisibleProperty,
                                 new Binding ("DisplayableDistance", converter: nullConverter));
            distance.SetBinding (Label.TextProperty, new Binding ("DisplayableDistance"));
            nameGrid.Children.Add (distance);

            var locationInformation = new Label {
                                                    Style = (Style) FindStaticResource ("PrimaryTextBlack"),
                                                    TextColor = ColorResources.StandardTextColor,
                                                };
            locationInformation.SetValue (Accessibility.AutomationNameProperty, "locationInformation");
            // Visibility and text both read AddressKeyFormat.LocationInfo. The text is formatted
            // by the converter stored as "AddressFormatterConverter".
            locationInformation.SetBinding (VisualElement.IsVisibleProperty,
                                            new Binding ("AddressKeyFormat.LocationInfo", converter: nullConverter));
            locationInformation.SetBinding (Label.TextProperty,
                                            new Binding ("AddressKeyFormat.LocationInfo",
                                                         converter: (IValueConverter) FindStaticResource ("AddressFormatterConverter")));

            // The whole badge strip binds directly to IsNewAndFeatureVisible with no converter, so
            // that value has to be usable as a bool. Within the strip, each image and label pair
            // has its own flag, ShouldShowNew or ShouldShowFeature, so one badge can show without
            // the other.
            var badges = new StackLayout {
                                             Padding = new Thickness (0, 20, 0, 0),
                                             Orientation = StackOrientation.Horizontal,
                                         };
            badges.SetBinding (VisualElement.IsVisibleProperty, new Binding ("IsNewAndFeatureVisible"));

            // Both badge images request 20 wide by 30 tall and are loaded by file name from the
            // platform's bundled resources.
            var newImage = new Image {
                                         HeightRequest = 30,
                                         Source = ImageSource.FromFile ("new_location.png"),
                                         WidthRequest = 20,
                                     };
            newImage.SetBinding (VisualElement.IsVisibleProperty, new Binding ("ShouldShowNew"));
            badges.Children.Add (newImage);

            // The text is fixed from string resources at build time, not bound, so only its
            // visibility changes per location.
            var newLocation = new Label {
                                            Style = (Style) FindStaticResource ("PrimaryTextBlack"),
                                            Text = AppStringResources.new_text,
                                            VerticalOptions = LayoutOptions.CenterAndExpand,
                                        };
            newLocation.SetValue (Accessibility.AutomationNameProperty, "newLocation");
            newLocation.SetBinding (VisualElement.IsVisibleProperty, new Binding ("ShouldShowNew"));
            badges.Children.Add (newLocation);

            var featureImage = new Image {
                                             HeightRequest = 30,
                                             Source = ImageSource.FromFile ("feature_location.png"),
                                             WidthRequest = 20,
                                         };
            featureImage.SetBinding (VisualElement.IsVisibleProperty, new Binding ("ShouldShowFeature"));
            badges.Children.Add (featureImage);

            var featuredLocation = new Label {
                                                 Style = (Style) FindStaticResource ("PrimaryTextBlack"),
                                                 Text = AppStringResources.featured_location,
                                                 TextColor = ColorResources.StandardTextColor,
                                                 VerticalOptions = LayoutOptions.CenterAndExpand,
                                             };
            featuredLocation.SetValue (Accessibility.AutomationNameProperty, "featuredLocation");
            featuredLocation.SetBinding (VisualElement.IsVisibleProperty, new Binding ("ShouldShowFeature"));
            badges.Children.Add (featuredLocation);

            // The "hours today" header added next has no visibility binding. It stays shown even
            // when the store-hours, air and ground rows beneath it are all hidden.
            var hours = new StackLayout {
                                            Style = (Style) FindStaticResource ("GlobalStackLayoutStyle"),
                                        };

            var hoursToday = new Label {
                                           Style = (Style) FindStaticResource ("SubHeaderText"),
                                           Text = AppStringResources.hours_today,
                                           TextColor = ColorResources.StandardTextColor,
                                       };
            hoursToday.SetValue (Accessibility.AutomationNameProperty, "hoursToday");
            hours.Children.Add (hoursToday);

            // Two equal star columns split the width evenly between the fixed label and the
            // operating hours. The store-hours label uses the default column 0, since no column is
            // set for it.
            var storeHoursGrid = new Grid {
                                              RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
                                              ColumnDefinitions = {
                                                                      new ColumnDefinition { Width = GridLength.Star },
                                                                      new ColumnDefinition { Width = GridLength.Star },
                                                                  },
                                          };
            storeHoursGrid.SetBinding (VisualElement.IsVisibleProperty, new Binding ("ShouldShowHours"));

            var storeHours = new Label {
                                           HorizontalOptions = LayoutOptions.StartAndExpand,
                                           Style = (Style) FindStaticResource ("PrimaryTextBoldBlack"),
                                           Text = AppStringResources.store_hours,
                                           TextColor = ColorResources.StandardTextColor,
                                       };
            storeHours.SetValue (Accessibility.AutomationNameProperty, "storeHours");
            storeHoursGrid.Children.Add (storeHours);

            var currentOperatingHours = new Label {
                                                      HorizontalOptions = LayoutOptions.End,
                                                      HorizontalTextAlignment = TextAlignment.End,
                                                      Style = (Style) FindStaticResource ("PrimaryTextBlack"),
                                                      TextColor = ColorResources.StandardTextColor,
                                                  };
            Grid.SetColumn (currentOperatingHours, 1);
            currentOperatingHours.SetValue (Accessibility.AutomationNameProperty, "currentOperatingHours");
            // Binding paths are matched against property names exactly as written, so this
            // lowercase path must match the context's property name, case included.
            currentOperatingHours.SetBinding (Label.TextProperty, new Binding ("getCurrentDayOperatingHours"));
            storeHoursGrid.Children.Add (currentOperatingHours);
            hours.Children.Add (storeHoursGrid);

            // The right column is fixed at 88 units so the air and ground deadline values line up
            // with each other. The row's visibility keys on the first element of
            // LatestAirDropOffTime through nullConverter.
            var airGrid = new Grid {
                                       RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
                                       ColumnDefinitions = {
                                                               new ColumnDefinition { Width = GridLength.Star },
                                                               new ColumnDefinition { Width = new GridLength (88) },
                                                           },
                                   };
            airGrid.SetBinding (VisualElement.IsVisibleProperty,
                                new Binding ("LatestAirDropOffTime[0]", converter: nullConverter));

            var airDeadLineHours = new Label {
                                                 HorizontalOptions = LayoutOptions.StartAndExpand,
                                                 Style = (Style) FindStaticResource ("PrimaryTextBoldBlack"),
                                                 TextColor = ColorResources.StandardTextColor,
                                             };
            Grid.SetColumn (airDeadLineHours, 0);
            airDeadLineHours.SetValue (Accessibility.AutomationNameProperty, "airDropOffDeadLineHours");
            // The left label text comes from GetAirDropOffDeadLinesHoursLabel, and the right value
            // comes from getDropOffDeadLinesAir.
            airDeadLineHours.SetBinding (Label.TextProperty, new Binding ("GetAirDropOffDeadLinesHoursLabel"));
            airGrid.Children.Add (airDeadLineHours);

            // VerticalTextAlignment End keeps the value on the same baseline as the label beside
            // it when that label wraps onto more lines.
            var airDeadLines = new Label {
                                             HorizontalOptions = LayoutOptions.End,
                                             Style = (Style) FindStaticResource ("PrimaryTextBlack"),
                                             TextColor = ColorResources.StandardTextColor,
                                             VerticalTextAlignment = TextAlignment.End,
                                         };
            Grid.SetColumn (airDeadLines, 1);
            airDeadLines.SetValue (Accessibility.AutomationNameProperty, "dropOffDeadLinesAir");
            airDeadLines.SetBinding (Label.TextProperty, new Binding ("getDropOffDeadLinesAir"));
            airGrid.Children.Add (airDeadLines);
            hours.Children.Add (airGrid);

            // Mirrors the air row with the ground paths: visibility keys on
            // LatestGroundDropOffTime[0], the label reads GetGroundDropOffDeadLinesHoursLabel, and
            // the value reads getDropOffDeadLinesGround.
            var groundGrid = new Grid {
                                          RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
                                          ColumnDefinitions = {
                                                                  new ColumnDefinition { Width = GridLength.Star },
                                                                  new ColumnDefinition { Width = new GridLength (88) },
                                                              },
                                      };
            groundGrid.SetBinding (VisualElement.IsVisibleProperty,
                                   new Binding ("LatestGroundDropOffTime[0]", converter: nullConverter));

            var groundDeadLineHours = new Label {
                                                    HorizontalOptions = LayoutOptions.StartAndExpand,
                                                    Style = (Style) FindStaticResource ("PrimaryTextBoldBlack"),
                                                    TextColor = ColorResources.StandardTextColor,
                                                };
            Grid.SetColumn (groundDeadLineHours, 0);
            groundDeadLineHours.SetValue (Accessibility.AutomationNameProperty, "groundDropOffDeadLineHours");
            groundDeadLineHours.SetBinding (Label.TextProperty, new Binding ("GetGroundDropOffDeadLinesHoursLabel"));
            groundGrid.Children.Add (groundDeadLineHours);

            var groundDeadLines = new Label {
                                                HorizontalOptions = LayoutOptions.End,
                                                Style = (Style) FindStaticResource ("PrimaryTextBlack"),
                                                TextColor = ColorResources.StandardTextColor,
                                                VerticalTextAlignment = TextAlignment.End,
                                            };
            Grid.SetColumn (groundDeadLines, 1);
            groundDeadLines.SetValue (Accessibility.AutomationNameProperty, "dropOffDeadLinesGround");
            groundDeadLines.SetBinding (Label.TextProperty, new Binding ("getDropOffDeadLinesGround"));
            groundGrid.Children.Add (groundDeadLines);
            hours.Children.Add (groundGrid);

            // The negative horizontal margin of 16 on each side lets the line extend past the
            // content stack's edges by that amount, so it can run wider than the text above it.
            var separator = new BoxView {
                                            Margin = new Thickness (-16, 0, -16, 0),
                                            Style = (Style) FindStaticResource ("ListViewHorizontalSeparatorStyle"),
                                        };

            // The order of the Children list sets the vertical order of the row. Adding, removing
            // or reordering an entry changes the cell layout directly, and there is no other place
            // where the order is defined.
            var content = new StackLayout {
                                              Padding = new Thickness (0, 20, 0, 0),
                                              Style = (Style) FindStaticResource ("ListViewStackLayoutStyle"),
                                              VerticalOptions = LayoutOptions.FillAndExpand,
                                              Children = {
                                                             locationType,
                                                             nameGrid,
                                                             locationInformation,
                                                             badges,
                                                             hours,
                                                             separator,
                                                         },
                                          };

            // An extra vertical stack wraps the content, so the ViewCell's View is always this
            // root and never the content stack itself.
            var root = new StackLayout {
                                           Orientation = StackOrientation.Vertical,
                                           Children = { content },
                                       };

            // Gives the caller a new ViewCell for each row. Its bindings take effect when the list
            // sets that cell's BindingContext to a location item.
            return new ViewCell { View = root };
        }
    }
}
