namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// NOT_SUPPORTED is 0, so an unset LabelFormat falls to the unsupported case.
    /// </summary>
    public enum LabelFormat
    {
        NOT_SUPPORTED = 0,
        GIF = 1,
        ZPL = 2,
        EPL = 3,
        SPL = 4,
        STARPL = 5
    }
}
