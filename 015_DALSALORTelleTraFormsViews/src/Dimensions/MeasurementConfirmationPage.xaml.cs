/*
 * Shows measured package dimensions, lets the user share them as text, measure again, or accept
 * them. Accepting, the toolbar back button and the hardware back button all publish the dimensions
 * on the messaging center under "PACKAGE_DIMENSIONS" and then pop to the root page. Measuring
 * again first pops this page, then checks camera permission: on Android it runs the dimension
 * service, whose callback pushes a fresh confirmation page; on iOS it pushes the Dimensionalizer
 * page; without permission it shows an alert.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.Dimensions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeasurementConfirmationPage : BaseView
    {
        /// <summary>
        /// Assigned in the constructor before SetupView runs, because the labels, sharing and every
        /// publish read it.
        /// </summary>
        PackageDimensions _results;

        public MeasurementConfirmationPage(PackageDimensions results) : base(true, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            _results = results;
            SetupView();
        }

        public void SetupView()
        {
            // Each value gets a space and a double-quote mark appended, so a Length of 12.5 shows
            // as 12.5 ".
            lengthLabel.Text = (_results.Length.ToString() + " \"");
            widthLabel.Text = (_results.Width.ToString() + " \"");
            heightLabel.Text = (_results.Height.ToString() + " \"");
            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Share",
                Icon = (Device.RuntimePlatform == Device.Android ? "share_teal_icon.png" : null),
                Command = new Command(async () =>
                {
                    await InvokeShareMeasurements();
                })

            });
        }

        public async Task InvokeShareMeasurements()
        {
            // Builds one line from localized labels, e.g. length 12 ", width 8 ", height 4 ".
            var text = string.Format("{0} {1}, {2} {3}, {4} {5}", AppStringResources.length,
                (_results.Length.ToString() + " \""), AppStringResources.width, (_results.Width.ToString() + " \""),
                AppStringResources.height, (_results.Height.ToString() + " \""));
            // Screen width and density are passed on to the share request builder along with the
            // text.
            var displayWidth = FormUtils.GetDisplayWidth();
            var density = FormUtils.GetDisplayDensity();
            await Share.RequestAsync(FormUtils.GenerateShareTextRequest(text, "", "", displayWidth, density));
        }

        public async void MeasureAgainClicked(object sender, EventArgs args)
        {
            // Dismiss runs only after both the pop and the next measurement step have finished.
            Progress.Show();
            // This page is popped first, so the next confirmation page replaces it instead of
            // stacking on top.
            await App.NavigationService.PopAsync();
            await ShowDimensionPage();
            Progress.Dismiss();
        }

        public async Task ShowDimensionPage()
        {
            if (await FormUtils.HasCameraPermissions())
           {
            if (Device.Android == Device.RuntimePlatform)
            {
                
                    // The service reports its results through this callback, which pushes a new
                    // confirmation page.
                    DimensionService.Invoke(async (results) =>
                    {
                        await ShowMeasurementConfirmationPage(results);
                    }
                    );
            }
            else if (Device.iOS == Device.RuntimePlatform)
            {
                await App.NavigationService.PushAsync(new Dimensionalizer());
            }
        }else
            {
                await DisplayAlert("",AppStringResources.cameraPermissonMessage,AppStringResources.ok);
            }
        }

        public async Task ShowMeasurementConfirmationPage(PackageDimensions results)
        {
            await App.NavigationService.PushAsync(new MeasurementConfirmationPage(results));
        }

        public async void AcceptMeasurementsCliecked(object sender, EventArgs args)
        {
            // Subscribers listening on this key receive the dimensions before the stack returns to
            // root.
            MessagingCenter.Send<PackageDimensions>(_results, "PACKAGE_DIMENSIONS");
            await App.NavigationService.PopToRootAsync();
        }

        public override async Task ToolbarBackButtonClickedAsync()
        {
            // Going back from the toolbar still publishes the results, the same as accepting.
            MessagingCenter.Send<PackageDimensions>(_results, "PACKAGE_DIMENSIONS");
            await App.NavigationService.PopToRootAsync();

        }

    protected override bool OnBackButtonPressed()
    {
            MessagingCenter.Send<PackageDimensions>(_results, "PACKAGE_DIMENSIONS");
            // Navigation is queued on the main thread so the method can return true at once, which
            // marks the back press as handled and stops the default pop.
            Device.BeginInvokeOnMainThread(async () => await App.NavigationService.PopToRootAsync());
            return true;
    }

    }
}
