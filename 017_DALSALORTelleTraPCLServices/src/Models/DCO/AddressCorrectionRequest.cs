/*
 * Carries the data for a request to change a shipment's delivery address, sent as a
 * WebServiceRequest. It groups a request header, tracking and locale strings, requester contact
 * details, a new delivery address and payment details. Every member is a plain stored value with
 * no validation. AlternateAddressRequest carries the same members plus Iobb.
 */
using System;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class AddressCorrectionRequest : WebServiceRequest
    {
        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        private string trackingNumberInitiatedIndicatorField;

        private string requestTypeField;

        private string specialInstructionsField;

        private ContactInfoType requesterContactInfoField;

        /// <summary>
        /// PaymentType sits beside three payment holders (card, account and PayPal). The class
        /// fills none of them and does not check that only the holder matching PaymentType is set,
        /// so callers decide which one to populate.
        /// </summary>
        private string paymentTypeField;

        private CreditCardInformationType paymentMethodField;

        private AccountInformationType accountInformationField;

        /// <summary>
        /// Kept as a string like the other indicators, so the exact text travels unchanged; nothing
        /// here turns it into a boolean.
        /// </summary>
        private string paymentAuthorizedIndicatorField;

        private PaypalAccountInformationType paypalAccountInformationField;

        /// <summary>
        /// Reuses the address book entry shape, so the new address can be turned into a
        /// LocationInfo through its ToLocationInfo.
        /// </summary>
        private AddressBookEntryType newDeliveryAddressField;

        public RequestType Request
        {
            get { return requestField; }
            set { requestField = value; }
        }

        public string InquiryCode
        {
            get { return inquiryCodeField; }
            set { inquiryCodeField = value; }
        }

        public string Locale
        {
            get { return localeField; }
            set { localeField = value; }
        }

        public string TrackingNumber
        {
            get { return trackingNumberField; }
            set { trackingNumberField = value; }
        }

        public string InfoNotice
        {
            get { return infoNoticeField; }
            set { infoNoticeField = value; }
        }

        public string TrackingNumberInitiatedIndicator
        {
            get { return trackingNumberInitiatedIndicatorField; }
            set { trackingNumberInitiatedIndicatorField = value; }
        }

        /// <summary>
        /// This string property shares its name with the RequestType type used by Request. In a
        /// type position, such as Request's declaration, C# still resolves the name to the type, so
        /// both can coexist.
        /// </summary>
        public string RequestType
        {
            get { return requestTypeField; }
            set { requestTypeField = value; }
        }

        public string SpecialInstructions
        {
            get { return specialInstructionsField; }
            set { specialInstructionsField = value; }
        }

        public ContactInfoType RequesterContactInfo
        {
            get { return requesterContactInfoField; }
            set { requesterContactInfoField = value; }
        }

        public string PaymentType
        {
            get { return paymentTypeField; }
            set { paymentTypeField = value; }
        }

        public CreditCardInformationType PaymentMethod
        {
            get { return paymentMethodField; }
            set { paymentMethodField = value; }
        }

        public AccountInformationType AccountInformation
        {
            get { return accountInformationField; }
            set { accountInformationField = value; }
        }

        public string PaymentAuthorizedIndicator
        {
            get { return paymentAuthorizedIndicatorField; }
            set { paymentAuthorizedIndicatorField = value; }
        }

        public PaypalAccountInformationType PaypalAccountInformation
        {
            get { return paypalAccountInformationField; }
            set { paypalAccountInformationField = value; }
        }

        public AddressBookEntryType NewDeliveryAddress
        {
            get { return newDeliveryAddressField; }
            set { newDeliveryAddressField = value; }
        }
    }
}
