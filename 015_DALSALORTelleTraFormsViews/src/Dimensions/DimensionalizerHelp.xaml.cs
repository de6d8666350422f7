/*
 * A help screen that leads into package measurement. The continue button is guarded by a tap lock
 * and a camera permission check. It then branches by platform: on Android a dimension service is
 * invoked with a callback that pushes a confirmation page carrying the measured dimensions, and on
 * iOS a measuring page is pushed directly.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.Localization;
using Microsoft.AppCenter.Analytics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Utilities;
using Services = DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Forms.Views.Dimensions
{
    public partial class DimensionalizerHelp : BaseView
    {
        public DimensionalizerHelp() : base(true, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            // The Android-named help resource is assigned on every platform, not only Android.
            ARHelpBullets.ResourceName = "AR_guide_help_android";

            NavigationPage.SetTitleIconImageSource(this, "");
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        public async void ContinueClicked(object sender, EventArgs args)
        {
            if (TapLockUtility.AcquireTapLock())
            {
                await ShowDimensionPage();
                // The lock stays held 500 ms after navigation finishes, so a tap in that window is
                // dropped instead of starting another push.
                await Task.Delay(500);
                TapLockUtility.ReleaseTapLock();
            }
        }

        public async Task ShowDimensionPage()
        {
            if (await FormUtils.HasCameraPermissions())
            {
                Services.Progress.Show();
                Analytics.TrackEvent("Loaded Dimensionalizer Page");



                if (Device.RuntimePlatform == Device.Android)
                {
                    // The confirmation page is pushed only from this callback, once results
                    // arrive; the progress indicator is dismissed as soon as Invoke returns.
                    Services.DimensionService.Invoke(async results =>
                    {
                        await ShowMeasurementConfirmationPage(results);
                    });
                }
                else if (Device.RuntimePlatform == Device.iOS)
                {
                    await App.NavigationService.PushAsync(new Dimensionalizer());
                }


                // Other platforms skip both branches and only show and dismiss the progress
                // indicator.
                Services.Progress.Dismiss();
            }
            else
            {
                // Without camera permission, no progress indicator is shown and no page is pushed.
                await DisplayAlert("", AppStringResources.cameraPermissonMessage, AppStringResources.ok);
            }
        }

        public async Task ShowMeasurementConfirmationPage(PCL.Services.Models.Common.PackageDimensions results)
        {
            await App.NavigationService.PushAsync(new MeasurementConfirmationPage(results));
        }

        public async void LearnMoreClicked(object sender, EventArgs args)
        {
            if (TapLockUtility.AcquireTapLock())
            {
                DimensionalizerVideoWebView dimensionalizerVideoWebView = new DimensionalizerVideoWebView();
                await App.NavigationService.PushAsync(dimensionalizerVideoWebView);
                await Task.Delay(500);
                TapLockUtility.ReleaseTapLock();
            }
        }

    }
}
