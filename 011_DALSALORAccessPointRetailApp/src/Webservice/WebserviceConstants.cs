/*
 * Fixed strings for web service calls: configuration key names, request parameter names, keys for
 * REST calls, error codes, and the literal fields of license and commissioning requests. All of
 * them are const, so every referencing assembly copies each value when it is compiled and picks up
 * a change only after it is rebuilt. The package update id format, yyyyMMddHHmmssfff, yields 17
 * digits: four for the year, two each for month, day, hour, minute and second, and three for
 * milliseconds.
 */
namespace DALSALOR.AccessPoint.RetailApp.Webservice
{
    public static class WebserviceConstants
    {
        /// <summary>
        /// The value is a setting name, not an address, and the same holds for the other _URL_KEY
        /// strings. The actual address comes from wherever this name is looked up.
        /// </summary>
        public const string LICENCE_URL_KEY = "LicensingWSURL";

        public const string ACCESSPOINT_URL = "";

        public const string GET_APID_COMMISSION_URL_KEY = "GetAPIDForCommissionWSURL";

        public const string UPLOAD_LOG_REST_URL_KEY = "UploadLogRESTURL";

        /// <summary>
        /// The error codes are strings, so compare them with string equality, because "11112" and
        /// the number 11112 are different types. The timeout code is one above the generic code.
        /// </summary>
        public const string CUSTOM_TIME_OUT_ERROR_CODE = "11112";

        public const string GENERIC_ERROR_CODE = "11111";

        /* ************* New REST services related constants ***********/

        public const string GET_REST_API_BASE_URL = "RestApiBaseUrl";

        /// <summary>
        /// Each _KEY constant for client id, client secret and transaction source is paired with a
        /// _VALUE_REF constant that holds different text, so swapping a key for its reference name
        /// gives a different string.
        /// </summary>
        public const string REST_API_CLIENT_ID_KEY = "x-ibm-client-id";

        public const string REST_API_CLIENT_ID_VALUE_REF = "RestApiclientIdVal";

        public const string REST_API_CLIENT_SECRET_KEY = "x-ibm-client-secret";

        public const string REST_API_CLIENT_SECRET_VALUE_REF = "RestApiclientSecretVal";

        public const string REST_API_TRANSACTION_SRC_KEY = "transactionSrc";

        public const string REST_API_TRANSACTION_SRC_VALUE_REF = "RestApiTransactionSrcVal";

        public const string REST_API_ACCESS_LICENSE_NUMBER = "AccessLicenseNumber";

        public const string REST_API_TRANSACTION_ID_KEY = "transId";



        // Keys for Webservice Calls
        public const string REST_API_KEY_SMART_PICKUP_INDICATOR_DOWNLOAD = "smart_pickup_indicator_download";

        /// <summary>
        /// The REST call keys are lowercase words joined by underscores. Under ordinal comparison
        /// the match is case-sensitive, so each key must keep its exact casing.
        /// </summary>
        public const string REST_API_KEY_COMMISSION_DEVICE = "commission_device";

        public const string REST_API_KEY_SHIPPER = "shipper";

        public const string REST_API_KEY_READ_MESSAGE = "read_message";

        public const string REST_API_KEY_RETRIEVE_MESSAGE = "retrieve_message";

        public const string REST_API_KEY_UPDATE_SHELF_LOCATION = "update_shelf_location";

        public const string REST_API_KEY_VIEW_ACCESSPOINT = "view_accesspoint";

        public const string REST_API_KEY_CONSOLIDATED_RETURN = "returns_consolidatedreturn";

        public const string REST_API_KEY_SEND_SCAN = "returns_send_scan";

        public const string REST_API_KEY_CARTON_STATUS = "returns_carton_status";

        public const string REST_API_KEY_RECEIPT = "receipt";

        public const string REST_API_KEY_EATN_GETPACKAGEINFO = "eatn_getpackageinfo";

        public const string REST_API_KEY_LABELLESS_GETRATE = "labelless_getrate";

        /// <summary>
        /// Unlike the keys around it, this one begins with a capital S, so a lookup using ordinal
        /// comparison matches only that exact casing.
        /// </summary>
        public const string REST_API_KEY_SHIPPINGTICKET_GETRERATE = "Shippingticket_getrerate";

        public const string REST_API_KEY_RETURNS_SHIPPER = "returns_shipper";

        public const string REST_API_KEY_COMMERCIAL_INVOICE = "commercial_invoice";

        public const string REST_API_KEY_INVENTORY_SEARCHPACKAGE = "inventory_searchpackage";

