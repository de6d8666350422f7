/*
 * Builds the legal landing page from its markup, gives it a view model holding the device info
 * service, then runs its accessibility setup.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.TermsConditions
{
    public partial class LegalLandingPage : BaseView
    {
        /// <summary>
        /// The two flags are combined, so disposal also covers the base view model when the page is
        /// popped or removed.
        /// </summary>
        public LegalLandingPage () : base (disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent ();

            this.ViewModel = new LegalLandingPageViewModel (PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.IDeviceInfoService>(nullIsAcceptable: true));
            AccessibilityAdditions ();
        }
        protected override void OnAppearing()
        {
        
        }
        private void AccessibilityAdditions()
        {

        }
    }
}
