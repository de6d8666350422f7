/*
 * Maps a choice response for both XmlSerializer and Newtonsoft.Json: status, validation errors,
 * eligibility, charges, enrollment, delivery settings and option lists. Two setters also write the
 * global AppValues.HAS_ACCEPTED_MYCHOICE_TERMS flag, so simply deserializing a response changes
 * app state. Setting Status clears the flag unless the value is "10086", while setting
 * AcceptedTermsOfUseIndicator always sets it, so whichever is assigned last decides the result.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    /// <summary>
    /// XmlType and XmlRoot give XmlSerializer the element name and namespace to expect for this
    /// response.
    /// </summary>
    [XmlType(TypeName = "ResponseType", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Mychoice/v1.0")]
    [XmlRoot("MychoiceResponse", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Mychoice/v1.0", IsNullable = false)]
    public class MyChoiceResponse
    {
        #region Property Status
        private string statusField;
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;

                // A null Status also counts as different, so assigning null clears the flag. This
                // setter never sets the flag to true; a "10086" status just leaves it unchanged.
                if (this.statusField != "10086")
                {
                    AppValues.HAS_ACCEPTED_MYCHOICE_TERMS = false;
                }
            }
        }
        #endregion Property Status

        #region Property StatusMessage
        public string StatusMessage { get; set; }
        #endregion Property StatusMessage

        #region Property ValidationErrorList
        /// <summary>
        /// Lists here use JsonWebServiceResponseConvert for JSON and repeated elements for XML, as
        /// EligibilityOptionList and InEligibilityCategory do below.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ValidationErrorListType>))]
        [XmlElement("ValidationErrorList")]
        public List<ValidationErrorListType> ValidationErrorList { get; set; }
        #endregion Property ValidationErrorList

        #region Property MyChoiceEligibility
        /// <summary>
        /// Its EligibilityType helpers answer per-feature questions, and several of them throw if
        /// its EligibilityValues list is null.
        /// </summary>
        public EligibilityType MyChoiceEligibility { get; set; }
        #endregion Property MyChoiceEligibility

        #region Property ChargesInfo
        public ChargesInfoType ChargesInfo { get; set; }
        #endregion Property ChargesInfo

        #region Property EnrollmentOptions
        public EnrollmentOptionsType EnrollmentOptions { get; set; }
        #endregion Property EnrollmentOptions

        #region Property DeliveryInstructions
        public DeliveryInstructionsType DeliveryInstructions { get; set; }
        #endregion Property DeliveryInstructions

        #region Property DeliveryWindow
        public DeliveryWindowType DeliveryWindow { get; set; }
        #endregion Property DeliveryWindow

        #region Property DcoOptionInfo
        public DcoOptionInfoType DcoOptionInfo { get; set; }
        #endregion Property DcoOptionInfo

        #region Property PackageEligibility
        public PackageEligibilityType PackageEligibility { get; set; }
        #endregion Property PackageEligibility

        #region Property EligibilityOptionList
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EligibilityOptionListType>))]
        [XmlElement("EligibilityOptionList")]
        public List<EligibilityOptionListType> EligibilityOptionList { get; set; }
        #endregion Property EligibilityOptionList

        #region Property IsTrackingServiceCodeDifferentFromQVMI
        /// <summary>
        /// Kept as a string; nothing here converts it to a boolean.
        /// </summary>
        public string IsTrackingServiceCodeDifferentFromQVMI { get; set; }
        #endregion Property IsTrackingServiceCodeDifferentFromQVMI

        #region Property InEligibilityCategory
        [JsonConverter(typeof(JsonWebServiceResponseConvert<InEligibilityCategoryType>))]
        [XmlElement("InEligibilityCategory")]
        public List<InEligibilityCategoryType> InEligibilityCategory { get; set; }
        #endregion Property InEligibilityCategory

        #region Property DeliveryInstructionRemovedCode
        public string DeliveryInstructionRemovedCode { get; set; }
        #endregion Property DeliveryInstructionRemovedCode

        #region Property AcceptedTermsOfUseIndicator
        private string acceptedTermsOfUseIndicatorField;

        public string AcceptedTermsOfUseIndicator
        {
            get
            {
                return this.acceptedTermsOfUseIndicatorField;
            }
            set
            {
                this.acceptedTermsOfUseIndicatorField = value;

                // Sets the flag to true for any assigned value, including null or an empty string.
                // If a deserializer assigns Status after this property with a value other than
                // "10086", the flag ends up false.
                AppValues.HAS_ACCEPTED_MYCHOICE_TERMS = true;
            }
        }
        #endregion Property AcceptedTermsOfUseIndicator

        #region Property FollowMyDeliveryURL
        public string FollowMyDeliveryURL { get; set; }
        #endregion Property FollowMyDeliveryURL

        #region Property ICODInfo 
        /// <summary>
        /// Read from the JSON key ICODInfo into the ICODInfo type, whose own properties carry
        /// explicit keys.
        /// </summary>
        [JsonProperty("ICODInfo")]
        public ICODInfo ICODInfo
        {
            get; set;

        }
        #endregion Property ICODInfo
    }
}
