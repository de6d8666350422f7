/*
 * Holds the codes for delivery preferences: vacation options, delivery-alert types, notification
 * channels, "none" defaults for leave-at and alerts, request types, access-point status and
 * delivery-to-access-point choices. All values are strings matched exactly.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class PreferencesConstants
    {
        public static readonly string VACATION_NOT_ELIGIBLE = "99";

        public static readonly string VACATION_RESCHEDULE = "O6";

        public static readonly string VACATION_DALSALOR_RETAIL = "ZL";

        public static readonly string VACATION_WILL_CALL = "O5";

        /// <summary>
        /// This alert set differs from the *_NOTIFICATION codes at the end. Day of delivery is "06"
        /// here but "03" there, so a code must be read against the set it came from.
        /// </summary>
        public static readonly string DELIVERY_ALERT_CODE_DAY_BEFORE_DELIVERY = "01";

        public static readonly string DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES = "02";

        public static readonly string DELIVERY_ALERT_CODE_DELIVERY_CONFIRMATION = "03";

        public static readonly string DELIVERY_ALERT_CODE_PACKAGE_AVAILABLE_FOR_PICKUP = "04";

        public static readonly string DELIVERY_ALERT_CODE_NOTIFY_SUREPOST_SENT = "05";

        public static readonly string DELIVERY_ALERT_CODE_DAY_OF_DELIVERY = "06";

        public static readonly string DELIVERY_ALERT_SHIP_NOTIFICATION = "07";

        public static readonly string DELIVERY_ALERT_IMMINENT_DELIVERY_IN_60_MINUTES_NOTIFICATION = "08";

        public static readonly string SEND_BY_CODE_EMAIL = "04";

        /// <summary>
        /// It holds "12", the same value as ID_VERIFY_MEDIA_TYPE_SMS in EnrollConstants, but the
        /// two are separate fields.
        /// </summary>
        public static readonly string SEND_BY_CODE_SMS = "12";

        public static readonly string SEND_BY_CODE_ANDROID_PUSH = "05";

        public static readonly string SEND_BY_CODE_IOS_PUSH = "06";

        public static readonly string SERVICE_TYPE_OPT_IN = "1";

        /// <summary>
        /// LEAVE_AT_NONE and ALERT_CODE_NONE share one value but are separate fields, so either can
        /// change without the other.
        /// </summary>
        public static readonly string LEAVE_AT_NONE = "OO";

        public static readonly string ALERT_CODE_NONE = "OO";

        /// <summary>
        /// These are named by their values, so the names fix only the string sent and say nothing
        /// of the request's meaning.
        /// </summary>
        public static readonly string PREFERENCES_REQUEST_TYPE_02 = "02";

        public static readonly string PREFERENCES_REQUEST_TYPE_03 = "03";

        /// <summary>
        /// Active is "01" and inactive is "07"; the inactive code matches
        /// LOCATION_ACCESSPOINT_STATUS_INACTIVE in LocationsContants.
        /// </summary>
        public static readonly string UAP_STATUS_CODE_ACTIVE = "01";

        public static readonly string UAP_STATUS_CODE_INACTIVE = "07";

        public static readonly string DELIVERY_PREFERENCES_DIRECT_TO_UAP = "01";

        public static readonly string DELIVERY_PREFERENCES_NOT_IN_1 = "02";

        public static readonly string DELIVERY_PREFERENCES_3_ATTEMPTS = "03";

        public static readonly string LOCATION_SEARCH_OPTION_ADL = "09";

        public static readonly string LOCATION_SEARCH_OPTION_VACATION = "10";

        public static readonly string DAY_BEFORE_DELIVERY_NOTIFICATION = "01";
        public static readonly string DAY_OF_DELIVERY_NOTIFICATION = "03";
        public static readonly string DELIVERY_CONFIRMATION_NOTIFICATION = "04";
        public static readonly string TENDERED_TO_DALSALOR_RETAIL_LOCATION = "05";
        public static readonly string DELAY_DUE_TO_UNEXPECTED_CIRCUMSTANCES = "06";
    }
}
