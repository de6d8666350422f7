namespace DALSALOR.TelleTra.PCL.Services.Constants
{
    /// <summary>
    /// Soft keyboard modes, numbered as the platform's window soft input modes (the int that
    /// ISoftInputService.SetSoftInputMode takes).
    /// </summary>
    public enum SoftInputModeType
    {
        adjustPan = 0x20
    }
}
