/*
 * Carries everything sent to finish an enrollment: header and locale, device and end-user IP
 * details, the enrollment token, payment method and data, account data, a promo code, driver
 * release and code indicators, delivery alerts, media types, a payment token and a default-alerts
 * indicator. It is a WebServiceRequest subclass with plain accessors only. The order in which
 * callers set members does not matter, and no member is checked before sending.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <remarks/>
    public class CompleteEnrollmentRequest : WebServiceRequest
    {
        /// <summary>
        /// This header is written as Request in the common schema namespace; the other members use
        /// the class's default namespace.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private MCELocaleType localeField;

        /// <summary>
        /// The device id and end-user IP are plain strings, and no format check is made on them.
        /// </summary>
        private string deviceIdField;

        private string endUserIPAddressField;

        /// <summary>
        /// An opaque token string; nothing in this class reads its contents.
        /// </summary>
        private string enrollmentTokenField;

        /// <summary>
        /// PaymentMethod is a string selector and the details sit in PaymentInformation. Nothing
        /// here keeps the two consistent.
        /// </summary>
        private string paymentMethodField;

        private PaymentInfoType paymentInformationField;

        private AccountInfoType accountInformationField;

        /// <summary>
        /// When left null, the promo code element is omitted by XmlSerializer, because it has no
        /// nullable setting.
        /// </summary>
        private string promoCodeField;

        /// <summary>
        /// Indicator strings like this one are sent verbatim, and callers choose the values.
        /// </summary>
        private string customerAuthorizeDriverReleaseIndField;

        /// <summary>
        /// The security code and the leave-at code are plain strings with no format check.
        /// </summary>
        private string securityCodeField;

        private string leaveAtCodeField;

        /// <summary>
        /// Each alert becomes its own DeliveryAlerts element with no wrapper, written in list
        /// order.
        /// </summary>
        private List<MCEUpdateDeliveryAlertsType> deliveryAlertsField;

        /// <summary>
        /// The bare XmlElement keeps the default element name SupportedMediaTypes, and the object's
        /// own type decides its inner shape.
        /// </summary>
        private SupportedMediaTypes supportedMediaTypesField;

        private string paypalTokenField;

        private string noDefaultAlertsIndicatorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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

        /// <remarks/>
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


        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public string EnrollmentToken
        {
            get
            {
                return this.enrollmentTokenField;
            }
            set
            {
                this.enrollmentTokenField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElement]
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
        /// Has no remarks tag, but it serializes like the other members, as an element named after
        /// the property when it is not null.
        /// </summary>
        public string PaypalToken
        {
            get
            {
                return paypalTokenField;
            }
            set
            {
                paypalTokenField = value;
            }
        }

        /// <summary>
        /// This indicator has no default; when it is left null, nothing is sent for it.
        /// </summary>
        public string NoDefaultAlertsIndicator
        {
            get
            {
                return noDefaultAlertsIndicatorField;
            }
            set
            {
                noDefaultAlertsIndicatorField = value;
            }
        }
    }

}
