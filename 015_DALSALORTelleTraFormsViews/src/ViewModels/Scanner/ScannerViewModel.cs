/*
 * Drives a barcode scanning screen. Bound flags switch the camera's scanning and analysis and the
 * torch, and three commands handle a scan, the help page and the torch toggle. InitAsync copies
 * the torch state into the flash-button flag and starts scanning. A scan pauses the camera, checks
 * the last decoded Result's text as a tracking number, and then either shows an invalid-number
 * alert or pops the page with the number. All three commands use the base class's CanExecute, and
 * RefreshCanExecute re-evaluates them together.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.Forms.Common.Controls;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.Forms.Scanner;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using System.Windows.Input;
using Xamarin.Forms;
using static DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources;
using ZXing;
using DALSALOR.TelleTra.Forms.Views.Dimensions;
using DALSALOR.TelleTra.PCL.Resources.Constants;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Scanner
{
    public class ScannerViewModel : BaseViewModel
    {
        /// <summary>
        /// Each setter in this group raises PropertyChanged on every assignment, even when the
        /// value does not change.
        /// </summary>
        bool isAnalyzing;
        public bool IsAnalyzing
        {
            get { return isAnalyzing; }
            set
            {
                isAnalyzing = value;
                OnPropertyChanged("IsAnalyzing");
            }
        }

        bool isScanning;
        public bool IsScanning
        {
            get { return isScanning; }
            set
            {
                isScanning = value;
                OnPropertyChanged("IsScanning");
            }
        }

        bool isTorchOn;
        public bool IsTorchOn
        {
            get { return isTorchOn; }
            set
            {
                isTorchOn = value;
                OnPropertyChanged("IsTorchOn");
            }
        }

        Boolean isShowFlashButton;
        public Boolean IsShowFlashButton
        {
            get { return isShowFlashButton; }
            set
            {
                isShowFlashButton = value;
                OnPropertyChanged("IsShowFlashButton");
            }
        }

        /// <summary>
        /// Scanning reads only Result.Text; when Result is null, null is passed on to the tracking
        /// number check.
        /// </summary>
        Result _result;
        public Result Result
        {
            get => _result;
            set
            {
                _result = value;
                OnPropertyChanged("Result");
            }
        }

        public ICommand ScanCommand { get; private set; }

        public ICommand HelpCommand { get; private set; }

        public ICommand FlashCommand { get; private set; }

        /// <summary>
        /// Commands are created in the constructor so they exist before the view binds to them.
        /// </summary>
        public ScannerViewModel()
        {
            IsBusy = false;
            SetupCommands();
        }

        public override async Task InitAsync(object navigationData)
        {
            //Ensure UI Keeps state torch state initial values when InitAsync is called instead of passing it from construction time
            IsShowFlashButton = IsTorchOn;

            // Scanning is turned on here. HelpCommandAction turns it off and does not turn it back
            // on itself.
            EnableScanner();
        }

        /// <SUMMARY>
        /// This is a sub class interface method refreshing the toolbar command execution
        /// </SUMMARY>
        public override void RefreshCanExecute()
        {
            (HelpCommand as Command)?.ChangeCanExecute();
            (ScanCommand as Command)?.ChangeCanExecute();
            (FlashCommand as Command)?.ChangeCanExecute();
        }

        public void DisableScanner()
        {
            // DisableScanner and EnableScanner always set both flags together.
            IsAnalyzing = false;
            IsScanning = false;
        }

        public void EnableScanner()
        {
            IsAnalyzing = true;
            IsScanning = true;
        }

        void SetupCommands()
        {
            HelpCommand = new Command(async () => { await HelpCommandAction(); }, CanExecute);

            // The scan work is posted to the main thread, so Execute returns before the check
            // runs, and the dialog or navigation it triggers happens on that thread.
            ScanCommand = new Command(() =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await ScanCommandAction();
                });
            }, CanExecute);

            // Only IsTorchOn flips here; IsShowFlashButton is updated only in InitAsync.
            FlashCommand = new Command(() => { FlashCommandAction(); }, CanExecute);
        }

        void FlashCommandAction()
        {
            IsTorchOn = !IsTorchOn;
        }

        public async Task ScanCommandAction()
        {
            // The camera stays off for the whole check, so no new Result arrives while one is
            // being validated. EnableScanner runs afterwards even when the page was just popped.
            IsBusy = true;
            DisableScanner();

            await VerifyScannedNumber(Result?.Text);
            EnableScanner();
            IsBusy = false;
        }

        async Task HelpCommandAction()
        {
            DisableScanner();
            IsBusy = true;
            // Tablets get a separate help page type. IsBusy is cleared once the push completes,
            // but scanning stays disabled.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                var scanHelpPage = new ScanHelpPageTablet();
                await NavigationService.PushAsync(scanHelpPage);
            }
            else
            {
                var scanPage = new ScanHelpPage();
                await NavigationService.PushAsync(scanPage);
            }

            IsBusy = false;
        }

        async Task VerifyScannedNumber(string scannedResult)
        {
            Logger.Debug("Scanned: " + scannedResult);

            // Only the invalid type raises the alert; any other type returned by
            // TrackingNumberIdentifier counts as accepted.
            if (new TrackingNumberIdentifier().GetTrackingNumberType(scannedResult).Equals
                (TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID))
            {
                await DialogService.DisplayAlertAsync(string.Empty,
                    PCL.Resources.Resx.AppStringResources.trackNumberInvalid, PCL.Resources.Resx.AppStringResources.ok);
            }
            else
            {
                // Popping with the scanned text hands the number back to the previous page.
                await NavigationService.PopAsync(scannedResult);
            }
        }
    }
}
