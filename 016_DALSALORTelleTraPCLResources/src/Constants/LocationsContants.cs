/*
 * Holds the codes and limits for location searches: location-type filters, result counts, radii
 * and units, access-point status, and the additional-service, program-type and drop-off-deadline
 * codes. Most entries are static readonly. The const entries are compiled into each caller, so a
 * changed value reaches a caller only after that caller is rebuilt.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class LocationsContants
    {
        /// <summary>
        /// These are three-digit location-type filters. The two-digit LOCATION_TYPE_*_CODE values
        /// further down are a different set, so the store is "002" here but "04" there.
        /// </summary>
        public static readonly string LOCATION_TYPE_ALL_LOCATIONS = "000";

        public static readonly string LOCATION_TYPE_CUSTOMER_CARE_CENTER = "001";

        public static readonly string LOCATION_TYPE_DALSALOR_STORE = "002";

        public static readonly string LOCATION_TYPE_DALSALOR_ALLIANCE = "007";

        public static readonly string LOCATION_TYPE_DALSALOR_ACCESS_POINT_LOCKER = "019";

        public static readonly string LOCATION_TYPE_DALSALOR_ACCESS_POINT = "018";

        /// <summary>
        /// Limits are kept as strings, and a caller that needs a number must parse them;
        /// int.Parse("15") gives 15.
        /// </summary>
        public static readonly string LOCATION_SEARCH_MAX_RESULTS = "15";

        public static readonly string LOCATION_SEARCH_PICKUP_SERVICE_MAX_RESULTS = "10";

        public static readonly string LOCATION_SEARCH_MAX_RADIUS_US = "100";

        public static readonly string LOCATION_SEARCH_UNIT_US = "MI";

        public static readonly string LOCATION_SEARCH_UNIT_OUS = "KM";

        /// <summary>
        /// A radius of 100 appears here as a string, as a double in DEFAULT_LOCATION_SEARCH_RADIUS,
        /// and in two other string fields. Changing one leaves the others at 100.
        /// </summary>
        public const string LOCATION_SEARCH_RADIUS = "100";

        public const double DEFAULT_LOCATION_SEARCH_RADIUS = 100.0;

        public const string LOCATION_MAXIMUM_LIST_SIZE = "50";

        public static readonly string LOCATION_REQUEST_TYPE_SEARCH_BY_RANGE = "01";

        public static readonly string LOCATION_REQUEST_TYPE_SEARCH_BY_ADDRESS = "02";

        public static readonly string LOCATION_ACCESSPOINT_STATUS_INACTIVE = "07";

        public static readonly string ACCESS_POINT_PARCEL_LOCATION_CODE = "039";

        public static readonly string DALSALOR_ACCESS_POINT_SEARCH_RADIUS = "100";

        /// <summary>
        /// Values recur across groups: "007" is both a service code and a location type. A code
        /// therefore only has meaning alongside its option group.
        /// </summary>
        public static readonly string ADDITIONAL_SERVICES_OPTION_CODE = "03";

        public static readonly string ADDITIONAL_SERVICES_PKG_SUPPLIES = "001";

        public static readonly string ADDITIONAL_SERVICES_OFF_SUPPLIES = "002";

        public static readonly string ADDITIONAL_SERVICES_COPY_FAX = "003";

        public static readonly string ADDITIONAL_SERVICES_NOTARY_SERVICE = "009";

        public static readonly string ADDITIONAL_SERVICES_MAILBOX_RENTALS = "004";

        public static readonly string ADDITIONAL_SERVICES_FAXING = "005";

        public static readonly string ADDITIONAL_SERVICES_FREIGHT_SERVICES = "006";

        public static readonly string ADDITIONAL_SERVICES_CRATING = "007";

        /// <summary>
        /// SATURDAY_WILL_CALL and MOBILE_BARCODE_SCANNER both hold "015", so a service code of
        /// "015" matches both fields.
        /// </summary>
        public static readonly string ADDITIONAL_SERVICES_SATURDAY_WILL_CALL = "015";

        public static readonly string ADDITIONAL_SERVICES_DALSALOR_RETURNS = "030";

        public static readonly string ADDITIONAL_SERVICES_FIND_DROP_OFF = "031";

        public static readonly string ADDITIONAL_SERVICES__PAY_DALSALOR_SHIPPING_LABEL = "032";

        public static readonly string ADDITIONAL_SERVICES_STAFFED_LOCATION = "033";

        public static readonly string ADDITIONAL_SERVICES_ACCEPTS_SHIPPING = "034";

        public static readonly string ADDITIONAL_SERVICES_MOBILE_BARCODE_SCANNER = "015";

        public static readonly string LOCATION_TYPE_OPTION_CODE = "02";

        public static readonly string LOCATION_TYPE_DALSALOR_STORE_CODE = "04";

        public static readonly string LOCATION_TYPE_DALSALOR_CUSTOMER_CENTER_CODE = "01";

        public static readonly string LOCATION_TYPE_DALSALOR_DROP_BOX = "03";

        public static readonly string LOCATION_TYPE_DALSALOR_AP = "15";

        public static readonly string LOCATION_TYPE_DALSALOR_AP_LOCKER = "16";

        public static readonly string PROGRAM_TYPE_OPTION_CODE = "04";

        public static readonly string PROGRAM_TYPE_PAY_USING_DALSALOR_ACCOUNT = "07";

        /// <summary>
        /// The deadline codes are not in speed order (ground "001", air "002", express "003",
        /// standard "004"), so they must be matched by value, not ranked.
        /// </summary>
        public static readonly string DROPOFF_DEADLINE_AIR = "002";

        public static readonly string DROPOFF_DEADLINE_GROUND = "001";

        public static readonly string DROPOFF_DEADLINE_STANDARD = "004";

        public static readonly string DROPOFF_DEADLINE_EXPRESS = "003";

        public static readonly string ADDITIONAL_COMMENT_TYPE_CODE_LCO_PICKUP_TIME = "01";

        public static readonly string CODE_LOCATION_TYPE = "01";
    }
}
