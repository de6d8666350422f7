namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum LoginResponseState
    {
        /// <summary>
        /// LoggedIn is 0. The other values are explicit codes except Failed, which follows 98 and
        /// so is 99. Adding a member after BiometricPasswordInvalid would take the value 99 from
        /// Failed.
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
        /// The implicit value is 98 + 1 = 99.
        /// </summary>
        Failed, //X-99,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ACCELERATED,
        AccountNotFound,
        AccountRequiresAcceleration,
        AccountSuspended,
        BIOMETRIC_FAILED_PASSWORD_CHANGED,
        BiometricLoginFailureLocked,
        Blacklisted,
        Blank,
        Deactivated,
        Disabled,
        EmailHasNotBeenConfirmed,
        EmptyAccessToken,
        ExternalDalsalorUser,
        HasNoAgreement,
        INVALID_TERMS_AND_CONDITIONS,
        IdentityClaimed,
        IdentityLocked,
        IdentityPasswordNotCorrect,
        InvalidCredentials,
        Locked,
        LoginSuccessful,
        MOBILE_NUMBER_MISMATCH,
        MobileAccessDenied,
        NEW_SOCIAL_ACCOUNT,
        NotVerified,
        PASSWORD_EXPIRED,
        RegistrationInProgress,
        RequiresAcceptTermsAndConditions,
        SUCCESS,
        SessionAbandoned,
        SocialLoginFailed,
        Success,
        SystemUnavailable,
        TnCBlocking,
        UNCONFIRMED_EMAIL_INVALID_LEGACY_URL,
        UNCONFIRMED_EMAIL_UNCONFIRMED,
        USER_LOCKED,
        Unauthorized,
        Uncategorized,
        UniversalIdExists,
        UnverifiedEmailAddress,
        UnverifiedEmailLinkOtherAccount,
        PASSWORD_INVALID = PasswordInvalid
    }
}
