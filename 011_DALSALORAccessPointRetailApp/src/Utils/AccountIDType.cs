namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Id type codes of accounts and packages.
    /// </summary>
    public enum AccountIDType
    {
        TrackingNo = 1,
        ShipAccountInfo = 2,
        OTCAccountInfo = 3,
        VATId = 4
    }
}
