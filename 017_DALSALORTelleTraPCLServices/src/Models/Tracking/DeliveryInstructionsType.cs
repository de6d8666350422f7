/*
 * Holds delivery instruction data: a leave-at code with its description and options list, and
 * string flags for the eligibility and existence of leave-at, EDN, security code and driver
 * release. It also holds the security code itself and further request flags. Every flag is a
 * string rather than bool, so values stay exactly as received and callers decide which text counts
 * as true. Properties only store and return their fields. No flag is derived from another, and the
 * options list stays null until set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DeliveryInstructionsType
    {

        private string leaveAtCodeField;

        private string leaveAtDescriptionField;

        private List<OptionsType> leaveAtOptionsField;

        /// <summary>
        /// LeaveAtEligible is stored separately from LeaveAtCode and LeaveAtOptions and is not
        /// checked against them.
        /// </summary>
        private string leaveAtEligibleField;

        /// <summary>
        /// EDN, security code and driver release each come as a pair of Eligible and Exists
        /// strings. The two values in a pair are separate, and setting one never sets the other.
        /// </summary>
        private string eDNEligibleField;

        private string eDNShipperRestrictionExistsField;

        private string eDNExistsField;

        private string securityCodeEligibleField;

        private string securityCodeExistsField;

        private string driverReleaseEligibleField;

        private string driverReleaseExistsField;

        /// <summary>
        /// SecurityCode and SecurityCodeDecoder are two separate strings; nothing here links them
        /// or transforms one into the other.
        /// </summary>
        private string securityCodeField;

        private string securityCodeDecoderField;

        /// <summary>
        /// ProcessEDN, AllowDriverRelease and ApplyToStandingOrder are string flags like the
        /// others. They are held separately from EDNExists and DriverReleaseExists.
        /// </summary>
        private string processEDNField;

        private string allowDriverReleaseField;

        private string applyToStandingOrderField;

        public string LeaveAtCode
        {
            get
            {
                return this.leaveAtCodeField;
            }
            set
            {
                this.leaveAtCodeField = value;
            }
        }

        public string LeaveAtDescription
        {
            get
            {
                return this.leaveAtDescriptionField;
            }
            set
            {
                this.leaveAtDescriptionField = value;
            }
        }

        /// <summary>
        /// JSON for this list goes through JsonWebServiceResponseConvert&lt;OptionsType&gt;. In XML
        /// each option is a separate LeaveAtOptions element with no wrapper.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<OptionsType>))]
        [XmlElement("LeaveAtOptions")]
        public List<OptionsType> LeaveAtOptions
        {
            get
            {
                return this.leaveAtOptionsField;
            }
            set
            {
                this.leaveAtOptionsField = value;
            }
        }

        public string LeaveAtEligible
        {
            get
            {
                return this.leaveAtEligibleField;
            }
            set
            {
                this.leaveAtEligibleField = value;
            }
        }

        public string EDNEligible
        {
            get
            {
                return this.eDNEligibleField;
            }
            set
            {
                this.eDNEligibleField = value;
            }
        }

        public string EDNShipperRestrictionExists
        {
            get
            {
                return this.eDNShipperRestrictionExistsField;
            }
            set
            {
                this.eDNShipperRestrictionExistsField = value;
            }
        }

        public string EDNExists
        {
            get
            {
                return this.eDNExistsField;
            }
            set
            {
                this.eDNExistsField = value;
            }
        }

        public string SecurityCodeEligible
        {
            get
            {
                return this.securityCodeEligibleField;
            }
            set
            {
                this.securityCodeEligibleField = value;
            }
        }

        public string SecurityCodeExists
        {
            get
            {
                return this.securityCodeExistsField;
            }
            set
            {
                this.securityCodeExistsField = value;
            }
        }

        public string DriverReleaseEligible
        {
            get
            {
                return this.driverReleaseEligibleField;
            }
            set
            {
                this.driverReleaseEligibleField = value;
            }
        }

        public string DriverReleaseExists
        {
            get
            {
                return this.driverReleaseExistsField;
            }
            set
            {
                this.driverReleaseExistsField = value;
            }
        }

        public string SecurityCode
        {
            get
            {
                return this.securityCodeField;
            }
            set
            {
                this.securityCodeField = value;
            }
        }

        public string SecurityCodeDecoder
        {
            get
            {
                return this.securityCodeDecoderField;
            }
            set
            {
                this.securityCodeDecoderField = value;
            }
        }

        public string ProcessEDN
        {
            get
            {
                return this.processEDNField;
            }
            set
            {
                this.processEDNField = value;
            }
        }

        public string AllowDriverRelease
        {
            get
            {
                return this.allowDriverReleaseField;
            }
            set
            {
                this.allowDriverReleaseField = value;
            }
        }

        public string ApplyToStandingOrder
        {
            get
            {
                return this.applyToStandingOrderField;
            }
            set
            {
                this.applyToStandingOrderField = value;
            }
        }
    }
}