        public const string REST_API_KEY_MY_CHOICE_ENROLLMENT = "my_choice_enrollment";

        public const string REST_API_KEY_INVENTORY_PACKAGEVISIBILITY = "inventory_packagevisibility";
        /* ************* New REST services related constants ***********/

        // App.Config keys
        public const string APP_CONFIG_KEY_DEVELOPER_LICENSE_NUMBER = "DeveloperLicenseNumber";


        /* ********** Consts for the Commission, GetAPIDsForCommission SOAP service ************/

        /* ********** Consts used in both AccessLicense and GetAPIDsForCommissionRequest ********/

        public const string SERVICE_CODE_COUNTRY_CODE = "US";

        /* ********** Consts used in both AccessLicense and GetAPIDsForCommissionRequest ********/


        /* ********** Consts used ONLY in AccessLicense START *******/

        public const string ACCESS_LICENSE_REQ_LANGUAGE_CODE = "EN";

        /// <summary>
        /// The tool id and version are text, so "1.0" is compared exactly as written and not as a
        /// number.
        /// </summary>
        public const string SERVICE_CODE_ONLINE_TOOL_ID = "ACSPNTWSXML";

        public const string SERVICE_CODE_ONLINE_TOOL_VERSION = "1.0";

        public const string DEVELOPER_LICENSE_NUMBER = "YOUR_DEVELOPER_LICENSE_NUMBER";

        public const string SOFTWARE_INSTALLER = "NA";

        public const string SOFTWARE_PRODUCT_NAME = "DALSALOR AccessPoint Mobile";

        public const string SOFTWARE_PROVIDER = "DALSALOR";

        public const string SOFTWARE_VERSION_NUMBER = "1.0";

        public const string ACCESS_LICENSE_REQ_ADDR_LINE_1 = "1 Sample Street";

        public const string ACCESS_LICENSE_REQ_CITY = "Sampletown";

        public const string ACCESS_LICENSE_REQ_STATE = "XX";

        public const string ACCESS_LICENSE_REQ_POSTAL_CODE = "00000";

        /// <summary>
        /// This holds the same text as SERVICE_CODE_COUNTRY_CODE but is a separate constant, so
        /// changing one leaves the other as it is.
        /// </summary>
        public const string ACCESS_LICENSE_REQ_COUNTRY_CODE = "US";

        public const string ACCESS_LICENSE_REQ_PRIMARY_CONTACT_NAME = "Jane Doe";

        public const string ACCESS_LICENSE_REQ_PRIMARY_CONTACT_TITLE = "Product Owner";

        public const string ACCESS_LICENSE_REQ_PRIMARY_CONTACT_EMAIL = "team@company.example";

        public const string ACCESS_LICENSE_REQ_PRIMARY_CONTACT_PHONE = "5550100000";

        public const string ACCESS_LICENSE_REQ_COMPANY_URL = "www.company.example";
        /* ********** Consts used ONLY in AccessLicense END *******/

        /* ********** Consts used in both PackageUpdateRequest and GetAPIDsForCommissionRequest START *******/

        public const string SERVICE_CODE_PACKAGE_UPDATE_ID_FORMATTER = "yyyyMMddHHmmssfff";

        /* DO NOT RENAME THESE FIELDS!!! */
        public const string SERVICE_CODE_IDENTIFIER_CLIENT_APP_VALUE = "REAPTERMINAL";

        public const string SERVICE_CODE_IDENTIFIER_CLIENT_APP_ID = "11";

        /// <summary>
        /// This is a lowercase locale with an underscore, unlike the two-letter "EN" of
        /// ACCESS_LICENSE_REQ_LANGUAGE_CODE, so the two language codes cannot be used in place of
        /// each other.
        /// </summary>
        public const string SERVICE_CODE_LANGUAGE_CODE = "en_us";

        public const string SERVICE_CODE_ROLE = "22";

        public const string REST_SERVICE_IDENTIFIER_TRANSACTION_SRC_VALUE = "Reap-terminal";

        /// <summary>
        /// This matches SERVICE_CODE_IDENTIFIER_CLIENT_APP_VALUE exactly. The plain transaction
        /// source above uses a hyphenated, mixed-case spelling, so the two transaction source
        /// values are not interchangeable.
        /// </summary>
        public const string REST_SERVICE_IDENTIFIER_TRANSACTION_SRC_VALUE_AUTOCOMMISSION = "REAPTERMINAL";

        /* ********** Consts used in both PackageUpdateRequest and GetAPIDsForCommissionRequest END *********/
    }
}
