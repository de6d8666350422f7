namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using System;

    /// <summary>
    /// Static members for various Avplus Query Name Types used
    /// </summary>
    public class PackageVisibilityQueryName
    {
        /// <summary>
        /// The values are upper-case strings that differ from the member names. For example,
        /// ReadyForDALSALOR maps to READY_FOR_DALSALOR_PICKUP and Accept maps to
        /// READY_FOR_CONSIGNEE_PICKUP, so look values up by member, not by the spelling of the
        /// name.
        /// </summary>
        public static readonly string Unknown = "UNKNOWN";

        /// <summary>
        ///    Inbound packages.
        /// </summary>
        public static readonly string Inbound = "INBOUND";

        /// <summary>
        ///    DALSALOR Route packages.
        /// </summary>
        public static readonly string ReadyForDALSALOR = "READY_FOR_DALSALOR_PICKUP";

        /// <summary>
        ///    Access packages.
        /// </summary>
        public static readonly string Accept= "READY_FOR_CONSIGNEE_PICKUP";

        /// <summary>
        ///    Single Dispossession Package
        /// </summary>
        public static readonly string Dispossession = "DISPOSSESSION";

        /// <summary>
        ///    All Dispossession Packages
        /// </summary>
        public static readonly string Dispossessions = "DISPOSSESSIONS";

        /// <summary>
        ///    Drop Off Packages.
        /// </summary>
        public static readonly string DropOff = "DROP_OFF";

        /// <summary>
        /// INVALID is a separate value from UNKNOWN. Anything comparing query names must treat the
        /// two differently.
        /// </summary>
        public static readonly string Invalid = "INVALID";

    }
}
