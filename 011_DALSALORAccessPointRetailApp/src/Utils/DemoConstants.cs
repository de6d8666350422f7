/*
 * File names for the demo inventory and access point data sets.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{

    public static class DemoConstants
    {
        public const string INVENTORY_XML = "inventory_US.txt";
        public const string ACCESSPOINT_XML = "accesspoint_US.txt";
    }
}
