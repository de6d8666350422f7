namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum ErrorStateEnum
    {
        /// <summary>
        /// WARNING is 0; severity increases with the value.
        /// </summary>
        WARNING,
        ERROR,
        CRITICAL,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ERRORLOG,
        HasError,
        HttpFailed,
        INFO,
        ShowAlert,
        Warning_Dev,
        Critical = CRITICAL,
        Error = ERROR,
        Warning = WARNING
    }
}
