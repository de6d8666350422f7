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
        STARPL = 5,
        /// <summary>
        /// Other names the Android head uses for the members above, then the other label formats a profile can name.
        /// </summary>
        None = NOT_SUPPORTED,
        Gif = GIF,
        Zpl = ZPL,
        Z = ZPL,
        Epl = EPL,
        PDF = 6,
        PNG = 7,
        GIF_LASER = 8,
        GRAPHICIMAGE = 9,
        EPL_GRAPHICIMAGE = 10,
        ZPLIIGRAPHICIMAGE = 11,
        LFMZPL = 12,
        LFMEPL = 13,
        LFMLaser = 14,
        POSTNET = 15,
        TwoByFour = 16
    }
}
