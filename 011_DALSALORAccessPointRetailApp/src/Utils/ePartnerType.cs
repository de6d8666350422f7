namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Name type codes of a package's parties.
    /// </summary>
    public enum ePartnerType
    {
        ConsigneeName = 1,
        ConsigneeCompanyName = 2,
        Shipper = 3
    }
}
