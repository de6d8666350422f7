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
        CANCEL,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        Success = PASS
    }
}
