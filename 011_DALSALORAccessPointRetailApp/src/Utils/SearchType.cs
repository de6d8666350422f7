/*
 * Search request kinds with explicit codes 0 to 5, one member for each value.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum SearchType
    {
        GET_USERS_BY_COUNTRY = 0,

        GET_COUNTRIES_BY_USER = 1,

        GET_REAP_USERS = 2,

        GET_REAP_ADMIN_USERS = 3,

        GET_ALL_COUNTRIES = 4,

        GET_SHIPPER_LIST = 5
    }
}
