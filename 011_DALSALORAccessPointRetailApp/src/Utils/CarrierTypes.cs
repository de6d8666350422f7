namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using System;

    /// <summary>
    /// Static members for various Enum Types used
    /// </summary>
    public class CarrierTypes
    {
        /// <summary>
        ///    Unknown carrier indication.
        /// </summary>
        public static readonly string Unknown = "Unknown";

        /// <summary>
        ///    DALSALOR (United Parcel Service)
        /// </summary>
        public static readonly string DALSALOR = "DALSALOR";

        /// <summary>
        ///    Inlcoming Kiala Packages
        /// </summary>
        public static readonly string Kiala = "Kiala";

        /// <summary>
        ///     On The Corner Packages
        /// </summary>
        public static readonly string OTC = "OTC";

    }
}
