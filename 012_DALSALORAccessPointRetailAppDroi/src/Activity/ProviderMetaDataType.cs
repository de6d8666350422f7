namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// The metadata kinds the scan screen reads from the configuration (MetaDataProvider).
    /// </summary>
    public enum ProviderMetaDataType
    {
        Pickup = 5
    }
}
