namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// MCX-230 : Biometric login
    /// </summary>
    public enum AutoLoginType
    {
        /// <summary>
        /// BIOMETRIC is 0 and NONE is 3, so an unset login type reads as biometric.
        /// </summary>
        BIOMETRIC,
        UPSLOGIN,
        SOCIAL,
        NONE
    }
}
