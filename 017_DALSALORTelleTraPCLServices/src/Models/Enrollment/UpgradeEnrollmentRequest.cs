/*
 * Request body built on WebServiceRequest for upgrading an enrollment. It holds the shared request
 * header, locale and device details, the enrollment number, payment data in several forms,
 * optional promo and delivery settings, delivery alert updates and a terms-of-use indicator. All
 * members are plain get/set pairs with no validation, so whoever fills the object decides which
 * combination is present. Property names become element names during serialization, and only
 * Request and DeliveryAlerts carry XML attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class UpgradeEnrollmentRequest : WebServiceRequest
    {
        /// <summary>
        /// Inside this class, RequestType in a type position still names the common request type.
        /// Type-name lookup ignores the string property of the same name declared below.
        /// </summary>
        private RequestType requestField;

        private MCELocaleType localeField;

        private string deviceIdField;

        private string endUserIPAddressField;

        private string requestTypeField;

        private string enrollmentNumberField;

        private string paymentMethodField;

        private PaymentInfoType paymentInformationField;

        private AccountInfoType accountInformationField;

        private string promoCodeField;

        private string customerAuthorizeDriverReleaseIndField;

        private string securityCodeField;

        private string leaveAtCodeField;

        private List<MCEUpdateDeliveryAlertsType> deliveryAlertsField;

        private SupportedMediaTypes supportedMediaTypesField;

        private string acceptTermsOfUseIndicatorField;

        private string paypalTokenField;

        /// <summary>
        /// Only this header moves into the common schema namespace named in the attribute. The
        /// other members keep the class's default namespace.
        /// </summary>
        [XmlElement(Namespace = "http://www.carrier.example/XMLSchema/XOLTWS/Common/v1.0")]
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

        public MCELocaleType Locale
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

        public string DeviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }

        public string EndUserIPAddress
        {
            get
            {
                return this.endUserIPAddressField;
            }
            set
            {
                this.endUserIPAddressField = value;
            }
        }

        /// <summary>
        /// A string property that has nothing to do with the Request header despite the shared
        /// name. Its value is sent as given.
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

        public string EnrollmentNumber
        {
            get
            {
                return this.enrollmentNumberField;
            }
            set
            {
                this.enrollmentNumberField = value;
            }
        }

        /// <summary>
        /// The method text, PaymentInformation, AccountInformation and PaypalToken are all
        /// independent of one another, and nothing here ensures they agree.
        /// </summary>
        public string PaymentMethod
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

        public PaymentInfoType PaymentInformation
        {
            get
            {
                return this.paymentInformationField;
            }
            set
            {
                this.paymentInformationField = value;
            }
        }

        public AccountInfoType AccountInformation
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

        public string PromoCode
        {
            get
            {
                return this.promoCodeField;
            }
            set
            {
                this.promoCodeField = value;
            }
        }

        /// <summary>
        /// The indicator is kept as text, not bool, so the exact string set here is what gets
        /// serialized. Under XmlSerializer, a null value leaves the element out.
        /// </summary>
        public string CustomerAuthorizeDriverReleaseInd
        {
            get
            {
                return this.customerAuthorizeDriverReleaseIndField;
            }
            set
            {
                this.customerAuthorizeDriverReleaseIndField = value;
            }
        }

        public string SecurityCode
        {
            get
            {
                return this.securityCodeField;
            }
            set
            {
                this.securityCodeField = value;
            }
        }

        public string LeaveAtCode
        {
            get
            {
                return this.leaveAtCodeField;
            }
            set
            {
                this.leaveAtCodeField = value;
            }
        }

        /// <summary>
        /// Each alert update becomes its own DeliveryAlerts element, with no wrapper. Unlike the
        /// response lists, this one has no JsonConverter, so Newtonsoft treats it as an ordinary
        /// array.
        /// </summary>
        [XmlElement("DeliveryAlerts")]
        public List<MCEUpdateDeliveryAlertsType> DeliveryAlerts
        {
            get
            {
                return this.deliveryAlertsField;
            }
            set
            {
                this.deliveryAlertsField = value;
            }
        }

        /// <summary>
        /// Same SupportedMediaTypes type that VerifyEnrollmentEntityRequest uses. It is null unless
        /// assigned.
        /// </summary>
        public SupportedMediaTypes SupportedMediaTypes
        {
            get
            {
                return this.supportedMediaTypesField;
            }
            set
            {
                this.supportedMediaTypesField = value;
            }
        }

        /// <summary>
        /// A text indicator like CustomerAuthorizeDriverReleaseInd. No default is set, so it stays
        /// null unless assigned.
        /// </summary>
        public string AcceptTermsOfUseIndicator
        {
            get
            {
                return this.acceptTermsOfUseIndicatorField;
            }
            set
            {
                this.acceptTermsOfUseIndicatorField = value;
            }
        }

        public string PaypalToken
        {
            get
            {
                return this.paypalTokenField;
            }
            set
            {
                this.paypalTokenField = value;
            }
        }
    }
}
