/*
 * Request model for an upgrade-service call. It carries the request header, locale, tracking
 * number and the requester's contact details, together with payment data. Payment can be described
 * as card details, account information or a PayPal account, next to a string payment type and an
 * authorization indicator. Every property is a plain accessor over its own private field, so the
 * object holds exactly what callers set and supplies no defaults.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;


using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class UpgradeServiceRequest: WebServiceRequest
    {
        private RequestType requestField;
        private string localeField;
        private string trackingNumberField;
        /// <summary>
        /// A plain string, separate from the RequestType class that types the Request header, even
        /// though the property below shares that name.
        /// </summary>
        private string requestTypeField;
        private ContactInfoType requesterContactInfoField;
        /// <summary>
        /// This free-text type sits beside three separate payment holders, and nothing here links
        /// it to the holder that is filled, so keeping them consistent is up to callers.
        /// </summary>
        private string paymentTypeField;
        private CreditCardInformationType paymentMethodField;
        private AccountInformationType accountInformationField;
        /// <summary>
        /// Stored as a string rather than a bool, so no value check happens here.
        /// </summary>
        private string paymentAuthorizedIndicatorField;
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

        /// <summary>
        /// Returns the string field, not the Request header. Inside this class the name RequestType
        /// in a type position still resolves to the class, so both members coexist.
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
