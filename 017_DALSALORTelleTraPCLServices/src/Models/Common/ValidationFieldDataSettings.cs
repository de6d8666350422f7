using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// The names some models set a typed validation field up with: a title, a mandatory flag, a
    /// character limit, a keyboard, a null-or-empty checker (MandatoryFieldValidator,
    /// validateFocusedHandler) and a value validator (AdditionalValidator, validateInputHandler).
    /// Each maps onto the field's own settings; the checker decides IsNullOrEmpty and the validator
    /// IsValid, and a check runs again when either is set.
    /// </summary>
    public partial class ValidationFieldData<TValueType, TTagType>
    {
        /// <summary>
        /// Title shown for the field (its Description).
        /// </summary>
        public string FullTitle
        {
            get { return Description; }
            set { Description = value; }
        }

        public bool IsMandatory
        {
            get { return IsRequired; }
            set { IsRequired = value; }
        }

        public int MaximumCharLimit
        {
            get { return MaxLength; }
            set { MaxLength = value; }
        }

        public KeyboardType KeyboardOption
        {
            get { return Keyboard; }
            set { Keyboard = value; }
        }

        /// <summary>
        /// Whether the view shows the field's message under it while the user types.
        /// </summary>
        public bool ShowInputValidationError { get; set; }

        /// <summary>
        /// Whether the view highlights the field while it is invalid.
        /// </summary>
        public bool EnableUIHighlight { get; set; }

        public Func<IValidationFieldData, Task<bool>> MandatoryFieldValidator
        {
            get { return _emptyCheckCallback; }
            set
            {
                _emptyCheckCallback = value;
                PerformCheck();
            }
        }

        public Func<IValidationFieldData, Task<bool>> AdditionalValidator
        {
            get { return _validityCheckCallback; }
            set
            {
                _validityCheckCallback = value;
                PerformCheck();
            }
        }

        /// <summary>
        /// Field set up by its friendly name, a required flag and, optionally, a pattern the value
        /// must match (checked when isValidateExpression is set). The address parts (careOf,
        /// buildingNo), the formatting and the dependency loaders have nothing to act on in this
        /// field and are not used.
        /// </summary>
        public ValidationFieldData(
            TValueType value,
            string friendlyFieldName,
            string careOf,
            string buildingNo,
            bool isRequired,
            bool isDALSALORSpecialChar,
            bool isValidateImmediately,
            int maxLength,
            KeyboardType keyboardType,
            AutoCapitalizationOption autoCapitalization,
            IMaskExpression maskExpression,
            Func<object, object> onFormatValue,
            string regexExpression,
            bool isValueExpressionInclude,
            bool isValidateExpression,
            Func<IFieldData, Task<bool>> getDisabledDependencyLoader,
            Func<IFieldData, Task<bool>> getVisibilityDependencyLoader) :
            this(
                description: friendlyFieldName,
                value: value,
                maxLength: maxLength,
                keyboard: keyboardType,
                autoCapitalization: autoCapitalization,
                mask: maskExpression,
                isRequired: isRequired,
                isAutoValidation: isValidateImmediately,
                validityCheckCallback: (isValidateExpression && !string.IsNullOrEmpty(regexExpression))
                    ? new RegexBasedValidatorAndErrorNotifier { ValidPattern = regexExpression }.Handler
                    : null)
        { }

        /// <summary>
        /// Field set up by its placeholder (kept as its Name, which the entry shows as its hint), a
        /// required flag, an input mask, the null-or-empty
        /// checker run on focus changes and the validator of the input. clearInput empties the
        /// starting value; preventUserInput and enabledInView decide whether the field can be
        /// edited. The picker and dependency arguments are not used by this field.
        /// </summary>
        public ValidationFieldData(
            TValueType rawValue,
            string placeHolder,
            IMaskExpression fieldMask,
            object dependencyValue,
            bool preventUserInput,
            bool clearInput,
            bool isRequired,
            int maxLength,
            KeyboardType keyboardType,
            AutoCapitalizationOption autoCapitalization,
            IMaskExpression phoneMask,
            object pickerData,
            string pickerImage,
            bool enableEditWhenPickerValue,
            bool enabledInView,
            Func<IValidationFieldData, Task<bool>> validateFocusedHandler = null,
            Func<IValidationFieldData, Task<bool>> validateInputHandler = null) :
            this(
                name: placeHolder,
                value: clearInput ? default(TValueType) : rawValue,
                isEnabled: enabledInView,
                maxLength: maxLength,
                keyboard: keyboardType,
                autoCapitalization: autoCapitalization,
                mask: fieldMask ?? phoneMask,
                isRequired: isRequired,
                emptyCheckCallback: validateFocusedHandler,
                validityCheckCallback: validateInputHandler)
        { }
    }
}
