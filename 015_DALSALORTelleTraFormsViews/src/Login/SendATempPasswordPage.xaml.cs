/*
 * Code-behind for a XAML page: the constructor builds the layout, adds iOS accessibility to the
 * send button and binds the given view model; each appearance reports a screen-view analytics
 * event.
 */
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SendATempPasswordPage : BaseView
    {
        public SendTempPasswordViewModel sendTempPassViewModel;

        public SendATempPasswordPage(SendTempPasswordViewModel vm): base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because btnSend exists only once the XAML is
            // loaded.
            AccessibilityAdditions();
            // The public field and the base ViewModel property hold the same instance.
            ViewModel = sendTempPassViewModel = vm;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ReportAnalytics("onScreenView", "10.3");
        }

        void AccessibilityAdditions()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                AutomationProperties.SetIsInAccessibleTree(btnSend, true);
                // The help text is captured once, as the button's current text plus the localized
                // accessibility suffix.
                AutomationProperties.SetHelpText(btnSend, btnSend.Text + AppStringResources.accessibility_button);
            }
        }
    }
}
