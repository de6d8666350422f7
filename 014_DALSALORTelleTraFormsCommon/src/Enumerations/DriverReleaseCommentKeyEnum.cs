namespace DALSALOR.TelleTra.Forms.Common.Enumerations
{
    /// <summary>
    /// Delivery-change codes that TrackingUtils compares, by their string form, with a driver
    /// release comment: UR (retail access point) and WC (will call).
    /// </summary>
    public enum DriverReleaseCommentKeyEnum
    {
        UR,
        WC
    }
}
