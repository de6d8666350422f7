namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// Kind of automatic login: biometric, user ID or social.
    /// </summary>
    public enum AutoLoginType
    {
        /// <summary>
        /// BIOMETRIC is 0 and NONE is 3, so an unset login type reads as biometric.
        /// </summary>
        BIOMETRIC,
        UPSLOGIN,
        SOCIAL,
        NONE,
        // Spellings the callers use, each an alias of the login it means: LoginUtils.GetLoginType
        // returns ThirdPartyLogin/CurrentLogin/BioAutoLogin/Invalid, the connection manager's
        // re-login switches on Social/UPSID/Bio and the splash page on
        // LanribexSession/DalsalorSession/BiometricLogin.
        Bio = BIOMETRIC,
        BioAutoLogin = BIOMETRIC,
        BiometricLogin = BIOMETRIC,
        UPSID = UPSLOGIN,
        CurrentLogin = UPSLOGIN,
        DalsalorSession = UPSLOGIN,
        Social = SOCIAL,
        ThirdPartyLogin = SOCIAL,
        LanribexSession = SOCIAL,
        Invalid = NONE
    }
}
