/*
 * Login results, most bound to a fixed number, so casting a code works directly: 4 gives
 * PasswordInvalid and 98 gives BiometricPasswordInvalid. A number with no member, such as 6, still
 * casts but names nothing, and Enum.IsDefined returns false for it.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum LoginResponseState
    {
        /// <summary>
        /// Has no initializer, so LoggedIn is 0, which is also the value an unset field of this
        /// type holds.
        /// </summary>
        LoggedIn,
        NewPassword = 9,
        IDInvalid = 3,
        PasswordInvalid = 4,    // Password Incorrect - Password Screen
        SessionTimedOut = 5,
        LockedOut = 7,
        LegalArgeement = 10,
        UnconfirmedEmail = 31,    // Unconfirmed Email - Email Password Screen
        LinkSocialToDALSALOR = 20,
        AcceleratedLogin = 37,
        EmailAlreadyLinked = 93,
        UnauthorizedToConnect = 96,
        UnconfirmedEmailSocialLogin = 97,
        BiometricPasswordInvalid = 98,
        /// <summary>
        /// Takes the previous value plus one, 98 + 1 = 99. Putting a new member right above it
        /// would move Failed to 100.
        /// </summary>
        Failed, //X-99,
        // Spellings the callers use: new members first (after Failed, so none takes a code's
        // value), then aliases of the member each means, by the codes the utilities map.
        MOBILE_NUMBER_MISMATCH,
        ExternalDalsalorUser,
        MobileAccessDenied,
        /// <summary>
        /// Aliases share their target's number, so a switch cannot list both names of one value,
        /// and ToString may print either.
        /// </summary>
        PASSWORD_INVALID = PasswordInvalid,
        Success = LoggedIn,
        SUCCESS = LoggedIn,
        LoginSuccessful = LoggedIn,
        TnCBlocking = NewPassword,
        PASSWORD_EXPIRED = NewPassword,
        Deactivated = IDInvalid,
        Locked = PasswordInvalid,
        IdentityPasswordNotCorrect = PasswordInvalid,
        InvalidCredentials = PasswordInvalid,
        NotVerified = SessionTimedOut,
        SessionAbandoned = SessionTimedOut,
        Disabled = LockedOut,
        USER_LOCKED = LockedOut,
        IdentityClaimed = LockedOut,
        Blacklisted = LegalArgeement,
        INVALID_TERMS_AND_CONDITIONS = LegalArgeement,
        AccountSuspended = LegalArgeement,
        RequiresAcceptTermsAndConditions = LegalArgeement,
        EmptyAccessToken = UnconfirmedEmail,
        UNCONFIRMED_EMAIL_UNCONFIRMED = UnconfirmedEmail,
        UnverifiedEmailAddress = UnconfirmedEmail,
        EmailHasNotBeenConfirmed = UnconfirmedEmail,
        UniversalIdExists = LinkSocialToDALSALOR,
        NEW_SOCIAL_ACCOUNT = LinkSocialToDALSALOR,
        HasNoAgreement = AcceleratedLogin,
        ACCELERATED = AcceleratedLogin,
        RegistrationInProgress = AcceleratedLogin,
        AccountRequiresAcceleration = AcceleratedLogin,
        UnverifiedEmailLinkOtherAccount = EmailAlreadyLinked,
        IdentityLocked = EmailAlreadyLinked,
        AccountNotFound = UnauthorizedToConnect,
        Unauthorized = UnauthorizedToConnect,
        SocialLoginFailed = UnconfirmedEmailSocialLogin,
        UNCONFIRMED_EMAIL_INVALID_LEGACY_URL = UnconfirmedEmailSocialLogin,
        BiometricLoginFailureLocked = BiometricPasswordInvalid,
        BIOMETRIC_FAILED_PASSWORD_CHANGED = BiometricPasswordInvalid,
        Blank = Failed,
        SystemUnavailable = Failed,
        Uncategorized = Failed
    }
}
