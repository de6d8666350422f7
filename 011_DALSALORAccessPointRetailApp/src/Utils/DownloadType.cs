/* This enum can either hold two possible values i.e. either to carry
 * out full download or incremental download.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{

    /// <summary>
    /// Full is 0, so an unset DownloadType means a full download.
    /// </summary>
    public enum DownloadType
    {
        Full = 0,
        Incremental = 1
    }
}
