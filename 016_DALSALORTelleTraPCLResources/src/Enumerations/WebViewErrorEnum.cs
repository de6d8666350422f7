namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum WebviewErrorEnum
    {
        /// <summary>
        /// NONE is 0, meaning no error.
        /// </summary>
        NONE,
        INTERNET_DISCONNECTED,
        OTHER,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        BlankState,
        WebserviceError,
        WifiStateOff,
        None = NONE
    }
}
