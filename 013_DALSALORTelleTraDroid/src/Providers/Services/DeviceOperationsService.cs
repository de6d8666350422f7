using System;
using Android.Content;
using Android.Provider;
using Plugin.CurrentActivity;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Application = Android.App.Application;
using Uri = Android.Net.Uri;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// What the pages ask other apps of the device to do: open a link, write an email, show a
    /// place on a map, open the app's settings. There is no wallet on Android (passes are iOS
    /// only).
    /// </summary>
    public class DeviceOperationsService : IDeviceOperations
    {
        private static Context Context => (Context)CrossCurrentActivity.Current.Activity ?? Application.Context;

        public void LoadUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return;
            }
            Start(new Intent(Intent.ActionView, Uri.Parse(url)));
        }

        /// <summary>
        /// Closes the activity in front.
        /// </summary>
        public void Close()
        {
            CrossCurrentActivity.Current.Activity?.Finish();
        }

        public void ComposeEmail(string emailAddress)
        {
            Start(new Intent(Intent.ActionSendto, Uri.Parse("mailto:" + Encode(emailAddress))));
        }

        /// <summary>
        /// Feedback about a location: the location's id goes in the subject.
        /// </summary>
        public void FeedbackEmail(string locationID)
        {
            FeedbackEmail(string.Empty, AppStringResources.feedback_subject + " " + locationID, string.Empty);
        }

        public void FeedbackEmail(string emailId, string title, string body)
        {
            Start(new Intent(Intent.ActionSendto, Uri.Parse("mailto:" + Encode(emailId) + "?subject=" + Encode(title) + "&body=" + Encode(body))));
        }

        public bool SupportsTelephony()
        {
            return Application.Context.PackageManager.HasSystemFeature("android.hardware.telephony");
        }

        public bool AddPassToWallet() => false;

        public bool CreatePass(byte[] data) => false;

        public bool IsWalletAvailable() => false;

        public void OpenDeviceSettings()
        {
            var intent = new Intent(Settings.ActionApplicationDetailsSettings, Uri.Parse("package:" + Application.Context.PackageName));
            Start(intent);
        }

        /// <summary>
        /// The web views' session lives in their cookies: all are dropped, then the caller goes on.
        /// </summary>
        public void ResetSessionForWebviews(Action ResetComplete)
        {
            Android.Webkit.CookieManager.Instance.RemoveAllCookie();
            ResetComplete?.Invoke();
        }

        public void OpenLocationOnMap(string lat, string lng)
        {
            Start(new Intent(Intent.ActionView, Uri.Parse($"geo:{lat},{lng}?q={lat},{lng}")));
        }

        private static string Encode(string text) => System.Uri.EscapeDataString(text ?? string.Empty);

        private static void Start(Intent intent)
        {
            try
            {
                if (!(Context is Android.App.Activity))
                {
                    intent.AddFlags(ActivityFlags.NewTask);
                }
                Context.StartActivity(intent);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(Start));
            }
        }
    }
}
