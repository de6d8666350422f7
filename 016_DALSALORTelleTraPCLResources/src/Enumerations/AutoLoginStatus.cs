namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// Result of an automatic (biometric) login attempt.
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
