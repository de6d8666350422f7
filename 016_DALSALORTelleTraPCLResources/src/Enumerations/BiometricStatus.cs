/*
 * Outcomes of a biometric check, numbered Success 0 through Other 12, then the added names 13 to
 * 18 in order. Aliases reuse their target's number, so Cancel, Cancelled and
 * BIOMETRIC_USER_CANCELLED all equal CancelledByUser, 4.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum BiometricStatus
    {
        Success,
        AuthenticationFailed,
        BiometricAuthenticationTimedOut,
        BiometricUnableToProcess,
        CancelledByUser,
        CancelledBySystem,
        Fallback,
        BiometricLockedOut,
        FaceIDPermissionDenied,
        BiometryNotEnrolled,
        BiometryNotAvailable,
        PasscodeNotSet,
        Other,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        BIOMETRIC_AUTH_UNKNOWN,
        BIOMETRIC_SESSION_EXPIRED,
        BIOMETRIC_UNKNOWN_ERROR,
        FingerPrintError,
        KeyPermanentlyInvalidated,
        TooManyAttemptsOrSystemBusy,
        /// <summary>
        /// Because aliases share a value, a switch cannot hold case labels for both names of one
        /// value, and ToString may print either name.
        /// </summary>
        BIOMETRIC_AUTH_FAILED = AuthenticationFailed,
        BIOMETRIC_LOCKED_OUT = BiometricLockedOut,
        BIOMETRIC_NOT_ENROLLED = BiometryNotEnrolled,
        BIOMETRIC_USER_CANCELLED = CancelledByUser,
        Cancel = CancelledByUser,
        Cancelled = CancelledByUser,
        Failure = AuthenticationFailed,
        KeyguardNotSecured = PasscodeNotSet,
        LOCKEDOUT = BiometricLockedOut,
        NoneEnrolled = BiometryNotEnrolled,
        SUCCESS = Success,
        Timeout = BiometricAuthenticationTimedOut
    }
}
