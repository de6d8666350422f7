namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using System;

    /// <summary>
    /// Static members for various Enum Types used
    /// </summary>
    public class AccessPointIndicatorTypes
    {    
        /// <summary>
        ///    Acceess point supports direct-to-store inbound dispossession.
        /// </summary>
        public static readonly string Direct_To_Retail = "Direct_To_Retail";

        /// <summary>
        ///    Access point does not support multiple carriers.
        /// </summary>
        public static readonly string Not_in_One = "Not_in_One";

        /// <summary>
        ///    Acceess point supports transferring dispossessed packages to other access points.
        /// </summary>
        public static readonly string Retail_to_Retail = "Retail_to_Retail";

        /// <summary>
        ///    Access point is participating in the Pick Up/Drop Off program.
        /// </summary>
        public static readonly string PUDO = "PUDO";

        /// <summary>
        ///    Access point supports EPE (Early Pickup and Early Delivery).
        /// </summary>
        public static readonly string Early_Pickup_Delivery_Time = "Early_Pickup_Delivery_Time";

        /// <summary>
        ///    Access point supports DCO (Diverted for Consignee Pick Up) and
        ///    DCR (Diverted for Customer Return).
        /// </summary>
        public static readonly string DCO_DCR_intercept_accepted = "DCO_DCR_intercept_accepted";

        /// <summary>
        ///    Access point supports payments.
        /// </summary>
        public static readonly string Accepts_Payments = "Accepts_Payments";

        /// <summary>
        ///    Acceess point supports paying for shipping services via payment mechanisms supported at
        ///    the counter(such as cash, debit or credit cards etc.).
        ///    This string is only applicable for Access Points, which accept payment
        /// </summary>
        public static readonly string Pay_At_Store = "Pay_At_Store";

        /// <summary>
        ///    Acceess point supports accepting restricted goods.
        /// </summary>
        public static readonly string Accepts_Restricted_Goods = "Accepts_Restricted_Goods";

        /// <summary>
        ///   Acceess point supports My Choice.
        /// </summary>
        public static readonly string Accepts_My_Choice = "Accepts_My_Choice";

        /// <summary>
        ///   Acceess point supports Mobile Dropoff.
        /// </summary>
        public static readonly string Accepts_Mobile_Dropoff = "Accepts_Mobile_Dropoff";

        /// <summary>
        ///   Acceess point supports Consolidation Returns.
        /// </summary>
        public static readonly string Accepts_Consolidation_Returns = "Accepts_Consolidation_Returns";
    }
}
