namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Lookup lists kept as metadata: the countries where VAT is collected.
    /// </summary>
    public enum ESupportMetaDataProvider
    {
        VATCollection_MY = 18
    }
}
