namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// MCX-11244 | MCX - Stuck - Biometrics - Fix error while biometric is stuck
    /// </summary>
    public enum AutoLoginStatus
    {
        /// <summary>
        /// SUCCESS is 0, so an unset status reads as success.
        /// </summary>
        SUCCESS,
        PASSWORD_MISMATCH,
        FAILURE,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        PasswordExpired,
        FailToAutoLogin = FAILURE,
        Success = SUCCESS
    }
}
