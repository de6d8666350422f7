/*
 * Shows Calnodex SDK intercepts on the main activity, one method per screen, each passing its own
 * intercept key from AppConstants to CalnodexSDK.Show.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.Biometric;
using AndroidX.Core.Content;
using Com.Calnodex.Sdk.Facade;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    public class CalnoDexService : ICalnoDexService
    {
        public CalnoDexService()
        {

        }

        #region UZIntercepts
        public void UZTrackingDetailsIntercept()
        {
            // Needs DordaDorMainActivity.Instance to be set, so call these only after the
            // main activity exists.
            CalnodexSDK.Show(DordaDorMainActivity.Instance, AppConstants.UZ_ANDROID_TRACKINGDETAILS_INTERCEPT);
        }

        /// <summary>
        /// Same main-activity precondition as the tracking-details intercept; only the key differs.
        /// </summary>
        public void UZDeliveryPlannerIntercept()
        {
            CalnodexSDK.Show(DordaDorMainActivity.Instance, AppConstants.UZ_ANDROID_DELIVERYPLANNER_INTERCEPT);
        }

        public void UZMeasurePackageIntercept()
        {
            CalnodexSDK.Show(DordaDorMainActivity.Instance, AppConstants.UZ_ANDROID_MEASUREPACKAGE_INTERCEPT);
        }
        #endregion

    }
}
