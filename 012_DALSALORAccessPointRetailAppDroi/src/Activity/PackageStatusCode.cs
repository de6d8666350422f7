/*
 * Numeric package status codes; only INVENTORY, value 1, is defined.
 */
namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public enum PackageStatusCode
    {
        INVENTORY = 1
    }
}
