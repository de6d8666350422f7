/*
 * Builds the string keys under which app data is cached: fixed keys for single shared items, and
 * helpers that join a fixed prefix to a tracking key, enrollment number, username or country.
 * Distinct arguments give distinct keys.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class CacheKeyConstants
    {
        public static string CACHE_KEY_TRACK_LIST = "TRACK_LIST";

        /// <summary>
        /// A null or empty argument yields the bare prefix, so both share one entry; "ABC" gives
        /// "TRACKING_DETAILS_FORM_ABC".
        /// </summary>
        public static string TrackingDetailsKey(string trackingKey)
        {
            return "TRACKING_DETAILS_FORM_" + trackingKey;
        }

        public static string CACHE_KEY_SOCIAL_LOGIN_PROVIDERS = "SOCIAL_LOGIN_PROVIDERS";

        public static string CACHE_KEY_MY_CHOICE_COUNTRIES = "MY_CHOICE_COUNTRIES";

        public static string CACHE_KEY_MC_ACCESS_ELIGIBLITY = "MC_ACCESS_ELIGIBLITY_";

        public static string CACHE_KEY_MC_ENROLLMENTS = "MC_ENROLLMENTS_";

        public static string CACHE_KEY_GEOAVAILABILITY_RESPONSE = "GEOAVAILABILITY";

        public static string CACHE_KEY_SOLVINIA_SESSIONID = "SOLVINIA_SESSIONID";

        public static string EnrollmentInfoKey(string enrollmentNumber)
        {
            return "ENROLLMENT_DETAIL_" + enrollmentNumber;
        }

        /// <summary>
        /// Its prefix differs from the one in EnrollmentInfoKey, so one enrollment number gets two
        /// separate cache entries.
        /// </summary>
        public static string GeoAvailabilityKey(string enrollmentNumber)
        {
            return "GEO_AVAILABILITY_" + enrollmentNumber;
        }

        public static string ProfileInfoKey(string username)
        {
            return "PROFILE_INFO_" + username;
        }

        public static string SMSListKey(string enrollmentNumber)
        {
            return "SMS_NUMBER_LIST_" + enrollmentNumber;
        }

        public static string FraudNumberKey(string country)
        {
            return "FRAUD_NUMBER_" + country;
        }
    }
}
