namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// NONE is 0, so a result that was never set is neither PASS nor FAIL.
    /// </summary>
    public enum AuthResultEnum
    {
        NONE,
        PASS,
        FAIL,
        CANCEL
    }
}
