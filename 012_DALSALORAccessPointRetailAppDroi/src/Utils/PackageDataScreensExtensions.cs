/*
 * Maps each pickup data screen to the fragment id that shows it, so a caller can navigate to the
 * next screen a package needs.
 */
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The pickup screen that collects what a package still needs
    /// (ICustomerPickupManager.getScreenDetailsToNavigateForPackage); with nothing left, the
    /// scanned packages list.
    /// </summary>
    public static class PackageDataScreensExtensions
    {
        public static EFragmentIdentifier GetFragmentIdentifier(this PackageDataScreens screen)
        {
            switch (screen)
            {
                case PackageDataScreens.CarrierDetermination:
                    return EFragmentIdentifier.PickUpCarrier;
                case PackageDataScreens.AgeIDVerification:
                    return EFragmentIdentifier.PickUpVerification;
                case PackageDataScreens.SwapPackage:
                    return EFragmentIdentifier.PickUpSwapPackage;
                case PackageDataScreens.Payment:
                    return EFragmentIdentifier.PickUpPayment;
                // Every other value lands on the scanned packages list, so a new
                // PackageDataScreens member needs its own case here or it falls through to that
                // list.
                default:
                    return EFragmentIdentifier.PickUpScannedPackages;
            }
        }
    }
}
