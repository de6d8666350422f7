/*
 * Xamarin.Forms page that builds its view model from the enrollment and delivery-option preference
 * services resolved from ServiceContainer, and sends a screen-view analytics event whenever it
 * appears.
 */
using DALSALOR.TelleTra.Forms.Common.Utils.Localization;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.ViewModel.MyChoice.DeliveryOptions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions
{
    public partial class LeaveAtPreferenceView : BaseView
    {
        /// <summary>
        /// The flags passed to the base class ask for the page and its view model to be disposed
        /// once the page is popped or removed.
        /// </summary>
        public LeaveAtPreferenceView() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            this.ViewModel = new LeaveAtPreferenceViewModel(ServiceContainer.Resolve<IEnrollmentService>(false),
                                                ServiceContainer.Resolve<IDeliveryOptionPreferenceService>(false));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, including returns from other pages, so each one is
            // reported separately.
            ReportAnalytics("onScreenView", "2.3.2.1.1", null);
        }
    }
}
