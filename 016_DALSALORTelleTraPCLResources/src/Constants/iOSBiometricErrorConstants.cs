namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    /// <summary>
    /// Negative codes compared against the iOS biometric error codes; each value must match the
    /// platform number exactly.
    /// </summary>
    public static class iOSBiometricErrorConstants
    {
        /// <summary>
        /// -1 and -5 are not mapped here, so those codes need handling elsewhere.
        /// </summary>
        public const int CANCELLED_BY_USER = -2; // Cancel button clicked
        public const int FALLBACK = -3; // Second time switch to passcode
        public const int CANCELLED_BY_SYSTEM = -4; // Cancled by switching to another APP
        public const int FACEID_PERMISSION_DENIED = -6; // FINGERPRINTS_PERMISSION_DENIED
        public const int BIOMETRY_NOT_ENROLLED = -7; //FINGERPRINTS_NOT_AVAILABLE_ON_DEVICE
        public const int BIOMETRY_LOCKEDOUT = -8; //QUOTA_LIMIT_EXCEEDED
    }
}
