namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Package indicator codes of the service.
    /// </summary>
    public enum PostalIndicator
    {
        AdultSignature = 1,
        AddresseeOnly = 2,
        CommercialInvoice = 3,
        CustomerDrop = 4,
        PostalIDVerified = 5
    }
}
