/*
 * Describes one named feature together with its eligibility values and the reasons it is
 * ineligible, both held as lists. The two lists are independent of each other, and either stays
 * null until something assigns it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

using System.Xml.Serialization;
using System.Collections.Generic;



namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class ValueObjectType
    {
        private string featureNameField;
        private List<EligibilityValueType> eligibilityValueField;
        private List<IneligibleReasonType> ineligibleReasonField;

        public string FeatureName
        {
            get
            {
                return this.featureNameField;
            }
            set
            {
                this.featureNameField = value;
            }
        }

        /// <summary>
        /// Each entry maps to its own EligibilityValue element without a wrapper element, and JSON
        /// uses the custom converter for the element type.
        /// </summary>
        [XmlElement("EligibilityValue")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EligibilityValueType>))]
        public List<EligibilityValueType> EligibilityValue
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

        /// <summary>
        /// Mapped the same way as EligibilityValue, using IneligibleReason elements.
        /// </summary>
        [XmlElement("IneligibleReason")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<IneligibleReasonType>))]
        public List<IneligibleReasonType> IneligibleReason
        {
            get
            {
                return this.ineligibleReasonField;
            }
            set
            {
                this.ineligibleReasonField = value;
            }
        }
    }
}
