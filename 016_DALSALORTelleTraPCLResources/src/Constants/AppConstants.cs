/*
 * Holds the shared strings and numbers used as keys, codes, formats and routes. Most are fixed
 * literals. The environment-driven ones are read once, when the class is first used, through
 * Setting and Flag, so changing a variable afterwards has no effect on them. APP_DOMAIN and
 * APP_WEB_DOMAIN are writable fields. The expression-bodied URL properties append their fixed
 * paths to whatever those fields hold at each read, while plain fields derived from them are
 * copied once at initialization.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    /// <summary>
    /// App-wide keys, codes and endpoint roots. APP_DOMAIN (the REST API) and APP_WEB_DOMAIN (the
    /// web site) are where the backend lives: they come from the environment variables
    /// TELLETRA_APP_DOMAIN / TELLETRA_APP_WEB_DOMAIN and default to this machine's loopback.
    /// AppDomainUtils may repoint them when the start mode changes. USE_MOCKS (TELLETRA_USE_MOCKS)
    /// makes the program register the mock services; APP_IN_TEST (TELLETRA_APP_IN_TEST) shows the
    /// debug entries.
    /// </summary>
    public static class AppConstants
    {
        /// <summary>
        /// Used when a domain variable is unset, empty or whitespace. As a const, it is built into
        /// the initializers below.
        /// </summary>
        private const string DEFAULT_DOMAIN = "http://127.0.0.1:5080";

        /// <summary>
        /// Unset or whitespace gives the fallback. Otherwise spaces are trimmed and every trailing
        /// slash is removed, so " host:81// " becomes "host:81" and the paths appended below start
        /// with exactly one slash.
        /// </summary>
        private static string Setting(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? fallback : value.Trim().TrimEnd('/');
        }

        /// <summary>
        /// True only for exactly "1" or "true" in any letter case. Unset, "0", "yes", and " true"
        /// with a leading space (the value is not trimmed) all give false.
        /// </summary>
        private static bool Flag(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        #region Environment

        /// <summary>
        /// Not readonly: assigning it later changes what NORMENEX_API_URL and NORMENEX_AUTH_URL
        /// return from then on.
        /// </summary>
        public static string APP_DOMAIN = Setting("TELLETRA_APP_DOMAIN", DEFAULT_DOMAIN);

        /// <summary>
        /// Falls back to TELLETRA_APP_DOMAIN before the default, so that one variable can set both
        /// roots. APP_WEB_DOMAIN_ES_US just below copies this value once. Static initializers run
        /// in text order, so if that line sat above this one it would read null and become just
        /// "/es-us". It also ignores later reassignments of this field.
        /// </summary>
        public static string APP_WEB_DOMAIN = Setting("TELLETRA_APP_WEB_DOMAIN", Setting("TELLETRA_APP_DOMAIN", DEFAULT_DOMAIN));

        /// <summary>The Spanish (US) web site; the same host as APP_WEB_DOMAIN under /es-us.</summary>
        public static string APP_WEB_DOMAIN_ES_US = Setting("TELLETRA_APP_WEB_DOMAIN_ES_US", APP_WEB_DOMAIN + "/es-us");

        public static readonly bool USE_MOCKS = Flag("TELLETRA_USE_MOCKS");

        public static readonly bool APP_IN_TEST = Flag("TELLETRA_APP_IN_TEST");

        #endregion

        #region Resources and separators

        /// <summary>
        /// Manifest resource names made of the default namespace, folder and file name joined by
        /// dots. Lookups by them are case-sensitive, so moving or renaming the XML file breaks the
        /// match.
        /// </summary>
        public static readonly string COUNTRY_INFO_XML_RESOURCE = "DALSALOR.TelleTra.PCL.Resources.Resx.CountryInfoData.xml";

        public static readonly string SUPPORTED_CULTURES_RESOURCE_FILE = "DALSALOR.TelleTra.PCL.Resources.Resx.SupportedCultures.xml";

        public static readonly string XML_NODE_ITEM = "item";

        public static readonly string PIPE_DATA_SEPARATOR = "|";

        public static readonly string HYPHEN_SEPARATOR = "-";

        /// <summary>
        /// A bare line feed rather than Environment.NewLine, so text built with it is the same on
        /// every platform.
        /// </summary>
        public static readonly string NEWLINE = "\n";

        /// <summary>Shipper name line of an address block; {0} is the name.</summary>
        public static readonly string APP_FORMAT_SHIPPER_NAME = "{0}\n";

        #endregion

        #region Request headers and query keys

        /// <summary>
        /// Header and query names: the string value, not the field name, is what goes into a
        /// request.
        /// </summary>
        public static readonly string ACCESS_LICENSE_NUMBER = "AccessLicenseNumber";

        public static readonly string AUTHENTICATION_TOKEN = "AuthenticationToken";

        public static readonly string TRANSACTION_ID = "transId";

        public static readonly string TRANSACTION_SOURCE = "transactionSrc";

        public static readonly string TRANSACTION_SOURCE_DALSALOR_APP = "DALSALOR_APP";

        public static readonly string CLIENT_ID = "ClientId";

        public static readonly string LOC = "loc";

        public static readonly string PASSWORD_KEY = "Password";

        public static readonly string CSRF_TOKEN = "CSRF_TOKEN";

        public static readonly string IOBB_VALUE = "iobb";

        public static readonly string TMID_VALUE = "tmid";

        public static readonly string ENROLLMENT_NUMBER = "ENROLLMENT_NUMBER";

        public static readonly string ENTITY_STATE_ENUM = "ENTITY_STATE_ENUM";

        public static readonly string MCE_ENTITY_TYPE = "MCE_ENTITY_TYPE";

        public static readonly string ENROLLMENT_PAYMENT_MODE = "ENROLLMENT_PAYMENT_MODE";

        public static readonly string UPDATE_SELECTED_ENROLLMENT = "UPDATE_SELECTED_ENROLLMENT";

        public static readonly string TRACKING_REQUEST_INFO_KEY = "TRACKING_REQUEST_INFO_KEY";

        #endregion

        #region Cookies and session keys

        public static readonly string SESSION_COOKIE = "DALSALOR_SESSION";

        public static readonly string SHARED_SESSION = "SHARED_SESSION";

        public static readonly string MOBILE_BACK_COOKIE = "MOBILE_BACK";

        public static readonly string MOBILE_QUOTE_BACK_COOKIE = "MOBILE_QUOTE_BACK";

        public static readonly string MOBILE_SHIP_TOKEN_COOKIE = "MOBILE_SHIP_TOKEN";

        public static readonly string IV_SESSION_KEY = "IV_SESSION_KEY";

        public static readonly string DOAPP_SOLVINIA_SESSION_KEY = "DOAPP_SOLVINIA_SESSION";

        public static readonly string DOAPP_SOLVINIA_CLIENT_ID_KEY = "clientId";

        public static readonly string DOAPP_SOLVINIA_VALUE_KEY = "solviniaId";

        #endregion

        #region Preference keys

        /// <summary>
        /// Keys that values are saved and read back under. Changing a string leaves anything saved
        /// under the old one unread. VERISON_UPDATE_DATE is spelt differently from its value, and
        /// only the value is used as the key.
        /// </summary>
        public static readonly string APP_VERSION = "APP_VERSION";

        public static readonly string VERISON_UPDATE_DATE = "VERSION_UPDATE_DATE";

        public static readonly string IS_BIOMETRIC_ENABLED = "IS_BIOMETRIC_ENABLED";

        public static readonly string MYUPS_LOGIN = "MYUPS_LOGIN";

        public static readonly string IS_DELIVERED_PACKAGE_TOGGLE_ENABLED = "IS_DELIVERED_PACKAGE_TOGGLE_ENABLED";

        public static readonly string IS_HIDE_PACKAGE_TOGGLE_ENABLED = "IS_HIDE_PACKAGE_TOGGLE_ENABLED";

        public static readonly string HIDDEN_SHOWN_SHIPMENT_TRACKING_NUMBERS = "HIDDEN_SHOWN_SHIPMENT_TRACKING_NUMBERS";

        public static readonly string UNCAUGHT_EXCEPTION = "UNCAUGHT_EXCEPTION";

        public static readonly string PACKAGE_MATCHING_SETUP = "PACKAGE_MATCHING_SETUP";

        #endregion

        #region Encryption (EncryptionHandler: AES-CBC, the vector is one 16-byte block)

        /// <summary>
        /// Goes through Setting, so surrounding spaces and any trailing slashes are stripped from
        /// the variable's value before it is used as the key.
        /// </summary>
        public static readonly string SECRET_KEY = Setting("TELLETRA_SECRET_KEY", "telletra-local-secret");

        /// <summary>
        /// The same vector for every encryption. AES-CBC needs a vector exactly one block long, so
        /// any replacement must keep that byte length.
        /// </summary>
        public static readonly string INITVECTOR = "telletra-init-v1";

        #endregion

        #region Status and type codes

        /// <summary>
        /// Codes are strings whose leading zeros are part of the code: "011" matches this constant,
        /// "11" does not.
        /// </summary>
        public static readonly string DELIVERED_STATUS_CODE = "011";

        public static readonly string READY_FOR_PICKUP_STATUS_CODE = "026";

        public static readonly string ORDER_PROCESS_READY_FOR_DALSALOR_CODE = "003";

        public static readonly string BILLING_INFO_VOID_STATUS_CODE = "009";

        public static readonly string ICOD_PAYMENT_STATUS_DUE = "DUE";

        public static readonly string ICOD_PAYMENT_STATUS_PAID = "PAID";

        /// <summary>
        /// Enrollment status and enrollment type use the same two-digit strings ("01" is both
        /// active and basic), so a code only has meaning alongside the field it came from.
        /// </summary>
        public static readonly string ENROLLMENT_STATUS_ACTIVE = "01";

        public static readonly string ENROLLMENT_STATUS_INACTIVE = "02";

        public static readonly string ENROLLMENT_STATUS_PENDING = "03";

        public static readonly string ENROLLMENT_STATUS_SUSPENDED = "04";

        public static readonly string ENROLLMENT_STATUS_CANCELLED = "05";

        public static readonly string ENROLLMENT_STATUS_PINPENDING = "06";

        public static readonly string ENROLLMENT_TYPE_BASIC = "01";

        public static readonly string ENROLLMENT_TYPE_PREMIUM = "02";

        public static readonly string ENROLLMENT_TYPE_EVERGREEN = "03";

        /// <summary>
        /// V and U are the verification states, E and P the entity kinds. As single distinct
        /// letters, no status shares a value with a type.
        /// </summary>
        public static readonly string MATCHING_ENTITY_STATUS_VERIFIED = "V";

        public static readonly string MATCHING_ENTITY_STATUS_UNVERIFIED = "U";

        public static readonly string MATCHING_ENTITY_TYPE_EMAL = "E";

        public static readonly string MATCHING_ENTITY_TYPE_PHONE = "P";

        public static readonly string HOMEPAGE_DELIVERED_GROUP_KEY = "DELIVERED";

        public static readonly string HOMEPAGE_DELIVERED_TO_UAP_GROUP_KEY = "DELIVERED_TO_UAP";

        #endregion

        #region Countries, languages, lengths

        public static readonly string US_COUNTRY_CODE = "US";

        public static readonly string ISRAEL_COUNTRY_CODE = "IL";

        public static readonly string NORWAY_COUNTRY_CODE = "NO";

        public static readonly string INDONESIA_COUNTRY_CODE = "ID";

        public static readonly string THAILAND_COUNTRY_CODE = "TH";

        public static readonly string ANDROID_ENGLISH_LANGUAGE_CODE = "en";

        /// <summary>
        /// Hebrew appears under two codes: "iw", the legacy code Android reports, and "he". Each
        /// constant holds one of them.
        /// </summary>
        public static readonly string ANDROID_HEBREW_CODE = "iw";

        public static readonly string DALSALOR_HEBREW_CODE = "he";

        /// <summary>
        /// Phone digit limits: 10 for US numbers, 15 for OUS_PHONE_MAX_LENGTH, which is also the
        /// longest number E.164 allows.
        /// </summary>
        public static readonly int US_PHONE_MAX_LENGTH = 10;

        public static readonly int OUS_PHONE_MAX_LENGTH = 15;

        public static readonly int DALSALOR_ID_MAX_LENGTH = 64;

        #endregion

        #region Email spec ids (verification emails per language)

        public static readonly string EN_EMAIL_SPEC_ID = "EN";

        public static readonly string CAFR_EMAIL_SPEC_ID = "CAFR";

        public static readonly string DEDE_EMAIL_SPEC_ID = "DEDE";

        public static readonly string ESES_EMAIL_SPEC_ID = "ESES";

        public static readonly string FRFR_EMAIL_SPEC_ID = "FRFR";

        public static readonly string ITIT_EMAIL_SPEC_ID = "ITIT";

        public static readonly string NLNL_EMAIL_SPEC_ID = "NLNL";

        public static readonly string PLPL_EMAIL_SPEC_ID = "PLPL";

        public static readonly string DALSALOR_VERIFICATION_EMAIL_MAILBOX_ADDRESS = "verification@localhost";

        #endregion

        #region Web links (on the web domain)

        /// <summary>{0} web domain, {1} language, {2} country, {3} ICOD id.</summary>
        public static readonly string ICOD_URL = "{0}/icod?loc={1}_{2}&id={3}";

        /// <summary>
        /// Re-read from APP_WEB_DOMAIN on each access and ends in a slash, so the params format
        /// below can follow it directly. With lat 40.5 and lng -3.7 the result ends
        /// "/widget/?lat=40.5&amp;lng=-3.7".
        /// </summary>
        public static string DORDADOR_APP_BASE_URL_WIDGET => APP_WEB_DOMAIN + "/widget/";

        /// <summary>{0} latitude, {1} longitude.</summary>
        public static readonly string DORDADOR_APP_URL_PARAMS_WIDGET = "?lat={0}&lng={1}";

        public static readonly string DORDADOR_SCHEME = "dordador";

        #endregion

        #region Live chat and virtual assistant

        /// <summary>
        /// The PROD and PRE_PROD pairs return the same routes on the current web domain, so the
        /// only thing that tells them apart is APP_WEB_DOMAIN.
        /// </summary>
        public static string LIVE_CHAT_CHAT_URL_PROD => APP_WEB_DOMAIN + "/livechat/chat";

        public static string LIVE_CHAT_CHAT_URL_PRE_PROD => APP_WEB_DOMAIN + "/livechat/chat";

        public static string LIVE_CHAT_DEPLOYMENT_URL_PROD => APP_WEB_DOMAIN + "/livechat/deployment.js";

        public static string LIVE_CHAT_DEPLOYMENT_URL_PRE_PROD => APP_WEB_DOMAIN + "/livechat/deployment.js";

        public static readonly string LIVE_CHAT_ORG_ID_PROD = "";

        public static readonly string LIVE_CHAT_ORG_ID_PRE_PROD = "";

        public static readonly string LIVE_CHAT_DEPLOYMENT_ID = "";

        public static readonly string LIVE_CHAT_QUEUE_ID_KEY = "sfdc_queueId";

        public static readonly string VA_LIVEAGENT_BUTTON_ONLINE = "liveagent_button_online_";

        public static readonly string VA_AUTOMATON = "automaton.data";

        /// <summary>
        /// VA_AUTOMATON followed by "=", the form the key takes inside key=value text.
        /// </summary>
        public static readonly string VA_AUTOMATONREPLACE = "automaton.data=";

        public static readonly string VA_CLICKTOCALL = "ClickToCall";

        public static readonly string VA_CLICKTOCALLFORMREVISED = "ClickToCallFormRevised";

        public static readonly string VA_FIRST_NAME = "firstName";

        public static readonly string VA_LAST_NAME = "lastName";

        public static readonly string VA_PHONE_NUMBER = "phoneNumber";

        #endregion

        #region Normenex chat SDK (stand-in in this build: ids stay empty, automation ids 0)

        public static readonly string NORMENEX_DATA_CENTER = "";

        public static readonly string NORMENEX_CLIENT_ID = "";

        public static readonly string NORMENEX_CLIENT_SECRET = "";

        public static readonly string NORMENEX_TAG_SERVER_NAME = "";

        /// <summary>
        /// Built on APP_DOMAIN, the REST root, rather than the web domain the chat routes above
        /// use, and recomputed on every read.
        /// </summary>
        public static string NORMENEX_API_URL => APP_DOMAIN + "/normenex/api";

        public static string NORMENEX_AUTH_URL => APP_DOMAIN + "/normenex/auth";

        public static readonly int NORMENEX_TIMEOUT_COUNT = 300;

        /// <summary>
        /// The *_KEY strings are names; a field with the same name but no _KEY, where there is one,
        /// holds the value that goes with that name.
        /// </summary>
        public static readonly string NORMENEX_AGENT_GROUP_ID_KEY = "agentGroupId";

        public static readonly string NORMENEX_AGENT_GROUP_ID = "";

        public static readonly string NORMENEX_AUTOMATION_ID_KEY = "automationId";

        public static readonly string NORMENEX_BUSINESS_RULE_ID_KEY = "businessRuleId";

        public static readonly string NORMENEX_BUSINESS_RULE_ID = "";

        public static readonly string NORMENEX_BUSINESS_RULE_ATTRIBUTE_KEY = "businessRuleAttribute";

        public static readonly string NORMENEX_BUSINESS_RULE_ATTRIBUTE_PROD = "";

        public static readonly string NORMENEX_BUSINESS_RULE_ATTRIBUTE_PRE_PROD = "";

        public static readonly string NORMENEX_BUSINESS_UNIT_ID_KEY = "businessUnitId";

        public static readonly string NORMENEX_BUSINESS_UNIT_ID = "";

        public static readonly string NORMENEX_SITE_ID_KEY = "siteId";

        public static readonly string NORMENEX_SITE_ID = "";

        public static readonly string NORMENEX_OPENER_TEXT_KEY = "openerText";

        public static readonly string NORMENEX_DATAPASS_KEY = "datapass";

        public static readonly string NORMENEX_COUNTRY_CODE_TAG = "countryCode";

        public static readonly string NORMENEX_LIVECHAT_ELIGIBLE = "liveChatEligible";

        public static readonly string NORMENEX_TRACKING_NUMBER_KEY = "trackingNumber";

        public static readonly string NORMENEX_PACKAGE_NICKNAME = "packageNickname";

        public static readonly string NORMENEX_CONNECTION_LOST = "Connection lost";

        public static readonly string NORMENEX_INACTVITY_STRING = "Inactivity";

        public static readonly string NORMENEX_MESSAGING_UNAVAILABLE_STRING = "Messaging unavailable";

        public static readonly string NORMENEX_NETWORK_UNAVAILABLE_STRING = "Network unavailable";

        public static readonly int NORMENEX_AUTO_ID_EN_US_CA_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_EN_US_CA_PRE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_EN_UK_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_EN_UK_PRE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_DE_DE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_DE_DE_PRE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_ES_ES_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_ES_ES_PRE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_FR_CA_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_FR_CA_PRE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_FR_FR_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_FR_FR_PRE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_IT_IT_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_IT_IT_PRE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_NL_NL_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_NL_NL_PRE_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_PL_PL_PROD = 0;

        public static readonly int NORMENEX_AUTO_ID_PL_PL_PRE_PROD = 0;

        #endregion

        #region Other SDK ids (stand-ins in this build: ids stay empty)

        public static readonly string APPCENTER_ANDROID_API_KEY_PRODUCTION = "";

        public static readonly string APPCENTER_ANDROID_API_KEY_TEST = "";

        public static readonly string CYNOVIK_BRAND_ID = "";

        public static readonly string CYNOVIK_PROJECT_ID = "";

        public static readonly string UZ_ANDROID_TRACKINGDETAILS_INTERCEPT = "TRACKINGDETAILS_INTERCEPT";

        public static readonly string UZ_ANDROID_DELIVERYPLANNER_INTERCEPT = "DELIVERYPLANNER_INTERCEPT";

        public static readonly string UZ_ANDROID_MEASUREPACKAGE_INTERCEPT = "MEASUREPACKAGE_INTERCEPT";

        #endregion
    }
}
