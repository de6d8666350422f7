namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum WebviewErrorEnum
    {
        /// <summary>
        /// NONE is 0, meaning no error.
        /// </summary>
        NONE,
        INTERNET_DISCONNECTED,
        OTHER
    }
}
