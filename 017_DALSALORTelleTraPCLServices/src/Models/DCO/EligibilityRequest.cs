/*
 * Carries the inputs of an eligibility inquiry that covers a list of tracking numbers, on top of
 * the members WebServiceRequest supplies. Each property only reads or writes its private backing
 * field, so no value is checked, trimmed or defaulted here. The caller fills the object and it is
 * then serialized, and the property names, not the field names, become the element names.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class EligibilityRequest : WebServiceRequest
    {

        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private System.Collections.Generic.List<string> trackingNumberListField;

        private string infoNoticeField;

        private PackageNumberType eligibilityPackageNumberField;

        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }

        public string InquiryCode
        {
            get
            {
                return this.inquiryCodeField;
            }
            set
            {
                this.inquiryCodeField = value;
            }
        }

        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        /// <summary>
        /// XmlElement makes XmlSerializer write each tracking number as its own TrackingNumberList
        /// element directly inside the request, with no wrapping element; a null list writes
        /// nothing, and an empty list likewise produces no elements.
        /// </summary>
        [XmlElement("TrackingNumberList")]
        public System.Collections.Generic.List<string> TrackingNumberList
        {
            get
            {
                return this.trackingNumberListField;
            }
            set
            {
                this.trackingNumberListField = value;
            }
        }

        public string InfoNotice
        {
            get
            {
                return this.infoNoticeField;
            }
            set
            {
                this.infoNoticeField = value;
            }
        }

        public PackageNumberType EligibilityPackageNumber
        {
            get
            {
                return this.eligibilityPackageNumberField;
            }
            set
            {
                this.eligibilityPackageNumberField = value;
            }
        }
    }
}
