/*
 * Builds the locator summary list header in code: a title label with the header accessibility
 * role, a label bound to the user's search criteria, and a styled separator, stacked inside a
 * padded layout. The constructor installs this header template once. Each appearance calls
 * SetSelection, and each disappearance clears the list-populated flag. Styles come from the page's
 * resources first, then the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Constants;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.ViewModels.Locator;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocatorSummaryPage : BaseView
    {
        public LocatorSummaryPage()
        {
            InitializeComponent();
            InitializeListView();
            ResetToolbarItems();
        }

        protected override void OnAppearing()
        {
            // Set before the base call so the flag already holds when the base OnAppearing runs.
            initializeSensorForToolbarInOnAppearing = true;

            base.OnAppearing();
            SetSelection();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Mark the listview as not-populated for accurate rendering
            _isListViewPopulated = false;
        }

        /// <summary>
        /// Sets the header of the locations list, showing the result title
        /// and the user's search criteria.
        /// </summary>
        void InitializeListView()
        {
            // Binding the header to "." makes it the page's binding context itself, so the
            // template's "UserSearchCriteriaString" binding resolves against that same object.
            ListOfLocationsView.SetBinding(ListView.HeaderProperty, ".");
            // The factory builds fresh header views whenever the template is inflated.
            ListOfLocationsView.HeaderTemplate = new DataTemplate(LoadDataTemplate);
        }

        object LoadDataTemplate()
        {
            var locationResultTitle = new Label
            {
                StyleId = "LocationResultTitle"
            };
            locationResultTitle.SetValue(Accessibility.AccessibilityRoleProperty, AccessibilityRole.Header);
            locationResultTitle.Style = FindStyle("MainTextHeader");
            locationResultTitle.Text = AppStringResources.location_results;
            locationResultTitle.TextColor = ColorResources.HeaderTextColor;

            var searchLocation = new Label
            {
                StyleId = "SearchLocation",
                Style = FindStyle("PrimaryTextBlack")
            };
            searchLocation.SetBinding(Label.TextProperty, "UserSearchCriteriaString");
            // Vertical margin is 15 on iOS, 12 on Android and zero on any other platform.
            searchLocation.Margin = Device.RuntimePlatform == Device.iOS
                ? new Thickness(0, 15, 0, 15)
                : Device.RuntimePlatform == Device.Android
                    ? new Thickness(0, 12, 0, 12)
                    : default(Thickness);

            var titleLayout = new StackLayout();
            titleLayout.Children.Add(locationResultTitle);
            titleLayout.Children.Add(searchLocation);

            var separator = new BoxView
            {
                Style = FindStyle("ListViewHorizontalSeparatorStyle")
            };

            // The 16-unit left and right padding also insets the separator, because it is a child
            // of this layout.
            var headerLayout = new StackLayout
            {
                Padding = new Thickness(16, 0, 16, 0),
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            headerLayout.Children.Add(titleLayout);
            headerLayout.Children.Add(separator);

            return headerLayout;
        }

        Style FindStyle(string key)
        {
            // A key found here that holds something other than a Style yields null without
            // checking the application resources.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value as Style;
            }

            // With no current application, the lookup falls through to null, and callers then
            // assign a null Style.
            var appResources = Application.Current?.Resources;
            if (appResources != null && appResources.TryGetValue(key, out value))
            {
                return value as Style;
            }

            return null;
        }
    }
}
