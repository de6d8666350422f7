namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Fixed values of the service contracts: number and date formats, scan type codes and flags.
    /// </summary>
    public static class BusinessConstant
    {
        /// <summary>
        /// Codes are sent as two-digit strings ("01").
        /// </summary>
        public const string TwoDigitStringFormat = "D2";

        /// <summary>
        /// The response status code of a successful call.
        /// </summary>
        public const string ValStatusSuccess = "1";

        public const string ShortTimeStampFormatter = "yyyyMMdd";

        /// <summary>
        /// The time appended to a date that came without one.
        /// </summary>
        public const string ShortTimeStampDefaultTimeFormatter = "000000";

        public const string FileTimeFormatter = "yyyyMMddHHmmss";

        public const string TimeStampFormatter = "yyyyMMddHHmmss";

        /// <summary>
        /// Scan type code of a drop-off.
        /// </summary>
        public const string ScanXD = "XD";

        /// <summary>
        /// Scan type code of a drop-off of a prelabelled package.
        /// </summary>
        public const string Scan5D = "5D";

        public const string Yes = "Y";

        /// <summary>
        /// Marks the access point's default printer in its profile.
        /// </summary>
        public const string DefaultPrintIndicator = "Y";
    }
}
