/*
 * Request body derived from WebServiceRequest. It carries the shared Request header, inquiry code,
 * locale, tracking number or info notice, a return reason, special instructions and requester
 * contact details. Unlike the redelivery and reschedule requests, it has no payment, address or
 * date members. Each value is stored as given, with no checks.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class ReturnToSenderRequest : WebServiceRequest
    {
        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        /// <summary>
        /// String flag with no typed meaning here, like the same member on the redelivery and
        /// reschedule requests.
        /// </summary>
        private string trackingNumberInitiatedIndicatorField;

        /// <summary>
        /// Free text; this class checks no list of allowed reasons.
        /// </summary>
        private string returnReasonField;

        /// <summary>
        /// Plural name, matching the redelivery request and differing from SpecialInstruction on
        /// the reschedule request, so it serializes under that default name.
        /// </summary>
        private string specialInstructionsField;

        private ContactInfoType requesterContactInfoField;

        private string iobbField;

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

        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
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

        public string TrackingNumberInitiatedIndicator
        {
            get
            {
                return this.trackingNumberInitiatedIndicatorField;
            }
            set
            {
                this.trackingNumberInitiatedIndicatorField = value;
            }
        }

        public string ReturnReason
        {
            get
            {
                return this.returnReasonField;
            }
            set
            {
                this.returnReasonField = value;
            }
        }

        public string SpecialInstructions
        {
            get
            {
                return this.specialInstructionsField;
            }
            set
            {
                this.specialInstructionsField = value;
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

        public string Iobb
        {
            get
            {
                return this.iobbField;
            }
            set
            {
                this.iobbField = value;
            }
        }
    }
}
#pragma warning restore 1591
