using Android.Content;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// What the sync part (HomeActivity.PerformSync.cs) relies on: the sync manager, a restart of the home
    /// screen after a full sync, and the localized text of a backend error code.
    /// </summary>
    public partial class HomeActivity
    {
        ISyncManager oSyncManager => App.Container.Resolve<ISyncManager>();

        /// <summary>
        /// Opens the home screen afresh so it shows the data of the full sync.
        /// </summary>
        void RestartActivity()
        {
            Intent homeIntent = new Intent(this, typeof(HomeActivity));
            homeIntent.AddFlags(ActivityFlags.ClearTop);
            Finish();
            StartActivity(homeIntent);
        }

        /// <summary>
        /// The app's text for a backend error code; with useDefault, the generic message when the
        /// app has none, else null.
        /// </summary>
        string GetLocalizedText(string errorCode, bool useDefault)
        {
            string message = string.IsNullOrEmpty(errorCode) ? null : App.Container.Resolve<IFileManager>().GetLocalizedMessage(errorCode);
            if (!string.IsNullOrEmpty(message))
                return message;
            return useDefault ? Utility.getUserFriendlyExceptionMessage() : null;
        }
    }
}
