/*
 * Holds the codes for delivery-preference membership: preference subcategories, enrollment types,
 * package-display modes, and the request, type, status and delivery-method codes for adding,
 * verifying and removing contact entries. SUBCATEGORY_KEY turns a subcategory code into a
 * per-subcategory lookup key.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class MyChoiceConstants
    {
        /// <summary>
        /// It is declared const rather than static readonly, so it can serve as a switch case
        /// label; the static readonly subcategory strings below cannot.
        /// </summary>
        public const string SUBCATEGORY_NAME_ADDRESS_ENROLLMENT = "001";

        public static readonly string SUBCATEGORY_DELIVER_ALL_TO_UAP = "002";

        public static readonly string SUBCATEGORY_DELIVER_NT1_TO_UAP = "003";

        public static readonly string SUBCATEGORY_REATTEMPT_DELIVERY = "004";

        public static readonly string SUBCATEGORY_LEAVE_AT = "013";

        public static readonly string SUBCATEGORY_SECURITY_ACCESS_CODE = "014";

        public static readonly string SUBCATEGORY_AUTHORIZE_SHIPMENT_RELEASE = "015";

        /// <summary>
        /// The alert subcategories use "888", "889" and "890", outside the "0xx" run of the other
        /// subcategories.
        /// </summary>
        public static readonly string SUBCATEGORY_ALERTS = "888";

        public static readonly string SUBCATEGORY_VACATION_RESCHEDULE = "016";

        public static readonly string SUBCATEGORY_VACATION_DALSALOR_ACCESS_POINT = "005";

        public static readonly string SUBCATEGORY_HOUSEHOLD_MEMBER = "018";

        public static readonly string BASIC_ENROLLMENT_TYPE_CODE = "01";

        public static readonly string PREMIUM_ENROLLMENT_TYPE_CODE = "02";

        /// <summary>
        /// It shares "02" with PREMIUM_ENROLLMENT_TYPE_CODE, so the two cannot be told apart by
        /// value.
        /// </summary>
        public static readonly string UPGRADE_BASIC_PREMIUM_TYPE_CODE = "02";

        public static readonly string PKG_DISPLAY_EOD = "01";

        public static readonly string PKG_DISPLAY_EDW = "02";

        public static readonly string PKG_DISPLAY_CDW = "03";

        public static readonly string SUBCATEGORY_AUTHORIZATION_REQUIRED_YES = "1";

        /// <summary>
        /// It has the same name and value as the field in EnrollConstants, but it is a separate
        /// field, so changing one leaves the other unchanged.
        /// </summary>
        public static readonly string AUTHENTICATION_STATUS_PIN_LETTER = "01";

        /// <summary>
        /// Success is "1" here but "0" for UPDATE_MYCHOICE_TERMS_SUCCESS, so each result must be
        /// checked against its own constant.
        /// </summary>
        public static readonly string MYCHOICE_RESPONSE_SUCCESS = "1";

        public static readonly string SUBCATEGORY_ALERTS_PHONE = "889";

        public static readonly string SUBCATEGORY_ALERTS_EMAIL = "890";

        public static readonly string MATCHING_ENTITY_REQUEST_TYPE_ADD = "01";

        public static readonly string MATCHING_ENTITY_REQUEST_TYPE_DELETE = "03";

        /// <summary>
        /// Entity types put phone at "01" and email at "02", while entity IDs use "04" for mobile
        /// phone and "12" for support email. The two sets do not line up.
        /// </summary>
        public static readonly string MATCHING_ENTITY_TYPE_EMAL = "02";

        public static readonly string MATCHING_ENTITY_TYPE_PHONE = "01";

        public static readonly string MATCHING_ENTITY_ID_SUPPORT_EMAIL = "12";

        public static readonly string MATCHING_ENTITY_ID_MOBILE_PHONE = "04";

        public static readonly string MATCHING_ENTITY_STATUS_VERIFIED = "01";

        public static readonly string MATCHING_ENTITY_STATUS_UNVERIFIED = "02";

        public static readonly string MATCHING_ENTITY_VERIFICATION_TYPE_SMS = "01";

        public static readonly string MATCHING_ENTITY_VERIFICATION_TYPE_SUPPORT = "02";

        public static readonly string MATCHING_ENTITY_DELIVERY_METHOD_SMS = "01";

        public static readonly string MATCHING_ENTITY_DELIVERY_METHOD_VOICE = "02";

        public static readonly string UPDATE_MYCHOICE_TERMS_SUCCESS = "0";

        public static readonly string SUBCATEGORY_ENROLLMENT_BY_PHONE = "019";

        public static readonly string SUBCATEGORY_ENROLLMENT_BY_EMAIL = "020";

        public static readonly string HOUSEHOLD_MEMBERS_REQUEST_TYPE = "03";

        /// <summary>
        /// This is a composite format string: string.Format(SUBCATEGORY_KEY, SUBCATEGORY_LEAVE_AT)
        /// gives "SUBCATEGORY_013".
        /// </summary>
        public const string SUBCATEGORY_KEY = "SUBCATEGORY_{0}";

        public const string SUBCATEGORY_SIMPLE_ENROLLMENT = "021";

        /// <summary>Length of the locker (NLP/HIN) PIN.</summary>
        public const int NLPHINPIN_DIGIT_COUNT = 4;

        /// <summary>Pickup-code status of a high-value PIN sign-up that is still pending.</summary>
        public static readonly string HINPIN_SIGNUP_STATUS_PENDING = "P";

        /// <summary>Locker pickup-code status of a PIN sign-up that is still pending.</summary>
        public static readonly string NLPHINPIN_SIGNUP_STATUS_PENDING = "P";
    }
}
