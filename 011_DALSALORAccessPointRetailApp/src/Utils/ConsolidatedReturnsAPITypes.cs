namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using System;

    /// <summary>
    /// Static members for various Enum Types used
    /// </summary>
    public class ConsolidatedReturnsAPITypes
    {
        /// <summary>
        ///    RMA_VALIDATION API Type.
        /// </summary>        
        public static readonly string RMA_VALIDATION = "RMA_VALIDATION";

        /// <summary>
        ///    RMA_ACCEPTED API Type.
        /// </summary>        
        public static readonly string RMA_ACCEPTED = "RMA_ACCEPTED";

        /// <summary>
        ///    VOID_RMA API Type.
        /// </summary>        
        public static readonly string VOID_RMA = "VOID_RMA";

        /// <summary>
        ///    CARTON_CLOSE API Type.
        /// </summary>        
        public static readonly string CARTON_CLOSE = "CARTON_CLOSE";
    }
}
