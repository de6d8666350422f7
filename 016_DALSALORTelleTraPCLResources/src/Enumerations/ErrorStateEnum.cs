namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum ErrorStateEnum
    {
        /// <summary>
        /// WARNING is 0; severity increases with the value.
        /// </summary>
        WARNING,
        ERROR,
        CRITICAL
    }
}
