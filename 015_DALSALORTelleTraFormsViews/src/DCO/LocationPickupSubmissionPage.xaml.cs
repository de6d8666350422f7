/*
 * Shows the location pickup submission screen as a payments-based page that is disposed, along
 * with its base view model, when popped or removed. The constructor loads the XAML and then builds
 * the view model from four services resolved from ServiceContainer. Each time the page appears, it
 * reports a screen-view analytics event.
 */
using Microsoft.AppCenter.Crashes;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.Payment;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.Constants.TextForms;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    ///<summary>
    /// Location Pickup Submission View
    ///</summary>
    public partial class LocationPickupSubmissionPage : PaymentsBaseView
    {
        /// <summary>
        /// Typed reference to the same instance assigned to ViewModel, so page code can use its
        /// members without a cast.
        /// </summary>
        private LocationPickupSubmissionViewModel _locationPickupSubmissionViewModel;

        /// <summary>
        /// Location Pickup Submission View 
        /// </summary>
        public LocationPickupSubmissionPage() :
            base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            // Runs first so the controls declared in XAML exist before automation ids are
            // attached.
            InitializeComponent();
            AddAutomationIds();
            // The chained assignment stores one instance in both the base ViewModel and the typed
            // field.
            ViewModel = _locationPickupSubmissionViewModel = new LocationPickupSubmissionViewModel(
                ServiceContainer.Resolve<ITrackingDetailsService>(), 
                    ServiceContainer.Resolve<IProfileService>(),
                    ServiceContainer.Resolve<IFraudInfoService>(),
                    ServiceContainer.Resolve<IMcclService>());
        }

        /// <summary>
        /// Adding automation id to all controls for testing
        /// </summary>

        private void AddAutomationIds()
        {

        }


        /// <summary>
        /// Gets called when page appears
        /// </summary>
        protected override void OnAppearing()
        {
            // Lets the base view's appearing logic run before the screen view is reported.
            base.OnAppearing();
            ReportAnalytics("onScreenView", "3.11");
        }
    }
}
