namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum BiometricStatus
    {
        /// <summary>
        /// Success is 0. Codes that do not map to another member fall back to Other.
        /// </summary>
        Success,
        AuthenticationFailed,
        BiometricAuthenticationTimedOut,
        BiometricUnableToProcess,
        CancelledByUser,
        CancelledBySystem,
        Fallback,
        /// <summary>
        /// This corresponds to the BIOMETRY_LOCKEDOUT code of -8.
        /// </summary>
        BiometricLockedOut,
        FaceIDPermissionDenied,
        BiometryNotEnrolled,
        BiometryNotAvailable,
        PasscodeNotSet,
        Other
    }
}
