/*
 * Code-behind for the locator summary page, which pairs a list of locations with a map. The
 * constructor builds the XAML, switches the list rows to location cells and sets spoken names for
 * two buttons. It then creates the view model and hands it MoveMapsToView, so the view model can
 * move the map without holding the map control.
 */
using Microsoft.AppCenter.Analytics;
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Extensions;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Locator;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    public partial class LocatorSummaryPage : BaseView
    {
        public LocatorSummaryPage()
            : base("4.2",
                  disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The XAML row template reads members no location has (GlobalContentLocator.*), and a
            // list needs cells: the rows are the tablet page's location cells.
            ListOfLocationsView.ClearValue(ListView.ItemTemplateProperty);
            ListOfLocationsView.ItemTemplate = new DataTemplate(typeof(LocationSummaryOptionCell));
            // Runs after InitializeComponent because it reads the named buttons, including
            // redoSearchBtn.Text.
            AccessibilityAdditions();
            this.ViewModel = new LocatorSummaryPageViewModel(ServiceContainer.Resolve<ILocatorService>(false), ServiceContainer.Resolve<IDeviceOperations>(false))
            {
                MoveMapsToView = MoveMapsToView
            };
        }

        private async Task MoveMapsToView(MapSpan span)
        {
            try
            {
                // The region moves before the permission check, so the map still moves if that
                // check fails.
                MyMap.MoveToRegion(span);

                if (Device.RuntimePlatform == "Android")
                {
                    var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                    // Any status other than Granted hides the user marker; on other platforms
                    // IsShowingUser is left as set.
                    MyMap.IsShowingUser = (status == PermissionStatus.Granted);
                }
            }
            catch (Exception ex)
            {
                // The exception stops here, so a failed move never reaches the view model that
                // awaited it.
                ExceptionHandler.Handle(ex, nameof(MoveMapsToView));
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private void AccessibilityAdditions()
        {
            AutomationProperties.SetName(currentLocationSearchBtn, AppStringResources.current_location + ", " + AppStringResources.accessibility_button + ", " + AppStringResources.accessibilityDoubleTapToActivate);
            // The name is built from the button's text at construction, so a later text change
            // leaves it stale.
            AutomationProperties.SetName(redoSearchBtn, redoSearchBtn.Text + ", " + AppStringResources.accessibility_button + ", " + AppStringResources.accessibilityDoubleTapToActivate);
        }
    }
}
