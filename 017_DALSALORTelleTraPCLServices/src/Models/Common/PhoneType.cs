using System;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Model for editable phone type (number and extension) used by profile UI.
    /// </summary>
    public class PhoneType : ModelBase
    {
        //Use regex rules as applicable by locale
        public const string US_VALID_PHONE_PATTERN = @"^\d{10}$";
        /// <summary>
        /// Up to 15 digits and no minimum, so an empty string matches this pattern; only the empty
        /// check reports a missing number outside the US.
        /// </summary>
        public const string OUS_VALID_PHONE_PATTERN = @"^\d{0,15}$";

        /// <summary>
        /// These lengths are handed to the fields as maxLength; the US length also chooses which
        /// pattern the validator applies.
        /// </summary>
        protected const int EXT_MAX_LENGTH = 4;
        protected const int US_PHONE_LENGTH = 10;
        protected const int OUS_PHONE_MAX_LENGTH = 15;

        /// <summary>
        /// current field (number) object
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public IValidationFieldData<string, object> NumberFieldData { get; protected set; }
        
        /// <summary>
        /// current number value
        /// </summary>
        public string Number
        {
            get => NumberFieldData.Value;
            // The cast reaches the settable Value of IFieldData; setting it raises ValueChanged,
            // which in turn raises PropertyChanged for Number.
            set => ((IFieldData<string, object>)NumberFieldData).Value = value;
        }

        /// <summary>
        /// current field (extension) object
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public IValidationFieldData<string, object> ExtensionFieldData { get; protected set; }
        /// <summary>
        /// current extension value
        /// </summary>
        public string Extension
        {
            get => ExtensionFieldData.Value;
            set => ((IFieldData<string, object>)ExtensionFieldData).Value = value;
        }

        /// <summary>
        /// current extension label prefix with 'x' for label display
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public string ExtensionWithX
        {
            // The getter adds the "x" prefix for display, but the setter stores the text as given,
            // so assigning "x12" stores "x12", not "12".
            get => (ExtensionFieldData.IsNullOrEmpty) ? string.Empty : "x" + ExtensionFieldData.Value;
            set => ((IFieldData<string, object>)ExtensionFieldData).Value = value;
        }

        /// <summary>
        /// initialize the local fields with callback and setup the view
        /// </summary>
        private void Initialize()
        {
            RegexBasedValidatorAndErrorNotifier phoneValidator =
                new RegexBasedValidatorAndErrorNotifier()
                {
                    ErrorMessage = AppStringResources.contextualError_providePhoneNumber
                };

            // A null SelectedLocale takes the non-US branch, so the number gets the 15-digit limit
            // and the looser pattern.
            if (AppValues.SelectedLocale != null && AppValues.SelectedLocale.Country.Equals("US")) {
                NumberFieldData =
                new ValidationFieldData<string, object>(
                    name: AppStringResources.phoneHint,
                    maxLength: US_PHONE_LENGTH,
                    keyboard: KeyboardType.Telephone,
                    emptyCheckCallback:
                    new NullOrEmptyStringCheckerAndErrorNotifier
                    { ErrorMessage = AppStringResources.contextualError_providePhoneNumber }.Handler,
                    validityCheckCallback: phoneValidator.Handler);
            }
            else
            {
                NumberFieldData =
                new ValidationFieldData<string, object>(
                    name: AppStringResources.phoneHint,
                    maxLength: OUS_PHONE_MAX_LENGTH,
                    keyboard: KeyboardType.Telephone,
                    emptyCheckCallback:
                    new NullOrEmptyStringCheckerAndErrorNotifier
                    { ErrorMessage = AppStringResources.contextualError_providePhoneNumber }.Handler,
                    validityCheckCallback: phoneValidator.Handler);
            }
            // The pattern is chosen from the field's MaxLength each time validation starts, not
            // from the locale, so a field built with MaxLength 10 always uses the ten-digit
            // pattern.
            phoneValidator.ValidationStart += (sender, e) =>
            {
                phoneValidator.ValidPattern = e.Source.MaxLength == US_PHONE_LENGTH
                    ? US_VALID_PHONE_PATTERN
                    : OUS_VALID_PHONE_PATTERN;
            };

            // The extension has an empty check but no validity callback, so with isRequired left
            // false an empty extension still counts as valid.
            ExtensionFieldData =
                new ValidationFieldData<string, object>(
                    name: AppStringResources.extHint,
                    maxLength: EXT_MAX_LENGTH,
                    keyboard : KeyboardType.Telephone,
                    emptyCheckCallback:
                    new NullOrEmptyStringCheckerAndErrorNotifier
                    { ErrorMessage = AppStringResources.missingRequiredField }.Handler);
            // These handlers are attached after construction, and the field constructors may
            // already have begun an automatic check, so that first check raises no PropertyChanged
            // here.
            NumberFieldData.ValueChanged += NumberFieldData_ValueChanged;
            ExtensionFieldData.ValueChanged += ExtensionFieldData_ValueChanged;
        }

        /// <summary>
        /// event handler to raise property changed for extension property update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtensionFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Extension));
        }

        /// <summary>
        /// event handler to raise property changed for number property update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumberFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Number));
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public PhoneType()
        {
            // Every instance, including one created by a deserializer, builds its field objects
            // here; the Number and Extension accessors depend on them being non-null.
            Initialize();
        }
    }
}
