namespace DALSALOR.TelleTra.Forms.Common.Utils
{
    public static class BulletListViewUtils
    {
        /// <summary>
        /// Address of the index-th link (from 0) marked in a bullet list's items. No list names
        /// pages of its own, so every link opens the locale's web site.
        /// </summary>
        public static string GetBulletListHyperlinkUri(string webDomain, string resourceName, int index)
        {
            return webDomain;
        }
    }
}
