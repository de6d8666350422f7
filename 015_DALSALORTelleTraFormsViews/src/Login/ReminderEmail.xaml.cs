/*
 * Xamarin.Forms page that shows the reminder-email screen for the view model it is given and
 * reports a screen view to analytics each time it appears. On iOS, the constructor also adds the
 * send button to the accessibility tree with help text, which must run after InitializeComponent
 * has created btnSend.
 */
using Xamarin.Forms;
using System.CodeDom.Compiler;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Login
{
    public partial class ReminderEmail : BaseView
    {
        private ReminderEmailViewModel reminderEmailViewModel;

        public ReminderEmail(ReminderEmailViewModel vm) : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            AccessibilityAdditions();
            ViewModel = reminderEmailViewModel = vm;

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ReportAnalytics("onScreenView", "10.4", null);
        }

        private void AccessibilityAdditions()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                AutomationProperties.SetIsInAccessibleTree(btnSend, true);
                // The help text is the button's label followed by the localized accessibility
                // suffix, captured once at construction.
                AutomationProperties.SetHelpText(btnSend, btnSend.Text + AppStringResources.accessibility_button);
            }
        }
    }
}
