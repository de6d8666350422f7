/*
 * Builds a "platform=" string from device and app-version details. PlatformString reads the OS,
 * model, OS version, app version and build, and passes them to CreatePlatformString.
 * CreatePlatformString joins the values with colons and passes the result through
 * GetDeviceDetails, which turns every comma into a dot.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Forms.Views
{
    /// <summary>
    /// WebView Utility
    /// </summary>
    public class WebViewUtility : IWebViewUtility
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WebViewUtility() { }

        /// <summary>
        /// Get platform string of the device
        /// </summary>
        public string PlatformString()
        {
            // All fields start empty and are overwritten below before use.
            string OS = string.Empty;
            string version = string.Empty;
            string model = string.Empty;
            string build = string.Empty;
            string currentVersion = string.Empty;

            // Every platform other than Android is reported as "iOS".
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
            {
                OS = "android";
            }
            else
            {
                OS = "iOS";
            }
            build = VersionTracking.CurrentBuild;
            model = DeviceInfo.Model;
            version = DeviceInfo.VersionString;
            currentVersion = VersionTracking.CurrentVersion;

            return CreatePlatformString(OS, version, model, currentVersion, build);
        }

        /// <summary>
        /// Get Device Details
        /// </summary>
        public string GetDeviceDetails(string model)
        {
            // The pattern is a literal comma, so each comma becomes a dot; for example "Model1,2"
            // becomes "Model1.2".
            return Regex.Replace(model, ",", ".");
        }

        /// <summary>
        /// Create PlatForm string
        /// </summary>
        public string CreatePlatformString(string OS, string version, string model, string currentVersion, string currentBuild)
        {
            // Traced with placeholders: OS "android", version V, model M, app version C and build
            // B give "platform=android:V::M::nativeAppVersion:C::build:B".
            StringBuilder platformString = new StringBuilder("platform=");

            platformString.Append(OS);
            platformString.Append(":");
            platformString.Append(version);
            platformString.Append(":");

            platformString.Append(":");
            platformString.Append(model);
            platformString.Append(":");

            platformString.Append(":");
            platformString.Append("nativeAppVersion");
            platformString.Append(":");
            platformString.Append(currentVersion);

            platformString.Append(":");
            platformString.Append(":");
            platformString.Append("build");
            platformString.Append(":");
            platformString.Append(currentBuild);

            // The comma-to-dot replacement applies to the whole string, not only the model.
            return GetDeviceDetails(platformString.ToString());
        }
    }
}
