/*
 * Holds one response: a status and status message, an optional list of validation errors,
 * eligibility data, charge details, package eligibility, a list of eligibility options and a URL.
 * All properties only store and return their fields. Any part missing from the data stays null,
 * including both lists, so callers must null-check before iterating or reading nested members.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DCRDataResponseType
    {

        private string statusField;

        private string statusMessageField;

        private List<ValidationErrorListType> validationErrorListField;

        private EligibilityType dCREligibilityField;

        private ChargesInfoType chargesInfoField;

        private PackageEligibilityType dCRPackageEligibilityField;

        private List<EligibilityOptionListType> dCREligibilityOptionListField;

        private string followMyDeliveryURLField;

        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string StatusMessage
        {
            get
            {
                return this.statusMessageField;
            }
            set
            {
                this.statusMessageField = value;
            }
        }

        /// <summary>
        /// JSON for this list goes through
        /// JsonWebServiceResponseConvert&lt;ValidationErrorListType&gt;. In XML each error is its
        /// own ValidationErrorList element with no wrapper.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ValidationErrorListType>))]
        [XmlElement("ValidationErrorList")]
        public List<ValidationErrorListType> ValidationErrorList
        {
            get
            {
                return this.validationErrorListField;
            }
            set
            {
                this.validationErrorListField = value;
            }
        }

        public EligibilityType DCREligibility
        {
            get
            {
                return this.dCREligibilityField;
            }
            set
            {
                this.dCREligibilityField = value;
            }
        }

        /// <summary>
        /// ChargesInfo is a ChargesInfoType, so intercept charges for one option come from
        /// ChargesInfo.getChargeDetail, after checking ChargesInfo itself for null.
        /// </summary>
        public ChargesInfoType ChargesInfo
        {
            get
            {
                return this.chargesInfoField;
            }
            set
            {
                this.chargesInfoField = value;
            }
        }

        public PackageEligibilityType DCRPackageEligibility
        {
            get
            {
                return this.dCRPackageEligibilityField;
            }
            set
            {
                this.dCRPackageEligibilityField = value;
            }
        }

        /// <summary>
        /// Read the same way as ValidationErrorList; in XML each option is a separate
        /// DCREligibilityOptionList element.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EligibilityOptionListType>))]
        [XmlElement("DCREligibilityOptionList")]
        public List<EligibilityOptionListType> DCREligibilityOptionList
        {
            get
            {
                return this.dCREligibilityOptionListField;
            }
            set
            {
                this.dCREligibilityOptionListField = value;
            }
        }

        /// <summary>
        /// Kept as a string; nothing here checks that it is a well-formed URL.
        /// </summary>
        public string FollowMyDeliveryURL
        {
            get
            {
                return this.followMyDeliveryURLField;
            }
            set
            {
                this.followMyDeliveryURLField = value;
            }
        }
    }
}
