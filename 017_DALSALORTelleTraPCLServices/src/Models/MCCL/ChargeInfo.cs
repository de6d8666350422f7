/*
 * Json.NET data models for charge, eligibility, contact, payment, opening-hours and delivery-alert
 * payloads, each mapping a camel-case JSON key onto a property through JsonProperty. Most classes
 * only carry data. ContactInfo backs four of its strings with validation field objects that its
 * constructor builds and then swaps by locale, so the UI can validate input while serialization
 * still sees plain strings. DeliveryAlertType holds a list of DeliveryAlert records, looks them up
 * by alert type and media, and builds a list of phone and e-mail destination objects from them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    /// <summary>
    /// Charge summary for one tracking number. Amounts, weight and the delivery date stay strings
    /// exactly as the JSON carries them, so any arithmetic or date handling must parse them first.
    /// </summary>
    public class ChargeInfo
    {
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
        [JsonProperty("accessorialCharge")]
        public string AccessorialCharge { get; set; }
        [JsonProperty("interceptCharge")]
        public string InterceptCharge { get; set; }
        [JsonProperty("transportationCharge")]
        public string TransportationCharge { get; set; }
        [JsonProperty("totalCharge")]
        public string TotalCharge { get; set; }
        [JsonProperty("chargeCurrency")]
        public string ChargeCurrency { get; set; }
        [JsonProperty("estDeliveryDate")]
        public string EstDeliveryDate { get; set; }
        [JsonProperty("residentialIndicator")]
        public bool ResidentialIndicator { get; set; }
        [JsonProperty("additionalHandlingIndicator")]
        public bool AdditionalHandlingIndicator { get; set; }
        [JsonProperty("downgradeServiceCode")]
        public string DowngradeServiceCode { get; set; }
        [JsonProperty("oversizeCode")]
        public string OversizeCode { get; set; }
        [JsonProperty("serviceCode")]
        public string ServiceCode { get; set; }
        [JsonProperty("serviceDesc")]
        public string ServiceDesc { get; set; }
        [JsonProperty("packageWeight")]
        public string PackageWeight { get; set; }
        [JsonProperty("packageWeightUOM")]
        public string PackageWeightUom { get; set; }
        [JsonProperty("packagingType")]
        public string PackagingType { get; set; }
        /// <summary>
        /// Json.NET leaves this list null when the key is missing from the payload, so readers
        /// should check for null before iterating.
        /// </summary>
        [JsonProperty("interceptChargeDetail")]
        public List<InterceptChargeDetail> InterceptChargeDetail { get; set; }
        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }
        [JsonProperty("displayShipperPaidInterceptCharges")]
        public bool DisplayShipperPaidInterceptCharges { get; set; }
        [JsonProperty("shipperPaidInterceptCharges")]
        public bool ShipperPaidInterceptCharges { get; set; }
        [JsonProperty("shipperPaidTransportationCharges")]
        public bool ShipperPaidTransportationCharges { get; set; }
        [JsonProperty("displayShipperPaidTransportationCharges")]
        public bool DisplayShipperPaidTransportationCharges { get; set; }
        [JsonProperty("chargesPaidByThirdPartyShipper")]
        public bool ChargesPaidByThirdPartyShipper { get; set; }
        /// <summary>
        /// Like the intercept detail list, this stays null when the payload has no "taxes" key.
        /// TotalTax and PreTaxTotalCharge are separate strings and are not computed from it here.
        /// </summary>
        [JsonProperty("taxes")]
        public List<Tax> Taxes { get; set; }
        [JsonProperty("totalTax")]
        public string TotalTax { get; set; }
        [JsonProperty("preTaxTotalCharge")]
        public string PreTaxTotalCharge { get; set; }
        [JsonProperty("taxDisclaimerIndicator")]
        public string TaxDisclaimerIndicator { get; set; }
    }

    /// <summary>
    /// Pairs each of four actions (create, modify, cancel, display) with an Eligibility value and
    /// an array of IneligibleReason entries. Any array stays null when its key is absent from the
    /// JSON.
    /// </summary>
    public class CommonEligibilityMap
    {
        [JsonProperty("createEligibility")]
        public Eligibility CreateEligibility { get; set; }
        [JsonProperty("modifyEligibility")]
        public Eligibility ModifyEligibility { get; set; }
        [JsonProperty("cancelEligibility")]
        public Eligibility CancelEligibility { get; set; }
        [JsonProperty("displayEligibility")]
        public Eligibility DisplayEligibility { get; set; }
        [JsonProperty("createIneligibleReasons")]
        public IneligibleReason[] CreateIneligibleReasons { get; set; }
        [JsonProperty("modifyIneligibleReasons")]
        public IneligibleReason[] ModifyIneligibleReasons { get; set; }
        [JsonProperty("cancelIneligibleReasons")]
        public IneligibleReason[] CancelIneligibleReasons { get; set; }
        [JsonProperty("displayIneligibleReasons")]
        public IneligibleReason[] DisplayIneligibleReasons { get; set; }
    }

    /// <summary>
    /// Address plus contact name for a location.
    /// </summary>
    public class ContactAddress
    {
        [JsonProperty("addressLine1")]
        public string AddressLine1 { get; set; }
        [JsonProperty("addressLine2")]
        public string AddressLine2 { get; set; }
        [JsonProperty("addressLine3")]
        public string AddressLine3 { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("state")]
        public string State { get; set; }
        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }
        [JsonProperty("buildingFloor")]
        public string BuildingFloor { get; set; }
        [JsonProperty("publicLocationId")]
        public string PublicLocationId { get; set; }
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        [JsonProperty("activitySLICNumber")]
        public string ActivitySlicNumber { get; set; }
        [JsonProperty("streetAddressParsedIndicator")]
        public bool StreetAddressParsedIndicator { get; set; }
        /// <summary>
        /// Declared as object, so Json.NET fills it with whatever it builds for an untyped value,
        /// such as a JObject for a JSON object. Callers must inspect the runtime type before use.
        /// </summary>
        [JsonProperty("parsedStreetAddress")]
        public object ParsedStreetAddress { get; set; }
    }

    /// <summary>
    /// Contact details whose name, e-mail, telephone and extension are stored inside validation
    /// field objects rather than plain fields. Each of those four properties reads from and writes
    /// to its field object's Value, so UI bindings and JSON serialization share the same value. The
    /// field objects are created in the constructor, which Json.NET also runs before it calls any
    /// setter during deserialization.
    /// </summary>
    public class ContactInfo : Common.ModelBase
    {
        /// <summary>
        /// The field-data objects are excluded from JSON. Only the string properties that wrap them
        /// are written and read.
        /// </summary>
        [JsonIgnore]
        public Common.IValidationFieldData<string, object> NameFieldData { get; private set; }
        [JsonIgnore]
        public Common.IValidationFieldData<string, object> EmailAddressFieldData { get; private set; }
        [JsonIgnore]
        public Common.IValidationFieldData<string, object> TelephoneFieldData { get; private set; }
        [JsonIgnore]
        public Common.IValidationFieldData<string, object> PhoneExtFieldData { get; private set; }
        /// <summary>
        /// Setting the value goes through the IFieldData&lt;string, object&gt; view of the field
        /// object and then raises a change notification under "Name". The other three wrapped
        /// properties follow the same pattern.
        /// </summary>
        [JsonProperty("name")]
        public string Name
        {
            get
            {
                return NameFieldData.Value;
            }
            set
            {
                ((Common.IFieldData<string, object>)NameFieldData).Value = value;
                OnPropertyChanged("Name");
            }
        }
        [JsonProperty("telephone")]
        public string Telephone
        {
            get
            {
                return TelephoneFieldData.Value;
            }
            set
            {
                ((Common.IFieldData<string, object>)TelephoneFieldData).Value = value;
                OnPropertyChanged("Telephone");
            }
        }
        [JsonProperty("emailAddress")]
        public string EmailAddress
        {
            get
            {
                return EmailAddressFieldData.Value;
            }
            set
            {
                ((Common.IFieldData<string, object>)EmailAddressFieldData).Value = value;
                OnPropertyChanged("EmailAddress");
            }
        }
        [JsonProperty("phoneExt")]
        public string PhoneExt
        {
            get
            {
                return PhoneExtFieldData.Value;
            }
            set
            {
                ((Common.IFieldData<string, object>)PhoneExtFieldData).Value = value;
                OnPropertyChanged("PhoneExt");
            }
        }
        /// <summary>
        /// Unlike the four properties above, these plain properties have no validation field behind
        /// them.
        /// </summary>
        [JsonProperty("altTelephone")]
        public string AltTelephone { get; set; }
        [JsonProperty("altPhoneExt")]
        public string AltPhoneExt { get; set; }
        [JsonProperty("displayPhoneNumber")]
        public bool DisplayPhoneNumber { get; set; }

        /// <summary>
        /// Builds generic field objects first. DCOPhoneAndExtValidationField may then replace the
        /// telephone and extension ones, and only after that are the ValueChanged handlers
        /// attached. This order ensures the handlers end up on the instances that are actually in
        /// use.
        /// </summary>
        public ContactInfo()
        {
            // Name is mandatory, capped at 35 characters and capitalized by word. An empty value
            // reports the contact-name error through the null-or-empty checker.
            NameFieldData = new Common.ValidationFieldData<string, object>
            {
                FullTitle = Resources.Resx.AppStringResources.full_name_text,
                IsMandatory = true,
                ShowInputValidationError = false,
                EnableUIHighlight = true,
                MaximumCharLimit = 35,
                KeyboardOption = Definitions.KeyboardType.Default,
                AutoCapitalization = Common.AutoCapitalizationOption.Words,
                MandatoryFieldValidator = new Common.NullOrEmptyStringCheckerAndErrorNotifier { ErrorMessage = Resources.Resx.AppStringResources.contextualError_provideContactName }.Handler
            };


            EmailAddressFieldData = new Common.ValidationFieldData<string, object>
            {
                FullTitle = Resources.Resx.AppStringResources.email,
                IsMandatory = true,
                ShowInputValidationError = false,
                EnableUIHighlight = true,
                MaximumCharLimit = int.MaxValue,
                KeyboardOption = Definitions.KeyboardType.Email,
                AutoCapitalization = Common.AutoCapitalizationOption.None,
                MandatoryFieldValidator = new Common.NullOrEmptyStringCheckerAndErrorNotifier
                {
                    HandlingOptions = Common.UIValidationContext.Ready | Common.UIValidationContext.UnFocused,
                    ErrorNotificationOptions = Common.UIValidationContext.Ready | Common.UIValidationContext.UnFocused,
                    ErrorMessage = Resources.Resx.AppStringResources.missingRequiredField
                }.Handler,
                AdditionalValidator = new Common.RegexBasedValidatorAndErrorNotifier
                {
                    HandlingOptions = Common.UIValidationContext.Ready | Common.UIValidationContext.UnFocused,
                    ErrorNotificationOptions = Common.UIValidationContext.Ready | Common.UIValidationContext.UnFocused,
                    ErrorMessage = Resources.Resx.AppStringResources.emailInvalidException,
                    ValidPattern = "^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$"
                }.Handler
            };
            // Generic telephone field with a numeric keyboard, no length cap and no pattern check.
            // It stays in use only when the locale is null, because the locale branch below
            // replaces it otherwise.
            TelephoneFieldData = new Common.ValidationFieldData<string, object>
            {
                FullTitle = Resources.Resx.AppStringResources.phoneHint,
                IsMandatory = true,
                ShowInputValidationError = false,
                EnableUIHighlight = true,
                MaximumCharLimit = int.MaxValue,
                KeyboardOption = Definitions.KeyboardType.Numeric,
                AutoCapitalization = Common.AutoCapitalizationOption.None,
                MandatoryFieldValidator = new Common.NullOrEmptyStringCheckerAndErrorNotifier
                {
                    HandlingOptions = Common.UIValidationContext.Ready | Common.UIValidationContext.UnFocused,
                    ErrorNotificationOptions = Common.UIValidationContext.Ready | Common.UIValidationContext.UnFocused,
                    ErrorMessage = Resources.Resx.AppStringResources.missingRequiredField
                }.Handler
            };
            // Generic extension field, built like the telephone one and replaced on the same
            // condition.
            PhoneExtFieldData = new Common.ValidationFieldData<string, object>
            {
                FullTitle = Resources.Resx.AppStringResources.phoneHint,
                IsMandatory = true,
                ShowInputValidationError = false,
                EnableUIHighlight = true,
                MaximumCharLimit = int.MaxValue,
                KeyboardOption = Definitions.KeyboardType.Numeric,
                AutoCapitalization = Common.AutoCapitalizationOption.None,
                MandatoryFieldValidator = new Common.NullOrEmptyStringCheckerAndErrorNotifier
                {
                    HandlingOptions = Common.UIValidationContext.Ready | Common.UIValidationContext.UnFocused,
                    ErrorNotificationOptions = Common.UIValidationContext.Ready | Common.UIValidationContext.UnFocused,
                    ErrorMessage = Resources.Resx.AppStringResources.missingRequiredField
                }.Handler
            };
            // Must run before the subscriptions below, because it can assign new
            // TelephoneFieldData and PhoneExtFieldData instances.
            DCOPhoneAndExtValidationField();
            NameFieldData.ValueChanged += NameFieldData_ValueChanged;
            EmailAddressFieldData.ValueChanged += EmailAddressFieldData_ValueChanged;
            TelephoneFieldData.ValueChanged += TelephoneFieldData_ValueChanged;
            PhoneExtFieldData.ValueChanged += PhoneExtFieldData_ValueChanged;
        }

        /// <summary>
        /// Rebuilds the telephone and extension fields for the selected locale. It returns early
        /// when no locale is set, which leaves the constructor's generic fields in place.
        /// </summary>
        private void DCOPhoneAndExtValidationField()
        {
            // One validator instance is shared by whichever telephone field gets built. Its
            // pattern is left unset here and filled in by the ValidationStart handler below.
            var phoneValidator = new Common.RegexBasedValidatorAndErrorNotifier
            {
                ErrorMessage = Resources.Resx.AppStringResources.contextualError_providePhoneNumber
            };

            if (Common.LocalStore.AppValues.SelectedLocale == null)
            {
                return;
            }
            // "US" picks US_PHONE_MAX_LENGTH as the character limit. Any other non-null locale
            // picks OUS_PHONE_MAX_LENGTH. The limit chosen here later decides which pattern the
            // validator uses.
            if (Common.LocalStore.AppValues.SelectedLocale.Equals("US"))
            {
                // This branch and the else branch differ only in MaximumCharLimit. Both use a
                // telephone keyboard, report the phone-number error when the value is empty, and
                // attach the shared regex validator.
                TelephoneFieldData = new Common.ValidationFieldData<string, object>
                {
                    FullTitle = Resources.Resx.AppStringResources.phoneHint,
                    IsMandatory = true,
                    ShowInputValidationError = false,
                    EnableUIHighlight = true,
                    MaximumCharLimit = Resources.Constants.AppConstants.US_PHONE_MAX_LENGTH,
                    KeyboardOption = Definitions.KeyboardType.Telephone,
                    AutoCapitalization = Common.AutoCapitalizationOption.None,
                    MandatoryFieldValidator = new Common.NullOrEmptyStringCheckerAndErrorNotifier { ErrorMessage = Resources.Resx.AppStringResources.contextualError_providePhoneNumber }.Handler,
                    AdditionalValidator = phoneValidator.Handler
                };
            }
            else
            {
                TelephoneFieldData = new Common.ValidationFieldData<string, object>
                {
                    FullTitle = Resources.Resx.AppStringResources.phoneHint,
                    IsMandatory = true,
                    ShowInputValidationError = false,
                    EnableUIHighlight = true,
                    MaximumCharLimit = Resources.Constants.AppConstants.OUS_PHONE_MAX_LENGTH,
                    KeyboardOption = Definitions.KeyboardType.Telephone,
                    AutoCapitalization = Common.AutoCapitalizationOption.None,
                    MandatoryFieldValidator = new Common.NullOrEmptyStringCheckerAndErrorNotifier { ErrorMessage = Resources.Resx.AppStringResources.contextualError_providePhoneNumber }.Handler,
                    AdditionalValidator = phoneValidator.Handler
                };
            }

            // The pattern is chosen at the start of each validation run from the source's
            // MaxLength. If it equals the US limit, exactly ten digits are required, so
            // "5551234567" passes and "555-123-4567" fails. Any other limit accepts zero to
            // fifteen digits, which includes an empty string at the pattern stage.
            phoneValidator.ValidationStart += (sender, e) =>
            {
                phoneValidator.ValidPattern = e.Source.MaxLength == Resources.Constants.AppConstants.US_PHONE_MAX_LENGTH ? "^\\d{10}$" : "^\\d{0,15}$";
            };

            // The extension field has a limit of four characters and a telephone keyboard, and
            // only a mandatory empty check with no pattern check.
            PhoneExtFieldData = new Common.ValidationFieldData<string, object>
            {
                FullTitle = Resources.Resx.AppStringResources.extHint,
                IsMandatory = true,
                ShowInputValidationError = false,
                EnableUIHighlight = true,
                MaximumCharLimit = 4,
                KeyboardOption = Definitions.KeyboardType.Telephone,
                AutoCapitalization = Common.AutoCapitalizationOption.None,
                MandatoryFieldValidator = new Common.NullOrEmptyStringCheckerAndErrorNotifier
                {
                    ErrorMessage = Resources.Resx.AppStringResources.missingRequiredField
                }.Handler
            };
        }

        /// <summary>
        /// Each of these handlers turns a change inside a field object into a property-changed
        /// notification for data binding.
        /// </summary>
        private void PhoneExtFieldData_ValueChanged(object sender, Common.FieldValueChangedEventArgs e)
        {
            OnPropertyChanged("PhoneExt");
        }

        private void TelephoneFieldData_ValueChanged(object sender, Common.FieldValueChangedEventArgs e)
        {
            OnPropertyChanged("Telephone");
        }

        private void EmailAddressFieldData_ValueChanged(object sender, Common.FieldValueChangedEventArgs e)
        {
            OnPropertyChanged("EmailAddress");
        }

        /// <summary>
        /// Unlike the other three handlers, this one raises its notification under "NameFieldData",
        /// the name of the field-object property, not under "Name".
        /// </summary>
        private void NameFieldData_ValueChanged(object sender, Common.FieldValueChangedEventArgs e)
        {
            OnPropertyChanged("NameFieldData");
        }
    }

    /// <summary>
    /// Card payment details added on top of the PaymentTransactionInfo members, carrying a
    /// tokenized account number rather than a raw card number.
    /// </summary>
    public class CreditCardInfo : PaymentTransactionInfo
    {
        [JsonProperty("tokenizedAccountNumber")]
        public string TokenizedAccountNumber { get; set; }
        [JsonProperty("cardType")]
        public string CardType { get; set; }
        [JsonProperty("expireMonth")]
        public string ExpireMonth { get; set; }
        [JsonProperty("expireYear")]
        public string ExpireYear { get; set; }
        [JsonProperty("savedCard")]
        public bool SavedCard { get; set; }
        [JsonProperty("verificationCode")]
        public string VerificationCode { get; set; }
        [JsonProperty("tokenObj")]
        public string TokenObj { get; set; }
        [JsonProperty("securityCodeValidated")]
        public bool SecurityCodeValidated { get; set; }
        [JsonProperty("dalsalorAccountNumber")]
        public string DalsalorAccountNumber { get; set; }
        [JsonProperty("paymentTokenFlag")]
        public bool PaymentTokenFlag { get; set; }
        [JsonProperty("cardHolderName")]
        public string CardHolderName { get; set; }
    }

    /// <summary>
    /// One day's opening hours. Inside this namespace the unqualified name DayOfWeek refers to this
    /// class, not to System.DayOfWeek. Its own day property is spelled DayofWeek while still
    /// mapping to the "dayOfWeek" key.
    /// </summary>
    public class DayOfWeek
    {
        [JsonProperty("hoursOfOperation")]
        public List<LocationHoursOfOperation> HoursOfOperation { get; set; }
        [JsonProperty("closed")]
        public bool Closed { get; set; }
        [JsonProperty("dayOfWeek")]
        public string DayofWeek { get; set; }
        [JsonProperty("open24Hours")]
        public bool Open24Hours { get; set; }
    }

    /// <summary>
    /// Same JSON shape as DayOfWeek, but its hours list holds HoursOfOperation items instead of
    /// LocationHoursOfOperation.
    /// </summary>
    public class DaysOfOperation
    {
        [JsonProperty("hoursOfOperation")]
        public List<HoursOfOperation> HoursOfOperation { get; set; }
        [JsonProperty("closed")]
        public bool Closed { get; set; }
        [JsonProperty("dayOfWeek")]
        public string DayOfWeek { get; set; }
        [JsonProperty("open24Hours")]
        public bool Open24Hours { get; set; }
    }

    /// <summary>
    /// Delivery option settings: an address entry, an access point location id, an existence flag
    /// and a type string.
    /// </summary>
    public class DcoOptionInfo
    {
        [JsonProperty("addressEntry")]
        public AddressEntry AddressEntry { get; set; }
        [JsonProperty("dalsalorAccessPointLocationId")]
        public string DalsalorAccessPointLocationId { get; set; }
        [JsonProperty("dcoexists")]
        public bool Dcoexists { get; set; }
        [JsonProperty("dcotype")]
        public string Dcotype { get; set; }
    }

    /// <summary>
    /// A single alert subscription. AlertType uses the DeliveryAlertType constants, and MediaType
    /// is the code that generateAlertsList checks, with "04" treated as a phone and "12" as an
    /// e-mail.
    /// </summary>
    public class DeliveryAlert
    {
        [JsonProperty("alertType")]
        public int AlertType { get; set; }
        [JsonProperty("alertEligibility")]
        public string AlertEligibility { get; set; }
        [JsonProperty("removeAlert")]
        public bool RemoveAlert { get; set; }
        [JsonProperty("mediaType")]
        public string MediaType { get; set; }
        [JsonProperty("deliveryAddressValue")]
        public string DeliveryAddressValue { get; set; }
        [JsonProperty("sendToName")]
        public string SendToName { get; set; }
        [JsonProperty("langPreference")]
        public string LangPreference { get; set; }
    }

    /// <summary>
    /// Adds no members, so it serializes exactly like InterceptResponse.
    /// </summary>
    public class DeliveryAlertResponse : InterceptResponse
    {

    }

    /// <summary>
    /// CommonEligibilityMap is keyed by string, so lookups need the exact key the service returns.
    /// </summary>
    public class DeliveryAlertsEligibility
    {
        [JsonProperty("shipperRestrictionExists")]
        public bool ShipperRestrictionExists { get; set; }
        [JsonProperty("commonEligibilityMap")]
        public Dictionary<string, CommonEligibilityMap> CommonEligibilityMap { get; set; }
        [JsonProperty("displayEligibilityMap")]
        public DisplayEligibilityMap DisplayEligibilityMap { get; set; }
        [JsonProperty("accessorials")]
        public object[] Accessorials { get; set; }
    }

    /// <summary>
    /// Holds the alerts list together with its eligibility map and phone list, and offers lookups
    /// over the list. The lookups read the backing field directly, so they see whatever was last
    /// assigned through DeliveryAlertsType.
    /// </summary>
    public class DeliveryAlertType
    {
        // Alert types as DeliveryAlert.AlertType carries them (the numbering of DeliveryAlertTypeEnum).
        public const int Day_Before = (int)global::DALSALOR.TelleTra.PCL.Resources.Enumerations.DeliveryAlertTypeEnum.DayBeforeDelivery;
        public const int Day_Of = (int)global::DALSALOR.TelleTra.PCL.Resources.Enumerations.DeliveryAlertTypeEnum.DayOfDelivery;
        public const int Delivery_schedule_update = (int)global::DALSALOR.TelleTra.PCL.Resources.Enumerations.DeliveryAlertTypeEnum.DeliveryDateChange;
        public const int Package_delivered = (int)global::DALSALOR.TelleTra.PCL.Resources.Enumerations.DeliveryAlertTypeEnum.Delivered;
        public const int Pickup_available = (int)global::DALSALOR.TelleTra.PCL.Resources.Enumerations.DeliveryAlertTypeEnum.ReadyForPickup;

        private List<DeliveryAlert> deliveryAlertType;
        public List<DeliveryAlert> DeliveryAlertsType
        {
            get { return deliveryAlertType; }
            set { deliveryAlertType = value; }
        }

        public Dictionary<string, CommonEligibilityMap> DeliveryAlertsValueObject { get; set; }

        public List<string> DeliveryAlertsPhoneList { get; set; }

        /// <summary>
        /// Linear scan that returns the first alert whose type matches. It returns null when the
        /// list is null, empty or has no match.
        /// </summary>
        public DeliveryAlert getDeliveryAlertByType(int type)
        {
            DeliveryAlert retalert = null;
            if (deliveryAlertType != null && deliveryAlertType.Count > 0)
            {
                foreach (DeliveryAlert alert in deliveryAlertType)
                {
                    if (alert.AlertType.Equals(type))
                    {
                        retalert = alert;
                        break;
                    }
                }
            }
            return retalert;
        }

        /// <summary>
        /// Collects every alert of the given type in list order. The result is never null and is
        /// empty when nothing matches or the list is unset.
        /// </summary>
        public List<DeliveryAlert> getListofDeliveryAlertsByType(int type)
        {
            List<DeliveryAlert> retalert = new List<DeliveryAlert>();
            if (deliveryAlertType != null && deliveryAlertType.Count > 0)
            {
                foreach (DeliveryAlert alert in deliveryAlertType)
                {
                    if (alert.AlertType.Equals(type))
                    {
                        retalert.Add(alert);
                    }
                }
            }
            return retalert;
        }

        /// <summary>
        /// Same as the type filter, but the media must also match under a case-insensitive ordinal
        /// comparison. A null media argument matches only alerts whose MediaType is also null.
        /// </summary>
        public List<DeliveryAlert> getListofDeliveryAlertsByTypeAndMedia(int type, string media)
        {
            List<DeliveryAlert> retalert = new List<DeliveryAlert>();
            if (deliveryAlertType != null && deliveryAlertType.Count > 0)
            {
                foreach (DeliveryAlert alert in deliveryAlertType)
                {
                    if (alert.AlertType.Equals(type) && string.Equals(alert.MediaType, media, System.StringComparison.OrdinalIgnoreCase))
                    {
                        retalert.Add(alert);
                    }
                }
            }
            return retalert;
        }

        /// <summary>
        /// First-match version of the type-and-media filter. It returns null under the same
        /// conditions as getDeliveryAlertByType.
        /// </summary>
        public DeliveryAlert getDeliveryAlertByTypeAndMedia(int type, string media)
        {
            DeliveryAlert retalert = null;
            if (deliveryAlertType != null && deliveryAlertType.Count > 0)
            {
                foreach (DeliveryAlert alert in deliveryAlertType)
                {
                    if (alert.AlertType.Equals(type) && string.Equals(alert.MediaType, media, System.StringComparison.OrdinalIgnoreCase))
                    {
                        retalert = alert;
                        break;
                    }
                }
            }
            return retalert;
        }

        /// <summary>
        /// Turns the alerts into destination objects in list order. Phone alerts ("04") are trimmed
        /// and deduplicated, and at most five are kept. Every e-mail alert ("12") is added without
        /// deduplication. For example, phone values " 111", "111" and "222" produce two entries,
        /// "111" and "222".
        /// </summary>
        public List<global::DALSALOR.TelleTra.PCL.Services.Models.DCO.AlertDestinationObject> generateAlertsList()
        {
             List<string> phones = new List<string>();
             string email = "";
            List<global::DALSALOR.TelleTra.PCL.Services.Models.DCO.AlertDestinationObject> alertsList = new List<global::DALSALOR.TelleTra.PCL.Services.Models.DCO.AlertDestinationObject>();
            // DeliveryAlertsType must be set, because iterating a null list throws. Null alerts
            // and alerts with a null MediaType are skipped by the null-conditional checks.
            foreach (var alert in DeliveryAlertsType)
            {
                // Once five phones are held, further "04" alerts skip this branch, and the scan
                // goes on for the e-mail alerts.
                if (alert?.MediaType != null && alert.MediaType.Equals("04")&& phones.Count < 5)
                {
                    // The comparison uses the trimmed value, so entries that differ only in
                    // surrounding spaces count as one phone. DeliveryAddressValue must be non-null
                    // for "04" alerts, since Trim is called on it.
                    if (!phones.Contains(alert.DeliveryAddressValue.Trim()))
                    {
                        phones.Add(alert.DeliveryAddressValue.Trim());
                        alertsList.Add(new global::DALSALOR.TelleTra.PCL.Services.Models.DCO.AlertDestinationObject("04", alert.DeliveryAddressValue.Trim()));
                    }
                }
                else if (alert?.MediaType != null && alert.MediaType.Equals("12"))
                {
                    // The local variable only ever holds the latest e-mail address. Each earlier
                    // e-mail has already been added to the list on its own pass through the loop.
                    email = alert.DeliveryAddressValue.Trim();
                    alertsList.Add(new global::DALSALOR.TelleTra.PCL.Services.Models.DCO.AlertDestinationObject("12", email));
                }
            }
            return alertsList;
        }
    }
}
