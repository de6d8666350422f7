/*
 * Answers a page's geolocation request for the web view. Before Android 6.0 it grants at once.
 * Later versions check the location-when-in-use permission and ask the user if it is not granted
 * yet.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Droid.Renderers.WebViews
{
    class WebviewExtChromeClient : WebChromeClient
    {
        /// <summary>
        /// The override is async void, so exceptions must be caught here. Otherwise they would
        /// escape to the UI thread unhandled.
        /// </summary>
        public override async void OnGeolocationPermissionsShowPrompt(string origin, GeolocationPermissions.ICallback callback)
        {
            try
            {
                // Versions before Marshmallow have no runtime permissions, so install-time
                // permission is enough.
                if (Build.VERSION.SdkInt < BuildVersionCodes.M)
                {
                    // Handle permissions
                    callback.Invoke(origin, true, false);
                    return;
                }

                var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                if (status != PermissionStatus.Granted)
                {
                    status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                }

                // If the user still declines, the callback is not invoked and the page's request
                // receives no answer.
                if (status == PermissionStatus.Granted)
                {
                    // Handle permissions
                    callback.Invoke(origin, true, false);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }
    }
}
