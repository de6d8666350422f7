/*
 * Sets up the delivery-preference payment page. The constructor loads the XAML layout and attaches
 * a view model built from services taken from the shared container. Each time the page appears, it
 * reports a screen-view analytics event and then runs the base page's appearing logic.
 */
using DALSALOR.TelleTra.Forms.Common.CustomEntry;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.Payment;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPrefrences;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeliveryPreferencePaymentPage : PaymentsBaseView
    {
       
        /// <summary>
        /// The two DisposeOptions flags are combined with bitwise OR, so the base view gets both
        /// settings at once.
        /// </summary>
        public DeliveryPreferencePaymentPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // Four service dependencies are resolved here and passed to the view model.
            ViewModel = new DeliveryPreferencePaymentViewModel(ServiceContainer.Resolve<IEnrollmentService>(),
                ServiceContainer.Resolve<IDeliveryOptionPreferenceService>(),
                ServiceContainer.Resolve<IProfileService>(), ServiceContainer.Resolve<PCL.Services.Definitions.IFraudInfoService>());          
      }

       

        protected override void OnAppearing()
        {
            // The event is reported before base.OnAppearing runs.
            ReportAnalytics("onScreenView", "2.3.2.4.5");
            base.OnAppearing();
        }
    }
}
