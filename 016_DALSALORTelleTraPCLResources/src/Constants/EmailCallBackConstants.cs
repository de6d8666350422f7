/*
 * Names the URL paths and query-string parameters that an email or web link can carry into the
 * app, plus the values those parameters may hold. Code that routes an incoming link can compare
 * its path with the schemes, read the named parameters, and match their values against the
 * action-type, action-path and requester codes. Every field is static readonly, so none can be
 * reassigned.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    public static class EmailCallBackConstants
    {
        public static readonly string OLD_TRACK_URL_SCHEME = "/WebTracking/processInputRequest";

        public static readonly string TRACK_URL_SCHEME = "/track";

        public static readonly string TRACKING_MY_CHOICE_URL_SCHEME = "WebTracking/mcRequest";

        public static readonly string PREFERENCE_URL_SCHEME = "/pea/preferences";

        public static readonly string PLANNER_URL_SCHEME = "/mcdp";

        public static readonly string OLD_LOGIN_URL_SCHEME = "/one-to-one/login";

        public static readonly string LOGIN_URL_SCHEME = "/lasso/login";

        public static readonly string MDOT_DOWNLOAD_APP_URL_SCHEME = "/mobile/downloadapp";

        public static readonly string CONSUMERHUB_URL_SCHEME = "/consumerhub";

        public static readonly string DALSALOR_MYCHOICE_URL_SCHEME = "/upsmychoice";

        /// <summary>
        /// Unlike the path-only entries above, this value carries its own URI scheme and host, so
        /// it is a complete address rather than a path fragment.
        /// </summary>
        public static readonly string DALSALOR_MOBILE_REDIRECT_URL_SCHEME = "dordador://www.shippingapp.example";

        public static readonly string QUERY_PARAM_LOCATION = "loc";

        public static readonly string QUERY_PARAM_REQUESTER = "Requester";

        public static readonly string QUERY_PARAM_TRACK_NUMBER = "tracknum";

        /// <summary>
        /// The parameter names mix casing styles ("loc", "Requester", "tracknum"), and a
        /// case-sensitive comparison must match each exactly as written.
        /// </summary>
        public static readonly string QUERY_PARAM_MYCHOICE_ACTION_TYPE = "type";

        public static readonly string QUERY_PARAM_MYCHOICE_ACTION_PATH = "path";

        public static readonly string QUERY_PARAM_PREFERENCE_ALERTS = "alertOptions";

        public static readonly string QUERY_PARAM_PREFERENCE_SHIP_REL = "driverOptions";

        public static readonly string QUERY_PARAM_PREFERENCE_DELIVERY_OPTIONS = "deliveryOptions";

        /// <summary>
        /// Each non-member action code is its member counterpart with a leading "N": NMASR pairs
        /// with MASR, NMCHDL with MCHDL, NMFD with MFD and NMWC with MWC.
        /// </summary>
        public static readonly string QUERY_PARAM_ACTION_TYPE_NON_MEMBER_ASR = "NMASR";

        public static readonly string QUERY_PARAM_ACTION_TYPE_NON_MEMBER_CHANGE_DELIVERY = "NMCHDL";

        public static readonly string QUERY_PARAM_ACTION_TYPE_NON_MEMBER_RESCHEDULE_DELIVERY = "NMFD";

        public static readonly string QUERY_PARAM_ACTION_TYPE_NON_MEMBER_HOLD_AT_DALSALOR = "NMWC";

        public static readonly string QUERY_PARAM_ACTION_TYPE_MEMBER_ASR = "MASR";

        public static readonly string QUERY_PARAM_ACTION_TYPE_MEMBER_CHANGE_DELIVERY = "MCHDL";

        public static readonly string QUERY_PARAM_ACTION_TYPE_MEMBER_RESCHEDULE_DELIVERY = "MFD";

        /// <summary>
        /// These are values for the "path" parameter, a separate set from the action-type values
        /// carried in the "type" parameter.
        /// </summary>
        public static readonly string QUERY_PARAM_ACTION_PATH_MEMBER_DAD = "DAD";

        public static readonly string QUERY_PARAM_ACTION_PATH__MEMBER_LWN = "LWN";

        public static readonly string QUERY_PARAM_ACTION_TYPE_MEMBER_HOLD_AT_DALSALOR = "MWC";

        public static readonly string QUERY_PARAM_REQUESTER_UPGRADE_SUREPORT = "UPGR";

        public static readonly string QUERY_PARAM_REQUESTER_DCR_OPTION = "MSC-UAP";

        public static readonly string QUERY_PARAM_REQUESTER_DAN = "DAN";

        public static readonly string QUERY_PARAM_REQUESTER_NES = "NES";

        public static readonly string QUERY_PARAM_RETURN_TO = "returnto";

        public static readonly string QUERY_PARAM_ACCELERATED_ENROLLMENT_DONE = "acceleratedEnrollmentDone";

        public static readonly string PREFERENCES = "pref";

        public static readonly string QUERY_PARAM_MANAGE_PREFERENCES = "MgePref";
    }
}
