namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// The numbers run from 0 to 12 with no gaps. Add new modules with 13 and up.
    /// </summary>
    public enum ScanModule
    {
        Unknown = 0,
        PackageDelivery = 1,
        PackageDropOff = 2,
        PackageReturnToDALSALOR = 3,
        PackagePickUp = 4,
        ShippingTicketDropOff = 5,
        CancelDropOff = 6,
        CancelPickUp = 7,
        CancelRefusal = 8,
        LabellessReturn = 9,
        ConsolidationNonConsolidationReturns = 10,
        ClosePolybag = 11,
        VoidRMA = 12
    }
}
