using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Utils
{
    /// <summary>
    /// Page-side helpers: permissions, the browser, scrolling to a field, sharing, the display
    /// size, the home page tabs and the test environment switch.
    /// </summary>
    public static class FormUtils
    {
        /// <summary>True when the camera may be used, asking the user first when needed.</summary>
        public static async Task<bool> HasCameraPermissions()
        {
            return await HasPermission<Permissions.Camera>();
        }

        /// <summary>True when the contacts may be read, asking the user first when needed.</summary>
        public static async Task<bool> HasContactsPermissions()
        {
            return await HasPermission<Permissions.ContactsRead>();
        }

        private static async Task<bool> HasPermission<TPermission>() where TPermission : Permissions.BasePermission, new()
        {
            var status = await Permissions.CheckStatusAsync<TPermission>();
            if (status != PermissionStatus.Granted)
                status = await Permissions.RequestAsync<TPermission>();
            return status == PermissionStatus.Granted;
        }

        /// <summary>An absolute http or https address; null and anything else are not valid.</summary>
        public static bool IsValidUrl(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Opens the address in the browser; an address that is not valid is reported on the page
        /// instead.
        /// </summary>
        public static async Task LoadUrlInBrowser(Page page, string url)
        {
            if (!IsValidUrl(url))
            {
                await page.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                return;
            }
            await Browser.OpenAsync(url, BrowserLaunchMode.SystemPreferred);
        }

        /// <summary>The follow-my-delivery address as it came URL-encoded in a notification or link.</summary>
        public static string GetFMDDecodedUrl(string url)
        {
            return WebUtility.UrlDecode(url);
        }

        /// <summary>Scrolls the field to the top of the scroll view.</summary>
        public static Task ScrollToField(ScrollView scrollView, Element field)
        {
            if (scrollView == null || field == null)
                return Task.CompletedTask;
            return scrollView.ScrollToAsync(field, ScrollToPosition.Start, true);
        }

        public static Task MainThreadAsync(Func<Task> action)
        {
            return MainThread.InvokeOnMainThreadAsync(action);
        }

        /// <summary>Display width in device-independent units.</summary>
        public static int GetDisplayWidth()
        {
            var display = DeviceDisplay.MainDisplayInfo;
            return (int)(display.Width / Math.Max(display.Density, 1));
        }

        public static int GetDisplayDensity()
        {
            return (int)Math.Round(DeviceDisplay.MainDisplayInfo.Density);
        }

        /// <summary>
        /// Share text of a tracking number or result: the text, then the link on its own line, with
        /// the subject for mail. The display size is not used here: the share sheet lays it out.
        /// </summary>
        public static ShareTextRequest GenerateShareTextRequest(string text, string url, string subject, int displayWidth, int displayDensity)
        {
            return new ShareTextRequest
            {
                Title = subject,
                Subject = subject,
                Text = string.IsNullOrEmpty(url) ? text : text + Environment.NewLine + url,
            };
        }

        /// <summary>The carousel position of a home page tab (track 0, manage 1, outbound 2).</summary>
        public static int GetHomepageTabIndex(HomePageTabSelectionType tabSelectionType)
        {
            return (int)tabSelectionType;
        }

        /// <summary>The tab at a carousel position given as text; text that is no number throws.</summary>
        public static HomePageTabSelectionType GetTabSelectionTypeFromIndex(string index)
        {
            return (HomePageTabSelectionType)int.Parse(index);
        }

        /// <summary>
        /// Lets the tester pick the environment the app talks to. Null when the choice was
        /// cancelled, false when it is the current one, true when the app was switched to it (the
        /// caller then restarts the app).
        /// </summary>
        public static async Task<bool?> GetAppDomain(Page page)
        {
            var modes = Enum.GetValues(typeof(AppStartMode)).Cast<AppStartMode>().Distinct().Select(mode => mode.ToString()).ToArray();
            var choice = await page.DisplayActionSheet(AppValues.StartMode.ToString(), AppStringResources.cancel_button_text, null, modes);
            if (string.IsNullOrEmpty(choice) || !Enum.TryParse(choice, out AppStartMode mode))
                return null;
            return await AppDomainUtils.SetupDomains(mode);
        }
    }
}
