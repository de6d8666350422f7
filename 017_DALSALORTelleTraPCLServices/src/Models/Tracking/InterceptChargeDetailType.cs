/*
 * Holds the charge amounts and indicators for an intercept, all as raw strings with no parsing or
 * validation.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class InterceptChargeDetailType
    {
        #region Property AccessorialCharge
        public string AccessorialCharge { get; set; }
        #endregion Property AccessorialCharge

        #region Property InterceptCharge
        public string InterceptCharge { get; set; }
        #endregion Property InterceptCharge

        #region Property TransportationCharge
        public string TransportationCharge { get; set; }
        #endregion Property TransportationCharge

        #region Property TotalCharge
        /// <summary>
        /// Stored as received and not computed from the other charges here, so nothing guarantees
        /// it equals their sum.
        /// </summary>
        public string TotalCharge { get; set; }
        #endregion Property TotalCharge

        #region Property InterceptOption
        public string InterceptOption { get; set; }
        #endregion Property InterceptOption

        #region Property ShipperNameIndicator
        /// <summary>
        /// Both indicators are raw strings; no set of allowed values is enforced.
        /// </summary>
        public string ShipperNameIndicator { get; set; }
        #endregion Property ShipperNameIndicator

        #region Property ChargesPaidByShipperIndicator
        public string ChargesPaidByShipperIndicator { get; set; }
        #endregion Property ChargesPaidByShipperIndicator
    }
}
