using System;
using Android.Media;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base
{
    /// <summary>
    /// What a scanning screen tells the user: a beep for a good scan, a tone and an alert for a
    /// failed one, the offline alert, and a "please wait" dialog around the checks.
    /// </summary>
    public partial class BaseActivity
    {
        private CustomProgressDialog mScanProgressDialog;

        public void ShowProgressDialog()
        {
            ShowProgressDialogWithMessage(Resources.GetString(Resource.String.please_wait));
        }

        public void ShowProgressDialogWithMessage(string message)
        {
            HideProgressDialog();
            mScanProgressDialog = GetProgressDialog(message);
            mScanProgressDialog.Show();
        }

        public void HideProgressDialog()
        {
            if (mScanProgressDialog != null && mScanProgressDialog.IsShowing)
            {
                mScanProgressDialog.Dismiss();
            }
            mScanProgressDialog = null;
        }

        /// <summary>
        /// A good scan: the wait dialog closes and the given sound plays (the app's beep unless
        /// told otherwise).
        /// </summary>
        public void OnSuccess(int soundResId = 0)
        {
            HideProgressDialog();
            MediaPlayer player = MediaPlayer.Create(this, soundResId == 0 ? Resource.Raw.beep_success : soundResId);
            player?.Start();
        }

        /// <summary>
        /// A failed scan: the error tone and the reason in an alert.
        /// </summary>
        public void OnFailure(string message)
        {
            HideProgressDialog();
            var tone = new ToneGenerator(Stream.Music, 100);
            tone.StartTone(Tone.CdmaPip, 150);
            new Android.OS.Handler(Android.OS.Looper.MainLooper).PostDelayed(() => tone.Release(), 150);
            HandleAlertResponse(message);
        }

        public void ShowMsgDeviceOffline()
        {
            HideProgressDialog();
            HandleAlertResponse(Resources.GetString(Resource.String.DeviceOfflineText));
        }

        /// <summary>
        /// Type 0 is a found package (beep), anything else a repeat or unknown one (error tone);
        /// the message shows as a toast.
        /// </summary>
        public void ShowPlayAlertAndToast(int alertType, string message)
        {
            if (alertType == 0)
                OnSuccess();
            else
                new ToneGenerator(Stream.Music, 100).StartTone(Tone.CdmaPip, 150);
            Toast.MakeText(this, message, ToastLength.Long).Show();
        }
    }
}
