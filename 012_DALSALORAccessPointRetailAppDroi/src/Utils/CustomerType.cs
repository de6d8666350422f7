namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The customer kind of a labelless return or pickup payment (VAT flow); NR_ is non-resident.
    /// </summary>
    public enum CustomerType
    {
        None,
        Private,
        Business,
        NR_Private,
        NR_Business,
        Consumer,
        Government,
        PrivateCustomer,
        BusinessCustomer,
        NonResidentPrivateCustomer,
        NonResidentBusinessCustomer
    }
}
