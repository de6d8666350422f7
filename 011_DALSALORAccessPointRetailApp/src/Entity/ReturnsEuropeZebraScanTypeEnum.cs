namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// What the European returns screen expects the next Zebra scan to be.
    /// </summary>
    public enum ReturnsEuropeZebraScanTypeEnum
    {
        MobileBarCodeEatn,
        GreyPolybagPpatn,
        PolybagAirwaybill
    }
}
