/*
 * Sets up the one-time payments page: after the markup loads, it gives the page a view model built
 * from the tracking details service held in the service container.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.Forms.Common.Views;

namespace DALSALOR.TelleTra.Forms.Views.Payment
{
    public partial class OneTimePaymentsPage : BaseView
    {
        /// <summary>
        /// The two dispose flags are OR-ed, so both options apply to this page.
        /// </summary>
        public OneTimePaymentsPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            ViewModel = new OneTimePaymentViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(false));
            AddAutomationIds();
        }

        private void AddAutomationIds()
        {
        }
    }
}
