/*
 * Describes eligibility for one action: the action type, an eligibility value, one ineligible
 * reason code and text, and a list of further ineligible reason codes. All scalar values are
 * strings stored as received. The single IneligibleReasonCode and IneligibleReasonText are held
 * apart from the IneligibleReasonCodes list, and nothing here keeps them consistent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class EligibilityAction
    {

        private string actionTypeField;

        private string eligibilityValueField;

        private string ineligibleReasonCodeField;

        private string ineligibleReasonTextField;

        private List<IneligibleReasonCodesType> ineligibleReasonCodesField;

        public string ActionType
        {
            get
            {
                return this.actionTypeField;
            }
            set
            {
                this.actionTypeField = value;
            }
        }

        /// <summary>
        /// EligibilityValue is text, so callers must compare it against the exact string received.
        /// </summary>
        public string EligibilityValue
        {
            get
            {
                return this.eligibilityValueField;
            }
            set
            {
                this.eligibilityValueField = value;
            }
        }

        public string IneligibleReasonCode
        {
            get
            {
                return this.ineligibleReasonCodeField;
            }
            set
            {
                this.ineligibleReasonCodeField = value;
            }
        }

        public string IneligibleReasonText
        {
            get
            {
                return this.ineligibleReasonTextField;
            }
            set
            {
                this.ineligibleReasonTextField = value;
            }
        }

        /// <summary>
        /// JSON for this list goes through
        /// JsonWebServiceResponseConvert&lt;IneligibleReasonCodesType&gt;. In XML each code is a
        /// separate IneligibleReasonCodes element with no wrapper, and the list stays null until
        /// set.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<IneligibleReasonCodesType>))]
        [XmlElement("IneligibleReasonCodes")]
        public List<IneligibleReasonCodesType> IneligibleReasonCodes
        {
            get
            {
                return this.ineligibleReasonCodesField;
            }
            set
            {
                this.ineligibleReasonCodesField = value;
            }
        }
    }
}
