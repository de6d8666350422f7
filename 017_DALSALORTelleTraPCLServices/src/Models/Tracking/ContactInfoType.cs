/*
 * Models a contact with a name, an email address, a main phone and an alternate phone, and raises
 * property-change notifications for each. Name and EmailAddress have no fields of their own. Each
 * passes through to a ValidationFieldData object built in the constructor, which also carries that
 * field's rules. When a field data object changes its value, a handler raises the notification for
 * the matching wrapper property. The two phones are plain fields that notify only on a real
 * change.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class ContactInfoType : ModelBase
    {
        private PhoneType _phone;
        private PhoneType _alternatePhone;

        /// <summary>
        /// JsonIgnore keeps the field data objects out of JSON, so only the Name and EmailAddress
        /// values are serialized. The private setter limits assignment to this class, and its
        /// constructor assigns them once.
        /// </summary>
        [JsonIgnore]
        public IValidationFieldData<string, object> NameFieldData { get; private set; }
        [JsonIgnore]
        public IValidationFieldData<string, object> EmailAddressFieldData { get; private set; }

        /// <summary>
        /// Reads come from NameFieldData.Value. Writes go through the same object cast to
        /// IFieldData&lt;string, object&gt;.
        /// </summary>
        public string Name { get => NameFieldData.Value; set => ((IFieldData<string, object>)NameFieldData).Value = value; }
        public PhoneType Phone
        {
            get => _phone;
            set
            {
                // Assigning the value already held raises no notification.
                if (value != _phone)
                {
                    _phone = value;
                    OnPropertyChanged();
                }
            }
        }
        public PhoneType AlternatePhone
        {
            get => _alternatePhone;
            set
            {
                if (value != _alternatePhone)
                {
                    _alternatePhone = value;
                    OnPropertyChanged();
                }
            }
        }
        public string EmailAddress { get => EmailAddressFieldData.Value; set => ((IFieldData<string, object>)EmailAddressFieldData).Value = value; }

        public ContactInfoType()
        {
            // Both fields are built with the same settings except their display name: required,
            // validated immediately, effectively no length limit (int.MaxValue), and no mask,
            // formatter or regex. Their disabled-dependency loader returns a task that yields true
            // when the current value is null, empty or whitespace. For example, it yields true for
            // "  " and false for "abc".
            NameFieldData = new ValidationFieldData<string, object>(
                value: null,
                friendlyFieldName: AppStringResources.full_name_text,
                careOf: null,
                buildingNo: null,
                isRequired: true,
                isDALSALORSpecialChar: false,
                isValidateImmediately: true,
                maxLength: int.MaxValue,
                keyboardType: Definitions.KeyboardType.Default,
                autoCapitalization: AutoCapitalizationOption.None,
                maskExpression: null,
                onFormatValue: null,
                regexExpression: null,
                isValueExpressionInclude: false,
                isValidateExpression: true,
                getDisabledDependencyLoader: f => (Task.Run(() => string.IsNullOrWhiteSpace((string)f.Value))),
                getVisibilityDependencyLoader: null);

            // Routes every later value change of the name field data to a Name notification.
            NameFieldData.ValueChanged += NameFieldData_ValueChanged;

            EmailAddressFieldData = new ValidationFieldData<string, object>(
                value: null,
                friendlyFieldName: AppStringResources.email,
                careOf: null,
                buildingNo: null,
                isRequired: true,
                isDALSALORSpecialChar: false,
                isValidateImmediately: true,
                maxLength: int.MaxValue,
                keyboardType: Definitions.KeyboardType.Default,
                autoCapitalization: AutoCapitalizationOption.None,
                maskExpression: null,
                onFormatValue: null,
                regexExpression: null,
                isValueExpressionInclude: false,
                isValidateExpression: true,
                getDisabledDependencyLoader: f => (Task.Run(() => string.IsNullOrWhiteSpace((string)f.Value))),
                getVisibilityDependencyLoader: null);

            EmailAddressFieldData.ValueChanged += EmailAddressFieldData_ValueChanged;
        }

        /// <summary>
        /// Re-raises the change under the wrapper property's name, so listeners on this model are
        /// told, not just listeners on the field data.
        /// </summary>
        private void EmailAddressFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e) =>
            OnPropertyChanged(nameof(EmailAddress));

        private void NameFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e) =>
            OnPropertyChanged(nameof(Name));
    }
}
