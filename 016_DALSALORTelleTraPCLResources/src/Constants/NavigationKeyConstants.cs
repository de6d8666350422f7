namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    /// <summary>
    /// Keys of the navigation data the MyChoice access point pages pass on. Each key is its own
    /// name, the string the receiving pages read.
    /// </summary>
    public static class NavigationKeyConstants
    {
        public const string ENROLLMENT_NUMBER = "ENROLLMENT_NUMBER";

        public const string LOCATION_INFO = "LOCATION_INFO";

        public const string ADL_CHARGE_TYPE = "ADL_CHARGE_TYPE";

        public const string ADL_CHARGE_DATA = "ADL_CHARGE_DATA";

        public const string ADL_PREFERENCE_TYPE = "ADL_PREFERENCE_TYPE";

        public const string ACCESS_POINT_TYPE = "ACCESS_POINT_TYPE";

        public const string ACCESS_POINT_SELECTION_TYPE = "ACCESS_POINT_SELECTION_TYPE";

        public const string PREFERRED_LOCATION_ID = "PREFERRED_LOCATION_ID";

        public const string ALTERNATE_LOCATION_ID = "ALTERNATE_LOCATION_ID";
    }
}
