namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using System;

    /// <summary>
    /// Static members for various Enum Types used
    /// </summary>
    public class CartonSortTypes
    {
        /// <summary>
        /// API for ADD package to Sort Box
        /// </summary>
        public static readonly string TTA_SORT = "TTA_SORT";

        /// <summary>
        /// API for Create Sort Box
        /// </summary>
        public static readonly string TTA_SOFT = "TTA_SOFT";

        /// <summary>
        /// API for Close Sort Box
        /// </summary>
        public static readonly string TTS = "TTS";
    }
}
