/*
 * String keys whose values repeat their own names, minus any _CONSTANT suffix; being const, each
 * value is copied into callers at compile time, so changing one needs them rebuilt.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class NavigationConstants
    {
        public const string CURRENT_ADDRESS_CONSTANT = "CURRENT_ADDRESS";

        public const string ADDRESS_LIST_CONSTANT = "ADDRESS_LIST";

        public const string IS_ADDRESSLINE1_REQUIRED_CONSTANT = "IS_ADDRESSLINE1_REQUIRED";

        public const string SELECTED_ADDRESS_CONSTANT = "SELECTED_ADDRESS";

        public const string PARAM_ADDRESS = "PARAM_ADDRESS";

        public const string TRACKING_REQUEST_INFO_KEY = "TRACKING_REQUEST_INFO_KEY";
    }
}
