/*
 * Wraps the Android WebView CookieManager so shared code can write, read and clear the cookies
 * that the app's web views send. The constructor prepares the manager once, creating
 * CookieSyncManager first on pre-Lollipop devices. SetCookie writes each System.Net cookie under
 * its domain, and ViewCookies parses the manager's header string back into System.Net cookies. On
 * pre-Lollipop devices, writes must be followed by a CookieSyncManager sync to persist.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net;

using Android.Webkit;
using Android.Content;
using Android.OS;

using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Utilities;

using AndroidWebView = Android.Webkit.WebView;
using FormsApp = Xamarin.Forms.Application;
using WebView = Android.Webkit.WebView;

namespace DALSALOR.TelleTra.Droid.Providers.SessionManagement
{
    public class CookieManagementService : ICookieManagement
    {
        /// <summary>
        /// This is the process-wide Android cookie store shared with every WebView, assigned once
        /// in the constructor.
        /// </summary>
        private CookieManager cookieManagerInstance;
        public CookieManagementService()
        {
            try
            {
                // Before Lollipop, CookieSyncManager has to exist before CookieManager is used;
                // later versions persist cookies without it.
                if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                {
                    CookieSyncManager.CreateInstance(DordaDorMainActivity.Instance);
                }

                cookieManagerInstance = CookieManager.Instance;
                cookieManagerInstance.SetAcceptCookie(true);
            }
            catch (Exception ex)
            {
                ex.Handle();
            }
        }

        public void SetCookie(CookieCollection ck)
        {
            if (ck != null && ck.Count > 0)
            {
                foreach (Cookie cookie in ck)
                {
                    // When domain and name are equal, the value is written as the whole cookie
                    // string; otherwise a "name=value" string is built, so name "sid" with value
                    // "42" gives "sid=42".
                    if (cookie.Domain == cookie.Name)
                    {
                        cookieManagerInstance.SetCookie(cookie.Domain, cookie.Value);
                    }
                    else
                    {
                        cookieManagerInstance.SetCookie(cookie.Domain, string.Format("{0}={1}", cookie.Name, cookie.Value));
                    }
                }

                if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                {
                    CookieSyncManager.Instance.Sync();
                }
            }
        }

        public Task<List<Cookie>> ViewCookies(string url)
        {
            TaskCompletionSource<List<Cookie>> tcs = new TaskCompletionSource<List<Cookie>>();
            List<Cookie> cookies = new List<Cookie>();

            // GetCookie returns all cookies for the url as one header string such as "a=1; b=2",
            // or nothing when there are none.
            string cookie = cookieManagerInstance?.GetCookie(url);

            // Hack for when no cookies exist.
            try
            {
                if (url == null)
                {
                    return Task.FromResult<List<Cookie>>(null);
                }

                // An empty store yields a list holding one placeholder cookie named "none" with
                // value "none", rather than an empty list.
                if (string.IsNullOrWhiteSpace(cookie))
                {
                    cookies?.Add(new Cookie("none", "none"));
                    tcs?.TrySetResult(cookies);
                }
                else
                {
                    var cookiePairs = cookie?.Split(';');
                    foreach (string c in cookiePairs)
                    {
                        int? location = c?.IndexOf("=", StringComparison.OrdinalIgnoreCase);
                        if (location == null ||
                            (location < 0 || location >= c?.Length))
                        {
                            continue;
                        }

                        // Only the name is trimmed and the split is at the first '=', so "a=1;
                        // b=x=y" gives a with "1" and b with "x=y".
                        string name = c?.Substring(0, (int)location).Trim();
                        string value = c?.Substring((int)location + 1);
                        cookies?.Add(new Cookie(name, value, "", AppConstants.APP_DOMAIN));
                    }

                    tcs?.TrySetResult(cookies);
                }
            }
            catch (Exception ex)
            {
                ex.Handle();
                tcs?.TrySetResult(cookies);
            }

            // Every path completes synchronously, so the returned task has already finished.
            return tcs?.Task;
        }

        public void DeleteCookies()
        {
            cookieManagerInstance.RemoveAllCookie();
        }

        public void DeleteCookie(string cookieString)
        {
            cookieManagerInstance.RemoveExpiredCookie();
        }

        public void DeleteExpiredCookies()
        {
            cookieManagerInstance.RemoveExpiredCookie();
        }

        public void DeleteSessionCookies()
        {
            cookieManagerInstance.RemoveSessionCookie();
        }
    }
}
