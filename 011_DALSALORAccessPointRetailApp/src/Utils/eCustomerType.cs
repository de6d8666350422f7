namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// NONE is 0, so it is the default for an unset customer type.
    /// </summary>
    public enum eCustomerType
    {
        NONE = 0,
        RESIDENT_PRIVATE = 1,
        RESIDENT_BUSINESS = 2,
        NON_RESIDENT_PRIVATE = 3,
        NON_RESIDENT_BUSINESS = 4,
        CONSUMER = 5,
        GOVERNMENT = 6
    }
}
