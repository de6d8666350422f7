/*
 * Builds the delivery alerts selection page's view model from four services resolved through
 * ServiceContainer and assigns it to the base ViewModel. The page keeps a typed reference to that
 * view model and reports a screen-view analytics event each time it appears.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;

namespace DALSALOR.TelleTra.Forms.Views.Views.MyChoice.Alerts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeliveryAlertsSelectionPage : BaseView
    {
        /// <summary>
        /// Same instance as ViewModel, held with its concrete type.
        /// </summary>
        DeliveryAlertsSelectionViewModel _deliveryAlertsSelectionViewModel;

        public DeliveryAlertsSelectionPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            // Loads the XAML elements before the view model is created and assigned.
            this.InitializeComponent();
            this.ViewModel = _deliveryAlertsSelectionViewModel = new DeliveryAlertsSelectionViewModel(
                ServiceContainer.Resolve<IEnrollmentService>(), 
                ServiceContainer.Resolve<IDeliveryAlertService>(),  
                ServiceContainer.Resolve<IDeviceInfoService>(),
                ServiceContainer.Resolve<IDeviceOperations>());
        }

        protected override void OnAppearing()
        {
            // Runs on every appearance, so returning to this page reports the screen view again.
            ReportAnalytics("onScreenView", "2.3.3.2");
        }
    }
}
