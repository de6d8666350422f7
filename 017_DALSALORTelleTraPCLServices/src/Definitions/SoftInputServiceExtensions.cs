using DALSALOR.TelleTra.PCL.Services.Constants;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// Lets a soft input mode be given by name; the service receives its number.
    /// </summary>
    public static class SoftInputServiceExtensions
    {
        public static void SetSoftInputMode(this ISoftInputService service, SoftInputModeType mode)
        {
            service.SetSoftInputMode((int)mode);
        }
    }
}
