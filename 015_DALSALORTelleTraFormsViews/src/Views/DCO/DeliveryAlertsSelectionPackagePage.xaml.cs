/*
 * Builds a view model from tracking-details and MCCL services resolved through the service
 * container, binds it to the page, and reports an analytics screen view whenever the page appears.
 */
using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;

namespace DALSALOR.TelleTra.Forms.Views.Views.DCO
{
    public partial class DeliveryAlertsSelectionPackagePage : BaseView
    {
        public DeliveryAlertsSelectionPackageViewModel _deliveryAlertsSelectionPackageViewModel;

        /// <summary>
        /// The combined flags ask the base view to dispose on pop or removal, including the base
        /// view model.
        /// </summary>
        public DeliveryAlertsSelectionPackagePage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            AccessibilityAdditions();

            // Chained assignment keeps ViewModel and the typed field pointing at the same
            // instance.
            ViewModel = _deliveryAlertsSelectionPackageViewModel =
                new DeliveryAlertsSelectionPackageViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(false),ServiceContainer.Resolve<IMcclService>(false));
        }



        protected override void OnAppearing()
        {
            ReportAnalytics("onScreenView", "2.3.3.2", null);
        }

        private void AccessibilityAdditions()
        {
            
        }
    }
}
