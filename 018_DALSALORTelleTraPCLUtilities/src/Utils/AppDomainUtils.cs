/*
 * Moves the app between backend environments. SetupDomains compares the requested AppStartMode
 * with the one saved under START_MODE_KEY. When they differ, it may wipe cached and user data,
 * then saves the new mode to AppValues and Preferences and points AppConstants at that mode's
 * hosts. GetStartUpModeFromString turns mode names into AppStartMode values for callers.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    public static class AppDomainUtils
    {
        private static void ResetData()
        {
            Preferences.Remove("START_MODE_KEY");

            CacheService.Clear();
        }

        private static async Task ClearUserData()
        {
            CredentialService.RemoveBiometricCredentials();

            CredentialService.RemoveAccessToken();

            await TrackingNumberDatabase.Instance.ClearAsync();

            LoginHandler.Logout();
        }

        public static async Task<bool> SetupDomains(AppStartMode selectedEnvironment)
        {
            // An unset key reads as Production, so asking for Production on a fresh install
            // returns false and leaves the domains as they are.
            if (Preferences.GetEnum("START_MODE_KEY", AppStartMode.Production) == selectedEnvironment)
                return false;

            // ShouldClearData reads the saved mode, so it must run before the new mode is written
            // below.
            if (ShouldClearData(selectedEnvironment))
            {
                ResetData();

                await ClearUserData();
            }

            AppValues.StartMode = selectedEnvironment;

            Preferences.SetEnum("START_MODE_KEY", AppValues.StartMode, true);

            InitializeDomainsForAppUse(AppValues.StartMode);

            return true;
        }

        /// <summary>
        /// Moving to Production or PreProd always clears; any other target clears only when leaving
        /// one of those two, e.g. Production to ProductTest clears but ProductTest to StagingInUAT
        /// does not.
        /// </summary>
        private static bool ShouldClearData(AppStartMode mode)
        {
            AppStartMode prevMode = Preferences.GetEnum("START_MODE_KEY",
                AppStartMode.Production);

            switch (mode)
            {
                case AppStartMode.Production:
                    return true;
                case AppStartMode.PreProd:
                    return true;
                default:
                    if (prevMode == AppStartMode.Production ||
                        prevMode == AppStartMode.PreProd)
                        return true;

                    break;
            }
            return false;
        }

        public static void InitializeDomainsForAppUse(AppStartMode mode)
        {
            switch (mode)
            {
                case AppStartMode.ProductTest:
                    AppConstants.APP_DOMAIN =
                        AppConstants.APP_WEB_DOMAIN = "https://test.carrier.example";
                    break;
                case AppStartMode.StagingInUAT:
                    AppConstants.APP_DOMAIN =
                        AppConstants.APP_WEB_DOMAIN = "https://staging.carrier.example";
                    break;
                // Every mode other than ProductTest and StagingInUAT, such as Production, PreProd
                // or SimulatorInTest, gets separate API and web hosts.
                default:
                    AppConstants.APP_DOMAIN = "https://api.carrier.example";
                    AppConstants.APP_WEB_DOMAIN = "https://www.carrier.example";
                    break;
            }
        }

        public static AppStartMode GetStartUpModeFromString(string startupModeString)
        {
            switch (startupModeString)
            {
                case "ProductTest":
                    return AppStartMode.ProductTest;
                case "Production":
                    return AppStartMode.Production;
                // Matching is exact and case-sensitive; Staging maps to StagingInUAT, and null or
                // any unknown text falls back to Production.
                case "Staging":
                    return AppStartMode.StagingInUAT;
                case "SimulatorInTest":
                    return AppStartMode.SimulatorInTest;
                case "PreProd":
                    return AppStartMode.PreProd;
                default:
                    return AppStartMode.Production;
            }
        }
    }
}
