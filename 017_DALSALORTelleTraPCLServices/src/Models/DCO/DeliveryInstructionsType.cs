/*
 * Holds a set of delivery instructions: leave-at text and code, several indicator strings, a
 * security code with a separate decoder value, a ProcessEDN string and the CancelingSecurityCode
 * flag. There is no logic; each property reads and writes its own field. Every member except
 * CancelingSecurityCode is a string that starts as null, so "not set" and "set to empty" stay
 * distinguishable.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DeliveryInstructionsType
    {
        private string leaveAtTextField;

        private string leaveAtCodeField;

        private string shipperRestrictionIndicatorField;

        private string driverReleaseIndicatorField;

        private string applyToOrderIndicatorField;

        private string applyToAllShipmentsEligibileIndicatorField;

        private string authorizationWavedForEDNIndicatorField;

        private string authorizationWavedForASRIndicatorField;

        private string securityCodeDecoderField;

        private string securityCodeField;

        /// <summary>
        /// The only non-string member: as a bool it starts false and has no unset state, unlike the
        /// indicator strings.
        /// </summary>
        private bool cancelingSecurityCodeField;

        private string processEDNField;

        public bool CancelingSecurityCode
        {
            get { return cancelingSecurityCodeField; }
            set { cancelingSecurityCodeField = value; }
        }

        /// <summary>
        /// Stored apart from SecurityCodeDecoder, with neither derived from the other, and setting
        /// CancelingSecurityCode does not clear it.
        /// </summary>
        public string SecurityCode
        {
            get { return securityCodeField; }
            set { securityCodeField = value; }
        }        

        /// <summary>
        /// Free text kept alongside LeaveAtCode; setting one leaves the other as it was, so callers
        /// must keep the two consistent.
        /// </summary>
        public string LeaveAtText
        {
            get
            {
                return this.leaveAtTextField;
            }
            set
            {
                this.leaveAtTextField = value;
            }
        }

        /// <summary>
        /// Indicator strings such as this one carry whatever values the source uses; the class
        /// neither validates them nor converts them to bool.
        /// </summary>
        public string ShipperRestrictionIndicator
        {
            get {
                return shipperRestrictionIndicatorField;
            }
            set {
                shipperRestrictionIndicatorField = value;
            }
        }

        public string DriverReleaseIndicator
        {
            get {
                return driverReleaseIndicatorField;
            }
            set {
                driverReleaseIndicatorField = value;
            }
        }

        public string ApplyToOrderIndicator
        {
            get {
                return applyToOrderIndicatorField;
            }
            set {
                applyToOrderIndicatorField = value;
            }
        }

        public string ApplyToAllShipmentsEligibileIndicator
        {
            get {
                return applyToAllShipmentsEligibileIndicatorField;
            }
            set {
                applyToAllShipmentsEligibileIndicatorField = value;
            }
        }

        public string AuthorizationWavedForEDNIndicator
        {
            get {
                return authorizationWavedForEDNIndicatorField;
            }
            set {
                authorizationWavedForEDNIndicatorField = value;
            }
        }

        public string AuthorizationWavedForASRIndicator
        {
            get {
                return authorizationWavedForASRIndicatorField;
            }
            set {
                authorizationWavedForASRIndicatorField = value;
            }
        }

        public string SecurityCodeDecoder
        {
            get {
                return securityCodeDecoderField;
            }
            set {
                securityCodeDecoderField = value;
            }
        }
            
        public string LeaveAtCode {
            get {
                return leaveAtCodeField;
            }
            set {
                leaveAtCodeField = value;
            }
        }

        /// <summary>
        /// A string rather than a bool, so its values are set by whoever fills it.
        /// </summary>
        public string ProcessEDN {
            get {
                return processEDNField;
            }
            set {
                processEDNField = value;
            }
        }
    }
}
