/*
 * Holds an eligibility reply: the shared ResponseType plus option, information, category and
 * enrollment data. Four list properties carry a JsonConverter naming JsonWebServiceResponseConvert
 * for their item type, so Json.NET hands reading and writing of those lists to that converter
 * instead of its default array handling, while the string and object properties get default
 * handling. The XML attributes shape the same lists for XmlSerializer, and no field has an
 * initializer, so the lists and strings are null until set.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class EligibilityResponse
    {

        private ResponseType responseField;

        private System.Collections.Generic.List<EligibilityOptionsType> eligibilityOptionsField;

        private System.Collections.Generic.List<EligibilityInformationType> eligibilityInformationField;

        private System.Collections.Generic.List<ValueObjectType> myChoiceEligibilityField;

        private string subStatusCodeField;

        private string displayMessageField;

        private ContactInfoType requesterContactInfoField;

        private System.Collections.Generic.List<IneligibilityCategoryType> ineligibilityCategoryField;

        private string acceptedTermsOfUseIndicatorField;

        private EnrollmentOptionsType enrollmentOptionsField;

        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        /// <summary>
        /// Flat layout: each EligibilityOptionsType item becomes its own EligibilityOptions element
        /// beside the other members, so an XML reader sees repeated siblings rather than one
        /// container element.
        /// </summary>
        [XmlElement("EligibilityOptions")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EligibilityOptionsType>))]
        public System.Collections.Generic.List<EligibilityOptionsType> EligibilityOptions
        {
            get
            {
                return this.eligibilityOptionsField;
            }
            set
            {
                this.eligibilityOptionsField = value;
            }
        }

        [XmlElement("EligibilityInformation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EligibilityInformationType>))]
        public System.Collections.Generic.List<EligibilityInformationType> EligibilityInformation
        {
            get
            {
                return this.eligibilityInformationField;
            }
            set
            {
                this.eligibilityInformationField = value;
            }
        }

        /// <summary>
        /// Unlike the other lists here, this one has no XmlElement, so XmlSerializer wraps the
        /// items in a single MyChoiceEligibility element and names each item ValueObject;
        /// IsNullable = false makes null entries be left out instead of written as nil elements.
        /// </summary>
        [XmlArrayItem("ValueObject", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ValueObjectType>))]
        public System.Collections.Generic.List<ValueObjectType> MyChoiceEligibility
        {
            get
            {
                return this.myChoiceEligibilityField;
            }
            set
            {
                this.myChoiceEligibilityField = value;
            }
        }

        public string SubStatusCode
        {
            get
            {
                return this.subStatusCodeField;
            }
            set
            {
                this.subStatusCodeField = value;
            }
        }

        public string DisplayMessage
        {
            get
            {
                return this.displayMessageField;
            }
            set
            {
                this.displayMessageField = value;
            }
        }

        public ContactInfoType RequesterContactInfo
        {
            get
            {
                return this.requesterContactInfoField;
            }
            set
            {
                this.requesterContactInfoField = value;
            }
        }

        /// <summary>
        /// Written as repeated IneligibilityCategory siblings in XML, the same as
        /// EligibilityOptions; each item holds a code and restriction category pair.
        /// </summary>
        [XmlElement("IneligibilityCategory")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<IneligibilityCategoryType>))]
        public System.Collections.Generic.List<IneligibilityCategoryType> IneligibilityCategory
        {
            get
            {
                return this.ineligibilityCategoryField;
            }
            set
            {
                this.ineligibilityCategoryField = value;
            }
        }

        /// <summary>
        /// Kept as a string, not a bool; this class does no parsing, so callers compare against
        /// whatever text was deserialized.
        /// </summary>
        public string AcceptedTermsOfUseIndicator
        {
            get
            {
                return this.acceptedTermsOfUseIndicatorField;
            }
            set
            {
                this.acceptedTermsOfUseIndicatorField = value;
            }
        }

        /// <summary>
        /// A single nested object, not a list, so it has no converter or XML attribute and gets
        /// default serializer handling; see EnrollmentOptionsType for its members.
        /// </summary>
        public EnrollmentOptionsType EnrollmentOptions
        {
            get
            {
                return this.enrollmentOptionsField;
            }
            set
            {
                this.enrollmentOptionsField = value;
            }
        }
    }
}
