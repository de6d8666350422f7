/*
 * Holds the fields of a will-call request as a mutable data object derived from WebServiceRequest.
 * Every public property reads and writes one private backing field, with no validation, defaults
 * or conversion, so every member stays null until a caller sets it. Indicators, codes, request
 * types and the delivery date are plain strings, so whatever builds or reads the request decides
 * their formats. Payment data can be carried through AccountInformation, PaymentMethod and
 * PaypalAccountInformation at the same time, and nothing here ties any of them to PaymentType.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DCOWillCallRequest : WebServiceRequest
    {
        /// <summary>
        /// Typed as Models.Common.RequestType, written out in full, and unrelated to the string
        /// property named RequestType declared further down.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        private string trackingNumberInitiatedIndicatorField;

        private string requestTypeField;

        private string specialInstructionsField;

        private ContactInfoType requesterContactInfoField;

        private string paymentAuthorizedIndicatorField;

        private AccountInformationType accountInformationField;

        private string paymentTypeField;

        private CreditCardInformationType paymentMethodField;

        private PaypalAccountInformationType paypalAccountInformationField;

        private string deliveryDateField;

        private string iobbField;

        /// <summary>
        /// The common request header object is kept apart from the string RequestType property, and
        /// setting one leaves the other unchanged.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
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

        /// <summary>
        /// Kept exactly as given, with no culture lookup or format check here.
        /// </summary>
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

        /// <summary>
        /// An indicator held as a string, so its accepted values are whatever the caller and the
        /// reader agree on, and null means it was never set.
        /// </summary>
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

        /// <summary>
        /// Named RequesterContactInfo here, while DeliverToDALSALORRetailLocationRequest calls its
        /// ContactInfoType member RequesterContactInformation, so code that fills both requests
        /// from one contact must use each class's own name.
        /// </summary>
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
        
        /// <summary>
        /// Despite the name, this holds only a CreditCardInformationType; PayPal details go in
        /// PaypalAccountInformation and account details in AccountInformation.
        /// </summary>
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

        /// <summary>
        /// An unparsed string, so the caller must produce any date format itself, because nothing
        /// here converts a DateTime.
        /// </summary>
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
