/*
 * Holds the fixed strings and codes that the web-service callers combine into requests: header
 * name and value pairs, endpoint paths, response and intercept codes, payment-card codes with
 * their names, and store links. Most entries are static readonly fields, so other assemblies read
 * the value when they run and pick up a change without being recompiled. The two char inquiry
 * codes are const, so their values are built into each caller when it is compiled.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    /// <summary>
    /// Header names, endpoint paths (relative to AppConstants.APP_DOMAIN), card and intercept codes
    /// of the web services. Paths that end in "loc=" or "/" get the locale appended by the caller.
    /// Licence numbers are not part of this build: the access-licence values stay empty, so the
    /// backend decides.
    /// </summary>
    public static class WebServiceConstants
    {
        #region Headers

        /// <summary>
        /// Pairs with ACCEPT_HEADER_VALUE. The MCCL and ETWS Accept pairs hold the same name and
        /// value in separate fields, so changing one pair leaves the others as they are.
        /// </summary>
        public static readonly string ACCEPT_HEADER = "Accept";

        public static readonly string ACCEPT_HEADER_VALUE = "application/json";

        public static readonly string LOCALE_HEADER = "Locale";

        public static readonly string TRANSACTION_ID_1008 = "transId";

        /// <summary>
        /// This field and ENROLLMENTNUMBER_HEADERNAME_1008 hold the same header name independently,
        /// as do the two AddressToken fields below, so a rename has to touch both.
        /// </summary>
        public static readonly string ENROLLMENTNUMBER_HEADERNAME = "EnrollmentNumber";

        public static readonly string ENROLLMENTNUMBER_HEADERNAME_1008 = "EnrollmentNumber";

        public static readonly string ADDRESSTOKEN_HEADERNAME = "AddressToken";

        public static readonly string ADDRESSTOKEN_HEADERNAME_1008 = "AddressToken";

        public static readonly string INQUIRY_TYPE = "InquiryType";

        public static readonly string MYCHOICE_CONSLIDATOR_REQUEST_SOURCE = "RequestSource";

        public static readonly string MCCL_ACCEPT = "Accept";

        public static readonly string MCCL_ACCEPT_VALUE = "application/json";

        public static readonly string ETWS_ACCEPT = "Accept";

        public static readonly string ETWS_ACCEPT_VALUE = "application/json";

        public static readonly string ETWS_KEY_CLASS_OR_DPP = "KeyClassOrDpp";

        public static readonly string ETWS_KEY_CLASS_OR_DPP_VALUE = "DPP";

        public static readonly string ETWS_WWCR_SYS_ID = "WwcrSysId";

        public static readonly string ETWS_WWCR_SYS_ID_VALUE = "MOBILE";

        #endregion

        #region MyChoice web service paths (the caller appends the locale)

        /// <summary>
        /// Callers append the locale straight after "loc=", so adding a "?" or "&amp;" here would
        /// break the query string.
        /// </summary>
        public static readonly string MYCWS_ADD_NAME_ADDRESS_URL = "/mychoice/v2/enrollments/nameaddress?loc=";

        public static readonly string MYCWS_COMPLETE_NAME_ADDRESS_URL = "/mychoice/v2/enrollments/nameaddress/complete?loc=";

        public static readonly string MYCWS_REQUEST_VERIFICATION_EMAIL_URL = "/mychoice/v2/enrollments/verificationemail?loc=";

        public static readonly string RESEND_EMAIL_VERIFICATION_URL = "/mychoice/v2/enrollments/verificationemail/resend?loc=";

        /// <summary>
        /// The caller builds the URL in a fixed order: PART_1, then the locale, then PART_2, then
        /// the media types. PART_2 starts with "&amp;", so it only works after the "loc=" query has
        /// begun.
        /// </summary>
        public static readonly string MYCWS_GET_ENROLLMENT_INFROMATION_URL_PART_1 = "/mychoice/v2/enrollments?loc=";

        public static readonly string MYCWS_GET_ENROLLMENT_INFROMATION_URL_PART_2 = "&mediaTypes=";

        /// <summary>
        /// This path has no "loc=" suffix, so no locale is appended to it.
        /// </summary>
        public static readonly string MYCWS_CHANGE_ENROLLMENT_MATCHING_ENTITY_URL = "/mychoice/v2/enrollments/matchingentity";

        /// <summary>
        /// Holds the same value as ETWS_WWCR_SYS_ID_VALUE, but in a separate field.
        /// </summary>
        public static readonly string DELIVERY_PLANNER_CLIENT_ID = "MOBILE";

        #endregion

        #region MCCL (delivery change charges)

        /// <summary>
        /// The code is a string with leading zeros, so a check against it only matches the exact
        /// text "000" and not "0".
        /// </summary>
        public static readonly string MCCL_RESPONSE_SUCCESS = "000";

        // One letter, as 015 DeliveryChangeRequestFactory sends the inquiry code: "C" in the DCR flow, "M" otherwise.
        public const char MCCL_DCO_INQUIRY_CODE = 'M';

        /// <summary>
        /// Because this is a const, changing the letter only reaches callers once they are
        /// recompiled.
        /// </summary>
        public const char MCCL_DCR_INQUIRY_CODE = 'C';

        /// <summary>
        /// The two-letter intercept codes are sent exactly as written.
        /// </summary>
        public static readonly string INTERCEPT_TYPE_FUTURE_DELIVERY = "FD";

        public static readonly string INTERCEPT_TYPE_RETURN_TO_SENDER = "RS";

        public static readonly string INTERCEPT_TYPE_WILL_CALL = "WC";

        public static readonly string INTERCEPT_TYPE_SAME_DAY_WILL_CALL = "SW";

        #endregion

        #region Payment cards (type codes as sent, names as sent, names as shown)

        /// <summary>
        /// The type codes are strings, so the leading zero stays part of the value that is sent.
        /// </summary>
        public static readonly string TYPE_CODE_AMEX = "01";

        public static readonly string TYPE_CODE_DISCOVER = "03";

        public static readonly string TYPE_CODE_MASTERCARD = "04";

        public static readonly string TYPE_CODE_OPTIMA = "05";

        public static readonly string TYPE_CODE_VISA = "06";

        public static readonly string TYPE_CODE_BRAVO = "07";

        public static readonly string TYPE_CODE_DINERSCLUB = "08";

        public static readonly string AMEX = "AMEX";

        public static readonly string DISCOVER = "DISCOVER";

        public static readonly string MASTERCARD = "MASTERCARD";

        public static readonly string OPTIMA = "OPTIMA";

        public static readonly string VISA = "VISA";

        public static readonly string BRAVO = "BRAVO";

        public static readonly string DINERSCLUB = "DINERSCLUB";

        /// <summary>
        /// Only four cards have a display name. Optima, Bravo and Diners Club have no display
        /// constant here.
        /// </summary>
        public static readonly string AMEX_DISPLAY = "American Express";

        public static readonly string DISCOVER_DISPLAY = "Discover";

        public static readonly string MASTERCARD_DISPLAY = "Mastercard";

        public static readonly string VISA_DISPLAY = "Visa";

        #endregion

        #region Access licence (XML license request)

        public static readonly string LICENSE_TITLE = "TelleTra";

        public static readonly string LICENSE_SOFTWARE_INSTALLER = "TelleTra";

        public static readonly string ACCESS_REQUEST_USERID = "";

        public static readonly string ACCESS_REQUEST_PASSWORD = "";

        public static readonly string TEST_DEVELOPER_LICENSE = "";

        public static readonly string PROD_DEVELOPER_LICENSE = "";

        public static readonly string TEST_DEFAULT_ACCESS_LICENSE_NUMBER = "";

        public static readonly string PRODUCTION_DEFAULT_ACCESS_LICENSE_NUMBER = "";

        #endregion

        #region Store links and fraud SDK (stand-in in this build)

        public static readonly string GOOGLE_PLAY_URL = "market://details?id=com.dalsalor.telletra";

        public static readonly string APPLE_APPSTORE_URL = "itms-apps://itunes.apple.com/app/telletra";

        public static readonly string SOLVINIA_FPS_SERVER = "";

        public static readonly string SOLVINIA_ORG_ID_PRODUCTION = "";

        public static readonly string SOLVINIA_ORG_ID_TEST = "";

        #endregion
    }
}
