/*
 * Request body derived from WebServiceRequest. It carries the shared Request header, inquiry code,
 * locale, tracking number or info notice, requester contact details, a special instruction and a
 * requested delivery date, together with the same three payment holders as the redelivery request.
 * PaymentType, PaymentAuthorizedIndicator and the RequestType string sit beside them as loose
 * text. Nothing ties these together, and every value is stored as given. With no serializer
 * attributes, the property names are the default element and key names.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class RescheduleDeliveryRequest : WebServiceRequest
    {
        /// <summary>
        /// Header object. Its type name is also the name of the string property RequestType below.
        /// C# resolves the name in a type position to the class, so the field declaration still
        /// refers to the header type.
        /// </summary>
        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        private string trackingNumberInitiatedIndicatorField;

        /// <summary>
        /// Card details, one of three payment holders next to AccountInformation and
        /// PaypalAccountInformation; all three can be set together.
        /// </summary>
        private CreditCardInformationType paymentMethodField;

        /// <summary>
        /// Singular name, unlike SpecialInstructions on the redelivery and return-to-sender
        /// requests, so this request serializes under a different default name.
        /// </summary>
        private string specialInstructionField;

        private ContactInfoType requesterContactInfoField;

        /// <summary>
        /// Kept as a string; no date parsing or culture handling is applied, so its format is
        /// whatever the caller assigns.
        /// </summary>
        private string deliveryDateField;

        private string paymentAuthorizedIndicatorField;

        /// <summary>
        /// A plain string, separate from the RequestType header object held in requestField.
        /// </summary>
        private string requestTypeField;

        private AccountInformationType accountInformationField;

        private string paymentTypeField;

        private PaypalAccountInformationType paypalAccountInformationField;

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

        public CreditCardInformationType PaymentMethod
        {
            get
            {
                return this.paymentMethodField;
            }
            set
            {
                this.paymentMethodField = value;
            }
        }

        public string SpecialInstruction
        {
            get
            {
                return this.specialInstructionField;
            }
            set
            {
                this.specialInstructionField = value;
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

        public string DeliveryDate
        {
            get
            {
                return this.deliveryDateField;
            }
            set
            {
                this.deliveryDateField = value;
            }
        }

        public string PaymentAuthorizedIndicator
        {
            get
            {
                return this.paymentAuthorizedIndicatorField;
            }
            set
            {
                this.paymentAuthorizedIndicatorField = value;
            }
        }

        /// <summary>
        /// A string property that shares its name with the RequestType class. Inside this class,
        /// uses of the name as a value refer to this property, while type positions still refer to
        /// the class.
        /// </summary>
        public string RequestType
        {
            get
            {
                return this.requestTypeField;
            }
            set
            {
                this.requestTypeField = value;
            }
        }

        public AccountInformationType AccountInformation
        {
            get
            {
                return this.accountInformationField;
            }
            set
            {
                this.accountInformationField = value;
            }
        }

        public string PaymentType
        {
            get
            {
                return this.paymentTypeField;
            }
            set
            {
                this.paymentTypeField = value;
            }
        }

        public PaypalAccountInformationType PaypalAccountInformation
        {
            get
            {
                return this.paypalAccountInformationField;
            }
            set
            {
                this.paypalAccountInformationField = value;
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
