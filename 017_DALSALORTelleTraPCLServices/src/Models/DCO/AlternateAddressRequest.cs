/*
 * Carries the data for a request to deliver a shipment to an alternate address, sent as a
 * WebServiceRequest. It holds the same header, tracking, contact, delivery address and payment
 * members as AddressCorrectionRequest, in a different order, plus an Iobb string. All members are
 * plain stored values. No member checks, defaults or links any other.
 */
using System;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class AlternateAddressRequest : WebServiceRequest
    {
        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        private string trackingNumberInitiatedIndicatorField;

        /// <summary>
        /// Card details are one of three payment holders here, next to AccountInformation and
        /// PaypalAccountInformation. PaymentType is kept separately, and nothing in the class ties
        /// it to whichever holder is filled.
        /// </summary>
        private CreditCardInformationType paymentMethodField;

        /// <summary>
        /// The target address, in address book entry form, so it can be converted with
        /// ToLocationInfo; calling that while its AddressInformation is null throws.
        /// </summary>
        private AddressBookEntryType newDeliveryAddressField;

        private ContactInfoType requesterContactInfoField;

        private string specialInstructionsField;

        /// <summary>
        /// Indicators here are strings, so the given text is kept unchanged rather than mapped to
        /// booleans.
        /// </summary>
        private string paymentAuthorizedIndicatorField;

        /// <summary>
        /// The string RequestType property shares its name with the RequestType type of Request. In
        /// a type position C# resolves that name to the type, so both can coexist.
        /// </summary>
        private string requestTypeField;

        private AccountInformationType accountInformationField;

        private string paymentTypeField;

        private PaypalAccountInformationType paypalAccountInformationField;

        /// <summary>
        /// Stored and returned as given; no other member of this class reads it.
        /// </summary>
        private string iobbField;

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

        public CreditCardInformationType PaymentMethod
        {
            get { return paymentMethodField; }
            set { paymentMethodField = value; }
        }

        public AddressBookEntryType NewDeliveryAddress
        {
            get { return newDeliveryAddressField; }
            set { newDeliveryAddressField = value; }
        }

        public ContactInfoType RequesterContactInfo
        {
            get { return requesterContactInfoField; }
            set { requesterContactInfoField = value; }
        }

        public string SpecialInstructions
        {
            get { return specialInstructionsField; }
            set { specialInstructionsField = value; }
        }

        public string PaymentAuthorizedIndicator
        {
            get { return paymentAuthorizedIndicatorField; }
            set { paymentAuthorizedIndicatorField = value; }
        }

        public string RequestType
        {
            get { return requestTypeField; }
            set { requestTypeField = value; }
        }

        public AccountInformationType AccountInformation
        {
            get { return accountInformationField; }
            set { accountInformationField = value; }
        }

        public string PaymentType
        {
            get { return paymentTypeField; }
            set { paymentTypeField = value; }
        }

        public PaypalAccountInformationType PaypalAccountInformation
        {
            get { return paypalAccountInformationField; }
            set { paypalAccountInformationField = value; }
        }

        public string Iobb
        {
            get { return iobbField; }
            set { iobbField = value; }
        }
    }
}
