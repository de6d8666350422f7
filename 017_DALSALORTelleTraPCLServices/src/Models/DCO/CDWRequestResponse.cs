/*
 * Payload models for the CDW, DCO cancel and DCO rate calls and the types nested in them. Request
 * classes derive from WebServiceRequest and carry a common RequestType header, locale and tracking
 * number; response classes carry a common ResponseType plus charge, count or enrollment data, and
 * the Ext classes place a response inside a WebServiceResponseExt. Most members are plain get/set
 * pairs over raw strings, and list members get XmlElement names and a
 * JsonWebServiceResponseConvert converter. ContactInfoType is the exception: it builds
 * ValidationFieldData objects for name, email and phone-display input, picks a phone type by flow,
 * and raises property-change notifications.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    using System.Collections.Generic;
    using DALSALOR.TelleTra.PCL.Services.Definitions;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    using DALSALOR.TelleTra.PCL.Services.Models.Response;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    using Newtonsoft.Json;
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    
    
    /// <remarks/>
    public class CDWRequest : WebServiceRequest 
    {
        
        /// <summary>
        /// Common header shared with the other request classes; null until the caller sets it.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private string localeField;

        /// <summary>
        /// Sent as given; no format check is made in this class.
        /// </summary>
        private string trackingNumberField;
        
        /// <summary>
        /// Delivery times for the request; null unless assigned.
        /// </summary>
        private DeliveryTimesType deliveryTimesField;
        
        /// <summary>
        /// Card details for payment. A new CreditCardInformationType already holds an empty
        /// BillingAddress, so an instance assigned here can have its address members filled
        /// straight away.
        /// </summary>
        private CreditCardInformationType paymentMethodField;
        
        /// <summary>
        /// Indicator and payment type are raw strings; their allowed values are not checked here.
        /// </summary>
        private string paymentAuthorizedIndicatorField;
        
        private string paymentTypeField;
        
        /// <summary>
        /// The payment-related members are independent of each other; setting one leaves the others
        /// as they were.
        /// </summary>
        private AccountInformationType accountInformationField;
        
        private PaypalAccountInformationType paypalAccountInformationField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        
        /// <remarks/>
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        /// <remarks/>
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public DeliveryTimesType DeliveryTimes {
            get {
                return this.deliveryTimesField;
            }
            set {
                this.deliveryTimesField = value;
            }
        }
        
        /// <remarks/>
        public CreditCardInformationType PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentAuthorizedIndicator {
            get {
                return this.paymentAuthorizedIndicatorField;
            }
            set {
                this.paymentAuthorizedIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        /// <remarks/>
        public AccountInformationType AccountInformation {
            get {
                return this.accountInformationField;
            }
            set {
                this.accountInformationField = value;
            }
        }
        
        /// <remarks/>
        public PaypalAccountInformationType PaypalAccountInformation {
            get
            {
                return this.paypalAccountInformationField;
            }
            set
            {
                this.paypalAccountInformationField = value;
            }
        }
    }

    /// <remarks/>
    public class CDWResponse
    {
        
        /// <summary>
        /// Common status block of the CDW reply, filled from the payload.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;
        
        /// <summary>
        /// A single charge breakdown, whereas DCORateResponse holds a list of
        /// ChargeInformationType.
        /// </summary>
        private ChargeInformationType chargeInformationField;
        
        /// <summary>
        /// Counts are strings, so numeric comparison needs parsing first: as text, "10" sorts
        /// before "9".
        /// </summary>
        private string remainingCDWCountField;
        
        private string totalCDWCountField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        /// <remarks/>
        public ChargeInformationType ChargeInformation {
            get {
                return this.chargeInformationField;
            }
            set {
                this.chargeInformationField = value;
            }
        }
        
        /// <remarks/>
        public string RemainingCDWCount {
            get 
            {
               return this.remainingCDWCountField;
            }
            set{
                this.remainingCDWCountField = value;
            }
        }
        
        /// <remarks/>
        public string TotalCDWCount {
            get {
                return this.totalCDWCountField;
            }
            set {
                this.totalCDWCountField = value;
            }
        }
    }

    /// <remarks/>
    public class CDWResponseExt : WebServiceResponseExt
    {
        /// <summary>
        /// The CDW reply nested inside the extended wrapper; null until set or deserialized.
        /// </summary>
        public CDWResponse CDWResponse { get; set; }
    }

    /// <summary>
    /// Charge breakdown for one tracking number, used on its own in CDWResponse and as list items
    /// in DCORateResponse. Amounts, weights, dates and indicators are all strings exactly as
    /// exchanged; getChargeDetail is the only logic.
    /// </summary>
    public class ChargeInformationType
    {
        private string trackingNumberField;

        /// <summary>
        /// Charge amounts are strings, so any sum or comparison must parse them, with
        /// ChargeCurrency giving their currency.
        /// </summary>
        private string accessorialChargeField;

        private string interceptChargeField;

        private string transportationChargeField;

        /// <summary>
        /// Per-tax entries. TotalTax holds a separate total string, and nothing in this class keeps
        /// the two in step.
        /// </summary>
        private List<TaxesType> taxesField;

        private string totalTaxField;

        private string totalChargeField;

        private string chargeCurrencyField;

        /// <summary>
        /// Detail rows that getChargeDetail searches; null when the payload has none.
        /// </summary>
        private List<InterceptChargeDetailType> interceptChargeDetailField;

        /// <summary>
        /// Date kept as text in whatever format the payload uses; no parsing happens here.
        /// </summary>
        private string estimatedDeliveryDateField;

        private string residentialIndicatorField;

        /// <summary>
        /// Service and oversize codes are raw strings with no lookup or check in this class.
        /// </summary>
        private string downgradeServiceCodeField;

        private string oversizeCodeField;

        private string serviceCodeField;

        private string serviceDescriptionField;

        private string packagingTypeField;

        /// <summary>
        /// Weight and its unit are separate strings, so a value such as "2.5" only has meaning
        /// together with PackageWeightUOM.
        /// </summary>
        private string packageWeightField;

        private string packageWeightUOMField;

        private string additionalHandlingIndicatorField;

        /// <summary>
        /// The name and the indicator that goes with it are stored independently; this class does
        /// not hide the name when the indicator is unset.
        /// </summary>
        private string shipperNameField;

        private string displayShipperNameIndicatorField;

        /// <summary>
        /// Strings saying who pays which charges; each is stored as received and none affects
        /// another.
        /// </summary>
        private string chargesPaidByShipperIndicatorField;

        private string transportationChargesPaidByShipperIndicatorField;

        private string shipperMsgDisplayForTransportationChargesIndicatorField;

        private string chargesPaidByThirdPartyShipperIndicatorField;

        private string taxDisclaimerCodeField;

        /// <summary>
        /// Total before tax, kept alongside TotalCharge; neither is computed from the other here.
        /// </summary>
        private string preTaxTotalChargeField;

        /// <remarks/>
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

        /// <remarks/>
        public string AccessorialCharge
        {
            get
            {
                return this.accessorialChargeField;
            }
            set
            {
                this.accessorialChargeField = value;
            }
        }

        /// <remarks/>
        public string InterceptCharge
        {
            get
            {
                return this.interceptChargeField;
            }
            set
            {
                this.interceptChargeField = value;
            }
        }

        /// <remarks/>
        public string TransportationCharge
        {
            get
            {
                return this.transportationChargeField;
            }
            set
            {
                this.transportationChargeField = value;
            }
        }

        /// <remarks/>
        [XmlElement("Taxes")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<TaxesType>))]
        public List<TaxesType> Taxes
        {
            // XmlElement("Taxes") makes XmlSerializer write each item as its own Taxes element
            // with no wrapper, so repeated Taxes elements in a payload fill this list. JSON goes
            // through JsonWebServiceResponseConvert for TaxesType.
            get { return taxesField; }
            set { taxesField = value; }
        }

        /// <remarks/>
        public string TotalTax
        {
            get
            {
                return this.totalTaxField;
            }
            set
            {
                this.totalTaxField = value;
            }
        }

        /// <remarks/>
        public string TotalCharge
        {
            get
            {
                return this.totalChargeField;
            }
            set
            {
                this.totalChargeField = value;
            }
        }

        /// <remarks/>
        public string ChargeCurrency
        {
            get
            {
                return this.chargeCurrencyField;
            }
            set
            {
                this.chargeCurrencyField = value;
            }
        }

        /// <remarks/>
        [XmlElement("InterceptChargeDetail")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<InterceptChargeDetailType>))]
        public List<InterceptChargeDetailType> InterceptChargeDetail
        {
            // Same flat XML layout as Taxes: each item is a repeated InterceptChargeDetail
            // element, and JSON uses the converter for InterceptChargeDetailType.
            get { return interceptChargeDetailField; }
            set { interceptChargeDetailField = value; }
        }

        /// <remarks/>
        public string EstimatedDeliveryDate
        {
            get
            {
                return this.estimatedDeliveryDateField;
            }
            set
            {
                this.estimatedDeliveryDateField = value;
            }
        }

        /// <remarks/>
        public string ResidentialIndicator
        {
            get
            {
                return this.residentialIndicatorField;
            }
            set
            {
                this.residentialIndicatorField = value;
            }
        }

        /// <remarks/>
        public string DowngradeServiceCode
        {
            get
            {
                return this.downgradeServiceCodeField;
            }
            set
            {
                this.downgradeServiceCodeField = value;
            }
        }

        /// <remarks/>
        public string OversizeCode
        {
            get
            {
                return this.oversizeCodeField;
            }
            set
            {
                this.oversizeCodeField = value;
            }
        }

        /// <remarks/>
        public string ServiceCode
        {
            get
            {
                return this.serviceCodeField;
            }
            set
            {
                this.serviceCodeField = value;
            }
        }

        /// <remarks/>
        public string ServiceDescription
        {
            get
            {
                return this.serviceDescriptionField;
            }
            set
            {
                this.serviceDescriptionField = value;
            }
        }

        /// <remarks/>
        public string PackagingType
        {
            get
            {
                return this.packagingTypeField;
            }
            set
            {
                this.packagingTypeField = value;
            }
        }

        /// <remarks/>
        public string PackageWeight
        {
            get
            {
                return this.packageWeightField;
            }
            set
            {
                this.packageWeightField = value;
            }
        }

        /// <remarks/>
        public string PackageWeightUOM
        {
            get
            {
                return this.packageWeightUOMField;
            }
            set
            {
                this.packageWeightUOMField = value;
            }
        }

        /// <remarks/>
        public string AdditionalHandlingIndicator
        {
            get
            {
                return this.additionalHandlingIndicatorField;
            }
            set
            {
                this.additionalHandlingIndicatorField = value;
            }
        }

        /// <remarks/>
        public string ShipperName
        {
            get
            {
                return this.shipperNameField;
            }
            set
            {
                this.shipperNameField = value;
            }
        }

        /// <remarks/>
        public string DisplayShipperNameIndicator
        {
            get
            {
                return this.displayShipperNameIndicatorField;
            }
            set
            {
                this.displayShipperNameIndicatorField = value;
            }
        }

        /// <remarks/>
        public string ChargesPaidByShipperIndicator
        {
            get
            {
                return this.chargesPaidByShipperIndicatorField;
            }
            set
            {
                this.chargesPaidByShipperIndicatorField = value;
            }
        }

        /// <remarks/>
        public string TransportationChargesPaidByShipperIndicator
        {
            get
            {
                return this.transportationChargesPaidByShipperIndicatorField;
            }
            set
            {
                this.transportationChargesPaidByShipperIndicatorField = value;
            }
        }

        /// <remarks/>
        public string ShipperMsgDisplayForTransportationChargesIndicator
        {
            get
            {
                return this.shipperMsgDisplayForTransportationChargesIndicatorField;
            }
            set
            {
                this.shipperMsgDisplayForTransportationChargesIndicatorField = value;
            }
        }

        /// <remarks/>
        public string ChargesPaidByThirdPartyShipperIndicator
        {
            get
            {
                return this.chargesPaidByThirdPartyShipperIndicatorField;
            }
            set
            {
                this.chargesPaidByThirdPartyShipperIndicatorField = value;
            }
        }

        /// <remarks/>
        public string TaxDisclaimerCode
        {
            get
            {
                return this.taxDisclaimerCodeField;
            }
            set
            {
                this.taxDisclaimerCodeField = value;
            }
        }

        /// <remarks/>
        public string PreTaxTotalCharge
        {
            get
            {
                return this.preTaxTotalChargeField;
            }
            set
            {
                this.preTaxTotalChargeField = value;
            }
        }

        /// <summary>
        /// Returns the first InterceptChargeDetail item whose InterceptOption equals
        /// interceptOption, or null when the list is null or no item matches. With items whose
        /// options are "A" and "B", passing "B" gives the second item and passing "C" gives null.
        /// </summary>
        public InterceptChargeDetailType getChargeDetail(string interceptOption)
        {
            // Guards the Find call, since calling a method on a null list would throw.
            if (InterceptChargeDetail != null)
            {
                // Find stops at the first match, so when options repeat, the earliest item in list
                // order wins.
                return InterceptChargeDetail.Find(x => x.InterceptOption.Equals(interceptOption));
            }
            return null;
        }
    }

    /// <summary>
    /// Requester contact details with UI validation. Name, email and phone-display indicator are
    /// backed by ValidationFieldData objects built in Initialize, while the two phones are plain
    /// PhoneType references whose setters raise change notifications.
    /// </summary>
    public class ContactInfoType : ModelBase
    {
        public const string ValidEmailRegexPattern = "^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$";

        /// <summary>
        /// Passed as maxLength to the requester-name field.
        /// </summary>
        private const int REQUESTER_NAME_MAX_LENGTH = 35;

        /// <summary>
        /// Stored before the phone is created, because the flow-specific phone constructors take
        /// it.
        /// </summary>
        private string _countryCode;
        /// <summary>
        /// ReceiverPhone starts as a plain PhoneType whatever the flow, while Phone gets its type
        /// from the flow in the constructor.
        /// </summary>
        private PhoneType _receiverPhone = new PhoneType();
        private PhoneType _phone;

        /// <summary>
        /// The field-data objects are left out of JSON; the string properties that read and write
        /// their Value are what get serialized.
        /// </summary>
        [JsonIgnore]
        public IValidationFieldData<string, object> RequesterNameFieldData { get; private set; }
        [JsonIgnore]
        public IValidationFieldData<string, object> EmailAddressFieldData { get; private set; }
        [JsonIgnore]
        public IValidationFieldData<string, object> DisplayPhoneNumberIndicatorFieldData { get; private set; }

        /// <summary>
        /// Chooses which phone type the constructor creates. The aliases share values:
        /// DELIVERY_CHANGE and ALTERNATE_ADDRESS_REQUESTER_ADDRESS equal DCO (0), and Vacation
        /// equals Enrollment (1), so they behave exactly like those members; SelectedAppLocale is
        /// 2.
        /// </summary>
        public enum Flow
        {
            DCO = 0,
            Enrollment,
            SelectedAppLocale,
            // Flows named by the screens, each with the phone rules of the flow above it belongs to.
            DELIVERY_CHANGE = DCO,
            ALTERNATE_ADDRESS_REQUESTER_ADDRESS = DCO,
            Vacation = Enrollment
        }

        /// <summary>
        /// Order matters: the country code is stored first so the flow's phone can use it, then
        /// Initialize builds the field-data objects that RequesterName, EMailAddress and
        /// DisplayPhoneNumberIndicator read. With the defaults, Phone is a plain PhoneType and the
        /// country code is null.
        /// </summary>
        public ContactInfoType(Flow flow = Flow.SelectedAppLocale, string countryCode = null)
        {
            _countryCode = countryCode;
            changePhoneValidationBasedOnAppFlow(flow);
            Initialize();
        }

        public string RequesterName
        {
            // Reads and writes go straight to the field data, so the ValueChanged handler on that
            // object is what raises the RequesterName notification.
            get { return RequesterNameFieldData.Value; }
            set { RequesterNameFieldData.Value = value; }
        }

        public PhoneType ReceiverPhone
        {
            get { return _receiverPhone; }
            set
            {
                // Compares references: assigning the same instance raises nothing, while a
                // different instance raises a notification even when its contents are equal.
                if (!ReferenceEquals(value, _receiverPhone))
                {
                    _receiverPhone = value;
                    OnPropertyChanged();
                }
            }
        }

        public PhoneType Phone
        {
            get { return _phone; }
            set
            {
                // Same reference check as ReceiverPhone; replacing a phone with null raises one
                // notification.
                if (!ReferenceEquals(value, _phone))
                {
                    _phone = value;
                    OnPropertyChanged();
                }
            }
        }

        public string EMailAddress
        {
            get { return EmailAddressFieldData.Value; }
            set { EmailAddressFieldData.Value = value; }
        }

        public string DisplayPhoneNumberIndicator
        {
            get { return DisplayPhoneNumberIndicatorFieldData.Value; }
            set { DisplayPhoneNumberIndicatorFieldData.Value = value; }
        }

        private void Initialize()
        {
            // Requester name: required, capped at REQUESTER_NAME_MAX_LENGTH (35), with word
            // capitalization. Its only check is the handler passed for focused validation, which
            // carries the contact-name error message.
            RequesterNameFieldData = new ValidationFieldData<string, object>
            (rawValue: null,
                placeHolder: Resources.Resx.AppStringResources.full_name_text,
                fieldMask: null,
                dependencyValue: null,
                preventUserInput: true,
                clearInput: false,
                isRequired: true,
                maxLength: REQUESTER_NAME_MAX_LENGTH,
                keyboardType: KeyboardType.Default,
                autoCapitalization: AutoCapitalizationOption.Words,
                phoneMask: null,
                pickerData: null,
                pickerImage: null,
                enableEditWhenPickerValue: false,
                enabledInView: true,
                validateFocusedHandler: new NullOrEmptyStringCheckerAndErrorNotifier { ErrorMessage = Resources.Resx.AppStringResources.contextualError_provideContactName }.Handler,
                validateInputHandler: null);

            // Settings for the email field, passed positionally below in the same parameter order
            // as the named call above.
            string placeHolder = Resources.Resx.AppStringResources.email;
            bool preventUserInput = true;
            bool clearInput = false;
            bool isRequired = true;
            // No length cap on the email; only the two handlers below limit what is accepted.
            int maxLength = int.MaxValue;
            KeyboardType keyboardType = KeyboardType.Email;
            AutoCapitalizationOption autoCapitalizationOption = AutoCapitalizationOption.None;

            EmailAddressFieldData = new ValidationFieldData<string, object>
            (null,
                placeHolder,
                null,
                null,
                preventUserInput,
                clearInput,
                isRequired,
                maxLength,
                keyboardType,
                autoCapitalizationOption,
                null,
                null,
                null,
                false,
                true,
                new NullOrEmptyStringCheckerAndErrorNotifier
                {
                    HandlingOptions = UIValidationContext.UnFocused | UIValidationContext.Ready,
                    ErrorNotificationOptions = UIValidationContext.UnFocused | UIValidationContext.Ready,
                    ErrorMessage = Resources.Resx.AppStringResources.missingRequiredField
                }.Handler,
                new RegexBasedValidatorAndErrorNotifier
                {
                    HandlingOptions = UIValidationContext.UnFocused | UIValidationContext.Ready,
                    ErrorNotificationOptions = UIValidationContext.UnFocused | UIValidationContext.Ready,
                    ErrorMessage = Resources.Resx.AppStringResources.emailInvalidException,
                    ValidPattern = ValidEmailRegexPattern
                }.Handler);

            // Display-phone indicator field: empty placeholder, required, no length cap, and no
            // validation handlers passed.
            DisplayPhoneNumberIndicatorFieldData = new ValidationFieldData<string, object>
            (null,
                string.Empty,
                null,
                null,
                true,
                false,
                true,
                int.MaxValue,
                KeyboardType.Default,
                AutoCapitalizationOption.None,
                null,
                null,
                null,
                false,
                true);
            
            // Subscriptions come last, after all three objects exist; each handler re-raises the
            // property name that wraps its field.
            RequesterNameFieldData.ValueChanged += RequesterNameFieldData_ValueChanged;
            EmailAddressFieldData.ValueChanged += EmailAddressFieldData_ValueChanged;
            DisplayPhoneNumberIndicatorFieldData.ValueChanged += DisplayPhoneNumberIndicatorFieldData_ValueChanged;
        }

        private void DisplayPhoneNumberIndicatorFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            OnPropertyChanged("DisplayPhoneNumberIndicator");
        }

        private void EmailAddressFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            // The string must match the property name exactly; if EMailAddress is renamed and this
            // string is not, the notification names a property that does not exist.
            OnPropertyChanged("EMailAddress");
        }

        private void RequesterNameFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            OnPropertyChanged("RequesterName");
        }

        /// <summary>
        /// Picks the phone type for the flow; each alias takes its base member's branch because it
        /// shares that member's value. A Flow value outside 0 to 2, such as one cast from an int,
        /// matches no branch and leaves _phone null.
        /// </summary>
        private void changePhoneValidationBasedOnAppFlow(Flow flow)
        {
            if (flow.Equals(Flow.DCO))
            {
                // DCO, DELIVERY_CHANGE and ALTERNATE_ADDRESS_REQUESTER_ADDRESS all arrive here.
                _phone = new PhoneDCOType(_countryCode);
            }
            else if (flow.Equals(Flow.Enrollment))
            {
                // Enrollment and Vacation both arrive here.
                _phone = new PhoneEnrollmentType(_countryCode);
            }
            else if (flow.Equals(Flow.SelectedAppLocale))
            {
                _phone = new PhoneType();
            }
        }
    }

    /// <summary>
    /// Card payment data sent with CDWRequest. Every member is a string except BillingAddress, and
    /// no member is checked or masked in this class.
    /// </summary>
    public class CreditCardInformationType
    {

        /// <summary>
        /// Raw number and tokenized number are separate members; this class does not derive one
        /// from the other.
        /// </summary>
        private string cardNumberField;

        private string tokenizedNumberField;

        private string cardTypeField;

        /// <summary>
        /// Month and year are separate strings with no range or format check.
        /// </summary>
        private string expirationMonthField;

        private string expirationYearField;

        private string verificationCodeField;

        private string defaultAccountIndicatorField;

        private string saveCardIndicatorField;

        /// <summary>
        /// Starts as a new BillingAddressType, so BillingAddress is non-null until someone assigns
        /// null.
        /// </summary>
        private BillingAddressType billingAddressField = new BillingAddressType();

        private string iobBoxField;

        private string securityCodeValidateIndicatorField;

        private string guidCodeField;

        private string firstNameField;

        private string lastNameField;

        /// <remarks/>
        public string CardNumber
        {
            get
            {
                return this.cardNumberField;
            }
            set
            {
                this.cardNumberField = value;
            }
        }

        /// <remarks/>
        public string TokenizedNumber
        {
            get
            {
                return this.tokenizedNumberField;
            }
            set
            {
                this.tokenizedNumberField = value;
            }
        }

        /// <remarks/>
        public string CardType
        {
            get
            {
                return this.cardTypeField;
            }
            set
            {
                this.cardTypeField = value;
            }
        }

        /// <remarks/>
        public string ExpirationMonth
        {
            get
            {
                return this.expirationMonthField;
            }
            set
            {
                this.expirationMonthField = value;
            }
        }

        /// <remarks/>
        public string ExpirationYear
        {
            get
            {
                return this.expirationYearField;
            }
            set
            {
                this.expirationYearField = value;
            }
        }

        /// <remarks/>
        public string VerificationCode
        {
            get
            {
                return this.verificationCodeField;
            }
            set
            {
                this.verificationCodeField = value;
            }
        }

        /// <remarks/>
        public string DefaultAccountIndicator
        {
            get
            {
                return this.defaultAccountIndicatorField;
            }
            set
            {
                this.defaultAccountIndicatorField = value;
            }
        }

        /// <remarks/>
        public string SaveCardIndicator
        {
            get
            {
                return this.saveCardIndicatorField;
            }
            set
            {
                this.saveCardIndicatorField = value;
            }
        }

        /// <remarks/>
        public BillingAddressType BillingAddress
        {
            get
            {
                return this.billingAddressField;
            }
            set
            {
                this.billingAddressField = value;
            }
        }

        /// <remarks/>
        public string IobBox
        {
            get
            {
                return this.iobBoxField;
            }
            set
            {
                this.iobBoxField = value;
            }
        }

        /// <remarks/>
        public string SecurityCodeValidateIndicator
        {
            get
            {
                return this.securityCodeValidateIndicatorField;
            }
            set
            {
                this.securityCodeValidateIndicatorField = value;
            }
        }

        /// <remarks/>
        public string GuidCode
        {
            get
            {
                return this.guidCodeField;
            }
            set
            {
                this.guidCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }
    }

    /// <summary>
    /// One selectable date, with its day of week as both text and number, all kept as strings as
    /// received.
    /// </summary>
    public class DateOptionsType
    {
        /// <remarks/>
        private string dateField;

        private string dayOfWeekTextField;

        private string dayOfWeekNumberField;

        /// <remarks/>
        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }


        /// <remarks/>
        public string DayOfWeekText
        {
            get
            {
                return this.dayOfWeekTextField;
            }
            set
            {
                this.dayOfWeekTextField = value;
            }
        }

        /// <remarks/>
        public string DayOfWeekNumber
        {
            get
            {
                return this.dayOfWeekNumberField;
            }
            set
            {
                this.dayOfWeekNumberField = value;
            }
        }
    }

    /// <summary>
    /// Opening data for one day of the week: a list of hour ranges plus closed and open-all-day
    /// indicators.
    /// </summary>
    public class DaysOfOperationType
    {
        /// <remarks/>
        private List<HoursOfOperationType> hoursOfOperationField;

        /// <summary>
        /// isClosedIndicator and isOpen24HoursIndicator keep their lowercase first letter, and
        /// serializers that go by property name emit them that way.
        /// </summary>
        private string isClosedIndicatorField;

        private string dayOfWeekField;

        private string isOpen24HoursIndicatorField;
        
        /// <remarks/>
        [XmlElement("HoursOfOperation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<HoursOfOperationType>))]
        public List<HoursOfOperationType> HoursOfOperation
        {
            // Each hour range is a repeated HoursOfOperation element with no wrapper in XML; JSON
            // uses the converter for HoursOfOperationType.
            get { return hoursOfOperationField; }
            set { hoursOfOperationField = value; }
        }

        /// <remarks/>
        public string isClosedIndicator
        {
            get
            {
                return this.isClosedIndicatorField;
            }
            set
            {
                this.isClosedIndicatorField = value;
            }
        }

        /// <remarks/>
        public string DayOfWeek
        {
            get
            {
                return this.dayOfWeekField;
            }
            set
            {
                this.dayOfWeekField = value;
            }
        }

        /// <remarks/>
        public string isOpen24HoursIndicator
        {
            get
            {
                return this.isOpen24HoursIndicatorField;
            }
            set
            {
                this.isOpen24HoursIndicatorField = value;
            }
        }
    }

    /// <summary>
    /// Request to cancel a DCO: the common header, locale, tracking number, a request-type string
    /// and the requester's contact details.
    /// </summary>
    public class DCOCancelRequest : WebServiceRequest
    {

        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private string localeField;

        private string trackingNumberField;

        /// <summary>
        /// A plain string, separate from the Request header of type RequestType; the two have
        /// similar names but hold different data.
        /// </summary>
        private string requestTypeField;

        /// <summary>
        /// Requester details. On ContactInfoType the ValidationFieldData members are JSON-ignored,
        /// but the string properties they back are not.
        /// </summary>
        private ContactInfoType requesterContactInformationField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

    /// <remarks/>
    public class DCOCancelResponse
    {
        
        /// <summary>
        /// The cancel reply carries only the common status block.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
    }

    /// <remarks/>
    public class DCOCancelResponseExt : WebServiceResponseExt
    {
        /// <summary>
        /// The cancel reply nested inside the extended wrapper; null until set or deserialized.
        /// </summary>
        public DCOCancelResponse DCOCancelResponse { get; set; }
    }

    /// <summary>
    /// Describes an existing DCO: an indicator, its type, and either an address entry or a retail
    /// location ID.
    /// </summary>
    public class DCOOptionsType
    {
        
        /// <summary>
        /// Indicator kept as a raw string; callers compare it themselves.
        /// </summary>
        private string dCOExistsIndicatorField;
        
        private string dCOTypeField;
        
        /// <summary>
        /// Address entry and retail location ID are separate members; nothing here restricts which
        /// one is filled.
        /// </summary>
        private AddressBookEntryType addressEntryField;
        
        private string retailLocationIDField;

        /// <remarks/>
        public string DCOExistsIndicator {
            get {
                return this.dCOExistsIndicatorField;
            }
            set {
                this.dCOExistsIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string DCOType {
            get {
                return this.dCOTypeField;
            }
            set {
                this.dCOTypeField = value;
            }
        }
        
        /// <remarks/>
        public AddressBookEntryType AddressEntry {
            get {
                return this.addressEntryField;
            }
            set {
                this.addressEntryField = value;
            }
        }
        
        /// <remarks/>
        public string RetailLocationID {
            get {
                return this.retailLocationIDField;
            }
            set {
                this.retailLocationIDField = value;
            }
        }
    }

    /// <summary>
    /// Rate request for a DCO: header, inquiry code, locale, tracking number, notice text and a
    /// list of rate entries.
    /// </summary>
    public class DCORateRequest : WebServiceRequest
    {

        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        /// <summary>
        /// Inquiry code and notice are passed through as strings with no check.
        /// </summary>
        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        /// <summary>
        /// Indicator string sent as given.
        /// </summary>
        private string trackingNumberInitiatedIndicatorField;

        /// <summary>
        /// Starts as an empty list, so callers can Add rate entries without creating it first.
        /// </summary>
        private List<RateRequestType> rateRequestField = new List<RateRequestType>();

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
        
        /// <remarks/>
        [XmlElement("RateRequest")]
        public List<RateRequestType> RateRequest
        {
            // XmlElement("RateRequest") writes each item as a repeated RateRequest element with no
            // wrapper; unlike the response lists, this property has no JSON converter attribute.
            get
            {
                return this.rateRequestField;
            }
            set
            {
                this.rateRequestField = value;
            }
        }
    }

    /// <remarks/>
    public class DCORateResponse
    {
        
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;
        
        /// <summary>
        /// One ChargeInformationType per rated item; the totals below are separate strings and are
        /// not recomputed from this list.
        /// </summary>
        private List<ChargeInformationType> chargeInformationField;
        
        /// <summary>
        /// Totals across all charges, stored as returned; adding them up again requires parsing
        /// each string.
        /// </summary>
        private string accessorialTotalChargeField;
        
        private string interceptTotalChargeField;
        
        private string transportationTotalChargeField;
        
        private string taxesTotalChargeField;
        
        private string totalChargeField;

        private string acceptedTermsOfUseIndicatorField;

        /// <summary>
        /// Grand total before tax, kept beside TotalCharge; neither is derived from the other here.
        /// </summary>
        private string preTaxGrandTotalField;

        /// <summary>
        /// Same enrollment type as CDIResponse carries.
        /// </summary>
        private EnrollmentOptionsType enrollmentOptionsField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("ChargeInformation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ChargeInformationType>))]
        public List<ChargeInformationType> ChargeInformation {
            get {
                return this.chargeInformationField;
            }
            set {
                this.chargeInformationField = value;
            }
        }
        
        /// <remarks/>
        public string AccessorialTotalCharge {
            get {
                return this.accessorialTotalChargeField;
            }
            set {
                this.accessorialTotalChargeField = value;
            }
        }
        
        /// <remarks/>
        public string InterceptTotalCharge {
            get {
                return this.interceptTotalChargeField;
            }
            set {
                this.interceptTotalChargeField = value;
            }
        }
        
        /// <remarks/>
        public string TransportationTotalCharge {
            get {
                return this.transportationTotalChargeField;
            }
            set {
                this.transportationTotalChargeField = value;
            }
        }
        
        /// <remarks/>
        public string TaxesTotalCharge {
            get {
                return this.taxesTotalChargeField;
            }
            set {
                this.taxesTotalChargeField = value;
            }
        }
        
        /// <remarks/>
        public string TotalCharge {
            get {
                return this.totalChargeField;
            }
            set {
                this.totalChargeField = value;
            }
        }

        /// <remarks/>
        public string AcceptedTermsOfUseIndicator
        {
            get
            {
                return this.acceptedTermsOfUseIndicatorField;
            }
            set
            {
                this.acceptedTermsOfUseIndicatorField = value;
            }
        }

        /// <remarks/>
        public string PreTaxGrandTotal
        {
            get
            {
                return this.preTaxGrandTotalField;
            }
            set
            {
                this.preTaxGrandTotalField = value;
            }
        }

        /// <remarks/>
        public EnrollmentOptionsType EnrollmentOptions
        {
            get
            {
                return this.enrollmentOptionsField;
            }
            set
            {
                this.enrollmentOptionsField = value;
            }
        }
    }
}
