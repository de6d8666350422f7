namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Unknown is 0, so it is the default for an unset screen.
    /// </summary>
    public enum PackageDataScreens
    {
        // Initial enum to represent the unknown values
        Unknown = 0,

        CarrierDetermination = 1,

        AgeIDVerification = 2,

        SwapPackage = 3,

        Payment = 4,
        /// <summary>
        /// Other names the Android head uses for the members above.
        /// </summary>
        None = Unknown,
        Carrier = CarrierDetermination,
        Verification = AgeIDVerification,
        Swappackage = SwapPackage
    }
}
