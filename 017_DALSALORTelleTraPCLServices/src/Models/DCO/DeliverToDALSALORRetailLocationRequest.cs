/*
 * Holds the fields of a DeliverToDALSALORRetailLocation request as a mutable data object derived
 * from WebServiceRequest. Each public property reads and writes one private backing field with no
 * validation or conversion, and members start as null. It shares most members with
 * DCOWillCallRequest, but adds NotificationAlert and a LocationList of LocationListTypeRequest,
 * has no DeliveryDate, and names its contact member RequesterContactInformation. Indicator, code
 * and type values are strings whose formats are settled outside this class.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DeliverToDALSALORRetailLocationRequest : WebServiceRequest
    {
        /// <summary>
        /// Typed as Models.Common.RequestType, written out in full, and separate from the string
        /// property named RequestType in this class.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        private string trackingNumberInitiatedIndicatorField;

        private NotificationAlertType notificationAlertField;

        private CreditCardInformationType paymentMethodField;

        private string specialInstructionsField;

        /// <summary>
        /// The request-side location list; the matching response uses LocationListTypeResponse,
        /// which is a different type.
        /// </summary>
        private LocationListTypeRequest locationListField;

        private ContactInfoType requesterContactInformationField;

        private string paymentAuthorizedIndicatorField;

        private string requestTypeField;

        private AccountInformationType accountInformationField;

        private string paymentTypeField;

        private PaypalAccountInformationType paypalAccountInformationField;

        private string iobbField;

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

        /// <summary>
        /// Null until set; DCOWillCallRequest has no counterpart to this member.
        /// </summary>
        public NotificationAlertType NotificationAlert
        {
            get
            {
                return this.notificationAlertField;
            }
            set
            {
                this.notificationAlertField = value;
            }
        }

        /// <summary>
        /// Holds a CreditCardInformationType only, while PayPal and account details go in
        /// PaypalAccountInformation and AccountInformation.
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

        public LocationListTypeRequest LocationList
        {
            get
            {
                return this.locationListField;
            }
            set
            {
                this.locationListField = value;
            }
        }

        /// <summary>
        /// Called RequesterContactInfo in DCOWillCallRequest, so code that builds both requests
        /// from one contact must use each class's own member name.
        /// </summary>
        public ContactInfoType RequesterContactInformation
        {
            get
            {
                return this.requesterContactInformationField;
            }
            set
            {
                this.requesterContactInformationField = value;
            }
        }

        /// <summary>
        /// An indicator held as a string, where null means not set and the accepted values are
        /// fixed outside this class.
        /// </summary>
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
        /// A string request type, independent of the Request header object; neither setter touches
        /// the other.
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

        /// <summary>
        /// A free string; nothing here checks that it agrees with whichever of the three payment
        /// members is filled.
        /// </summary>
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
