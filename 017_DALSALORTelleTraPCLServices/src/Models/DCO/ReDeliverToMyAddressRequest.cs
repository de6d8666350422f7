/*
 * Request body derived from WebServiceRequest. It bundles the shared Request header, inquiry code,
 * locale, tracking number or info notice, a consignee address, requester contact details and
 * special instructions with a payment section. Payment can be held as a card, an account or PayPal
 * details, with PaymentType and PaymentAuthorizedIndicator as loose strings beside them. Each
 * value is stored as given, and the class does not enforce which combination is filled. With no
 * serializer attributes, the property names are the default element and key names.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class ReDeliverToMyAddressRequest : WebServiceRequest
    {
        /// <summary>
        /// RequestType header object; the reschedule, return-to-sender and delivery-alert requests
        /// each have a field of the same type.
        /// </summary>
        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        /// <summary>
        /// TrackingNumber and InfoNotice are separate identifiers, and nothing here requires either
        /// one to be set or checks that they agree.
        /// </summary>
        private string trackingNumberField;

        private string infoNoticeField;

        /// <summary>
        /// Another string flag with no typed meaning in this class.
        /// </summary>
        private string trackingNumberInitiatedIndicatorField;

        /// <summary>
        /// Typed as CreditCardInformationType although named PaymentMethod. It is one of three
        /// payment holders, alongside AccountInformation and PaypalAccountInformation.
        /// </summary>
        private CreditCardInformationType paymentMethodField;

        private AddressBookEntryType consigneeAddressField;

        private ContactInfoType requesterContactInfoField;

        /// <summary>
        /// Named SpecialInstructions here, while RescheduleDeliveryRequest calls its member
        /// SpecialInstruction. Because property names are the default serialized names, the two
        /// requests send different element and key names for it.
        /// </summary>
        private string specialInstructionsField;

        private string paymentAuthorizedIndicatorField;

        private AccountInformationType accountInformationField;

        /// <summary>
        /// Free text beside the three payment holders; nothing in the class links its value to
        /// which holder is filled.
        /// </summary>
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

        /// <summary>
        /// The consignee address is the only address member in this request and uses the shared
        /// AddressBookEntryType.
        /// </summary>
        public AddressBookEntryType ConsigneeAddress
        {
            get
            {
                return this.consigneeAddressField;
            }
            set
            {
                this.consigneeAddressField = value;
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
