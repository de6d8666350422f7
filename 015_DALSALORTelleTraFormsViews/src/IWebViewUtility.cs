/*
 * Produces a platform description string, either directly or from five supplied parts.
 */
namespace DALSALOR.TelleTra.Forms.Views
{
    public interface IWebViewUtility
    {
        string PlatformString();
        string CreatePlatformString(string OS, string version, string model, string currentVersion, string currentBuild);
    }
}
