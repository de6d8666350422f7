/*
 * Holds the "mobile-eula" segment as one shared string constant.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class WebViewConstants
    {
        public const string EULA_URL_BREADCRUMB = "mobile-eula";
    }
}
