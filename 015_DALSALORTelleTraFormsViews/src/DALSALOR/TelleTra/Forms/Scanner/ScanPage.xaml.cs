/*
 * Hosts a scanner view whose frame pacing and per-platform accessibility labels are set once in
 * the constructor; each time the page appears, its content is re-attached and scanning is enabled
 * through the view model built in the constructor.
 */
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Scanner;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Scanner
{
    public partial class ScanPage : BaseView
    {
        private ScannerViewModel viewModel;

        public ScanPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            // OnAppearing casts this back to ScannerViewModel, so BindingContext must stay that
            // type or the EnableScanner call fails on null.
            BindingContext = new ScannerViewModel();

            // Must run after InitializeComponent, which creates scanView, scanOverlay and
            // helpButton.
            AddScanViewOptions();
            AddAutomationText();

            NavigationPage.SetTitleIconImageSource(this, string.Empty);
        }

        private void AddScanViewOptions()
        {
            scanView.Options.DelayBetweenAnalyzingFrames = 5;
            scanView.Options.DelayBetweenContinuousScans = 5;
        }

        private void AddAutomationText()
        {
            // iOS folds the overlay's top text into the help button name; Android exposes the
            // overlay separately. Other platforms get no automation text.
            if (Device.RuntimePlatform == Device.iOS)
            {
                AutomationProperties.SetIsInAccessibleTree(helpButton, true);
                AutomationProperties.SetName(helpButton, scanOverlay.TopText + AppStringResources.scan_tracking_number);
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                AutomationProperties.SetIsInAccessibleTree(scanOverlay, true);
                AutomationProperties.SetHelpText(scanOverlay, scanOverlay.TopText);

                AutomationProperties.SetIsInAccessibleTree(helpButton, true);
                AutomationProperties.SetName(helpButton, AppStringResources.scan_tracking_number);
            }
        }

        protected override void OnAppearing()
        {
            // Detaching and reassigning Content makes the page attach its view tree again on every
            // appearance.
            var content = Content;
            Content = null;
            Content = content;
            ViewModel = viewModel = BindingContext as ScannerViewModel;
            viewModel.EnableScanner();
            base.OnAppearing();
        }
    }
}
