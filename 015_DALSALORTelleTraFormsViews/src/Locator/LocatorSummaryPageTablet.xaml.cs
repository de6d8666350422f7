/*
 * Shows the tablet locator summary page with a map and gives it a view model built from resolved
 * locator and device services. The view model gets MoveMapsToView as a callback, so it can move
 * the map without holding a reference to the page. Screen-reader names for the search controls are
 * set once, at construction.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.UserControls;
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
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocatorSummaryPageTablet : BaseView
    {
        public LocatorSummaryPageTablet() : base("4.2", false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            // This must run before AccessibilityAdditions, because the named controls it uses are
            // only created here.
            InitializeComponent();
            AccessibilityAdditions();
            this.ViewModel = new LocatorSummaryPageViewModel(ServiceContainer.Resolve<ILocatorService>(), ServiceContainer.Resolve<IDeviceOperations>())
            {
                MoveMapsToView = MoveMapsToView
            };
        }


        /// <summary>
        /// CheckStatusAsync only reads the location permission and never prompts. On Android, the
        /// user's position is shown only when that permission is granted.
        /// </summary>
        private async Task MoveMapsToView(MapSpan span)
        {
            try
            {
                MyMap.MoveToRegion(span);
                if (Device.RuntimePlatform == Device.Android)
                {
                    var checkStatusAsync = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                    MyMap.IsShowingUser = checkStatusAsync == PermissionStatus.Granted;
                }
            }
            catch (Exception ex)
            {
                // Any failure goes to ExceptionHandler, so the returned task never faults for the
                // view model.
                ExceptionHandler.Handle(ex);
            }
        }


        private void AccessibilityAdditions()
        {
            AutomationProperties.SetIsInAccessibleTree(SearchLocation, true);
            AutomationProperties.SetName(currentLocationSearchBtn, AppStringResources.current_location + ", " +
                                                  AppStringResources.accessibility_button + ", " +
                                                  AppStringResources
                                                      .accessibilityDoubleTapToActivate);
            // The redo button's Text is read only once, so a later text change is not reflected in
            // the spoken name.
            AutomationProperties.SetName(redoSearchBtn, redoSearchBtn.Text + ", " + AppStringResources.accessibility_button + ", " +
                                                  AppStringResources.accessibilityDoubleTapToActivate);
        }
    }
}
