/*
 * Customer categories numbered 0 to 6, followed by extra names that share those values. Undefined
 * is NONE (0), the default. Because Private and PrivateCustomer both equal RESIDENT_PRIVATE (1),
 * they compare equal, Enum.ToString may show any of these names, and a switch may list only one of
 * them.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum eCustomerType
    {
        NONE = 0,
        RESIDENT_PRIVATE = 1,
        RESIDENT_BUSINESS = 2,
        NON_RESIDENT_PRIVATE = 3,
        NON_RESIDENT_BUSINESS = 4,
        CONSUMER = 5,
        GOVERNMENT = 6,
        /// <summary>
        /// Other names the Android head uses for the members above.
        /// </summary>
        Undefined = NONE,
        Private = RESIDENT_PRIVATE,
        PrivateCustomer = RESIDENT_PRIVATE,
        Business = RESIDENT_BUSINESS,
        BusinessCustomer = RESIDENT_BUSINESS,
        NR_Private = NON_RESIDENT_PRIVATE,
        NonResidentPrivateCustomer = NON_RESIDENT_PRIVATE,
        NR_Business = NON_RESIDENT_BUSINESS,
        NonResidentBusinessCustomer = NON_RESIDENT_BUSINESS,
        Consumer = CONSUMER,
        Government = GOVERNMENT
    }
}
