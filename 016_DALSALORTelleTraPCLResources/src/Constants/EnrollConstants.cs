/*
 * Collects the short string codes used for enrollment: membership types, promotion options and
 * request types, identity-verification options and result statuses. The codes are zero-padded
 * strings compared as text, so "3" does not equal "03".
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class EnrollConstants
    {
        public static readonly string ALL_ENROLLMENTS = "00";

        /// <summary>
        /// COMPLETE_MEMBERSHIP_UPDATE, UPGRADE_TYPE_CODE and EVERGREEN_TYPE_CODE all hold "03", so
        /// a received "03" cannot tell them apart.
        /// </summary>
        public static readonly string COMPLETE_MEMBERSHIP_UPDATE = "03";

        public static readonly string BASIC_TYPE_CODE = "01";

        public static readonly string PREMIUM_TYPE_CODE = "02";

        public static readonly string UPGRADE_TYPE_CODE = "03";

        public static readonly string RENEW_TYPE_CODE = "04";

        public static readonly string EVERGREEN_TYPE_CODE = "03";

        public static readonly string PROMO_OPTION_GET_INFO = "01";

        public static readonly string PROMO_OPTION_CANCEL = "02";

        public static readonly string PROMO_REQUEST_TYPE_BASIC = "01";

        public static readonly string PROMO_REQUEST_TYPE_PREMIUM = "02";

        public static readonly string PROMO_REQUEST_TYPE_UPGRADE = "03";

        public static readonly string PROMO_REQUEST_TYPE_RENEW = "04";

        public static readonly string PROMO_REQUEST_TYPE_NEW = "05";

        public static readonly string ENROLL_CREATE_BASIC = "01";

        public static readonly string ENROLL_CREATE_PREMIUM = "02";

        public static readonly string ENROLL_COMPLETE_RENEW = "03";

        public static readonly string UPGRADE_BASIC_TO_PREMIUM = "01";

        public static readonly string MC_ENROLL_TYPE_BASIC = "01";

        public static readonly string MC_ENROLL_TYPE_PREMIUM = "02";

        public static readonly string MC_ENROLL_TYPE_UPGRADE = "03";

        public static readonly string MC_ENROLL_TYPE_RENEW_PREMIUM = "04";

        public static readonly string ENROLL_REQUEST_TYPE_QUIZ_OR_PIN = "02";

        /// <summary>
        /// The only entry that is a word rather than a numeric code.
        /// </summary>
        public static readonly string REGISTRATION_ACTIVITY = "REGISTRATION_ACTIVITY";

        /// <summary>
        /// The identity-verification options run from "02" to "04". The SMS media type belongs to a
        /// separate code set, so "12" is not an option value.
        /// </summary>
        public static readonly string ID_VERIFY_OPTION_QUIZ = "02";

        public static readonly string ID_VERIFY_OPTION_PIN_TO_LETTER = "03";

        public static readonly string ID_VERIFY_OPTION_PIN_TO_PHONE_SMS = "04";

        public static readonly string ID_VERIFY_MEDIA_TYPE_SMS = "12";

        public static readonly string AUTHENTICATION_STATUS_PIN_LETTER = "01";

        public static readonly string REGISTRATION_SUCCESS_CODE = "06";
    }
}
