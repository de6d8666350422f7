using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views;
using static DALSALOR.TelleTra.Forms.Views.App;

namespace DALSALOR.TelleTra.Forms.Scanner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanHelpPageTablet : BaseView
    {
        /// <summary>
        /// The page is disposed, along with its base view model, once it is popped or removed.
        /// </summary>
        public ScanHelpPageTablet() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            if (Device.RuntimePlatform == Device.iOS)// Setting it for iOS,as for Android its not need to have it since its global property for labels in case this set to true then it impacting the automation name for android
            {
                // iOS only: this makes the button reachable by the screen reader and gives it a
                // spoken name of its text plus a button suffix. Android is left alone because a
                // global label setting there would change its automation name.
                AutomationProperties.SetIsInAccessibleTree(got_it_button, true);
                AutomationProperties.SetName(got_it_button, got_it_button.Text + AppStringResources.accessibility_button);
            }
        }

        private async void ProcessGotItButton(Object sender, EventArgs args)
        {
            // Pop only when the stack has a page, so a tap with nothing to return to does nothing.
            if (App.NavigationService.NavigationStackCount > 0)
            {
                await App.NavigationService.PopAsync();
            }
        }
        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }
    }
}
