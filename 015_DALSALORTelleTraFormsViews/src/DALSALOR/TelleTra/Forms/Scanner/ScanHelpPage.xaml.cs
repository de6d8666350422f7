/*
 * Shows scanner help and pops back when the confirm button is tapped. The constructor loads the
 * XAML, adds iOS accessibility labeling, then clears the title icon; the page disposes itself and
 * its base view model when popped or removed.
 */
using System;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Scanner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanHelpPage : BaseView
    {

		public ScanHelpPage(): base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent();
            AccessibilityAdditions();
            NavigationPage.SetTitleIconImageSource(this, (ImageSource)"");
		}
		void ProcessGotItButton(object sender, EventArgs args)
		{
			// Pops only when the stack is non-empty; the pop isn't awaited.
			if (App.NavigationService.NavigationStackCount > 0)
				App.NavigationService.PopAsync();
		}

        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        private void AccessibilityAdditions()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                AutomationProperties.SetIsInAccessibleTree(got_it_button, true);                
                // The spoken name appends the localized button suffix to the button's text.
                AutomationProperties.SetName(got_it_button, got_it_button.Text + AppStringResources.accessibility_button);
            }
        }
    }
}
