/*
 * Holds thirteen process names as application-wide static strings, each exposed through a property
 * with a public getter and setter over its own private backing field. Because the class is static
 * and the setters are public, any code can replace a name at run time, and every later reader in
 * the application sees the new value. Each field starts as an empty string and the class itself
 * never assigns anything else, so the names in effect are whatever other code has stored.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public static class ProcessName
    {
        /// <summary>
        /// Every pair follows the same pattern: the property reads and writes only its own field,
        /// with no validation, so null or any other string can be stored.
        /// </summary>
        private static string cOMMISION = "";
        public static string COMMISION { get => cOMMISION; set => cOMMISION = value; }

        private static string iNVENTORY_PACKAGES_UPLOAD = "";
        public static string INVENTORY_PACKAGES_UPLOAD { get => iNVENTORY_PACKAGES_UPLOAD; set => iNVENTORY_PACKAGES_UPLOAD = value; }

        private static string gET_INVENTORY_PACKAGES = "";
        public static string GET_INVENTORY_PACKAGES { get => gET_INVENTORY_PACKAGES; set => gET_INVENTORY_PACKAGES = value; }

        private static string gET_DROP_OFF_PACKAGES = "";
        public static string GET_DROP_OFF_PACKAGES { get => gET_DROP_OFF_PACKAGES; set => gET_DROP_OFF_PACKAGES = value; }

        private static string cOMMERCIAL_INVOICE = "";
        public static string COMMERCIAL_INVOICE { get => cOMMERCIAL_INVOICE; set => cOMMERCIAL_INVOICE = value; }

        private static string sUBMIT_SCANS = "";
        public static string SUBMIT_SCANS { get => sUBMIT_SCANS; set => sUBMIT_SCANS = value; }

        private static string sYNC = "";
        public static string SYNC { get => sYNC; set => sYNC = value; }

        private static string rEFRESH_APP_PROFILE = "";
        public static string REFRESH_APP_PROFILE { get => rEFRESH_APP_PROFILE; set => rEFRESH_APP_PROFILE = value; }

        private static string sAVE_AP_DETAILS = "";
        public static string SAVE_AP_DETAILS { get => sAVE_AP_DETAILS; set => sAVE_AP_DETAILS = value; }

        private static string sAVE_AP_DETAILS_PENDING = "";
        public static string SAVE_AP_DETAILS_PENDING { get => sAVE_AP_DETAILS_PENDING; set => sAVE_AP_DETAILS_PENDING = value; }

        private static string uPLOAD = "";
        public static string UPLOAD { get => uPLOAD; set => uPLOAD = value; }

        private static string pURGE_PACKAGE_DETAILS = "";
        public static string PURGE_PACKAGE_DETAILS { get => pURGE_PACKAGE_DETAILS; set => pURGE_PACKAGE_DETAILS = value; }

        private static string rESET_TIMER = "";
        public static string RESET_TIMER { get => rESET_TIMER; set => rESET_TIMER = value; }
    }
}
