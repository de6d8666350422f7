/*
 * Models a postal address whose editable fields, their order and their input rules depend on the
 * selected country. Eight validation field objects hold the values. String proxies such as City or
 * CountryCode read and write those objects, and ValueChanged handlers turn field changes into
 * PropertyChanged notifications. Changing the country marks the layout stale. The next read of
 * UserEntryFields then rebuilds it from the per-country field list supplied by ResourceReader,
 * moves a state name between the picker and the free-text Other field, and clears fields the new
 * layout leaves out. Validation, readiness and the copy and formatting helpers all work on that
 * rebuilt list.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Xml.Serialization;   
    using Newtonsoft.Json;
    using DALSALOR.TelleTra.PCL.Resources.Constants;
    using DALSALOR.TelleTra.PCL.Resources.Enumerations;
    using DALSALOR.TelleTra.PCL.Resources.Models;
    using DALSALOR.TelleTra.PCL.Resources.Readers;
    using DALSALOR.TelleTra.PCL.Resources.Resx;
    using DALSALOR.TelleTra.PCL.Services.Definitions;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    /// <summary>
    /// Keeps one field object per address part for its whole life. Country changes reconfigure and
    /// reorder those same objects rather than replacing them, so bindings to the FieldData
    /// properties stay attached.
    /// </summary>
    public class AddressType : ModelBase
    {
        private string _lastPostal = string.Empty;
        /// <summary>
        /// Starts true so the first read of UserEntryFields builds the layout. The country change
        /// handlers set it again, and InitializeUserEntryFields clears it.
        /// </summary>
        private bool _reloadUserEntries = true;

        /// <summary>
        /// Fields of the current country's layout, sorted by LayoutInfo.Rank. It is null until the
        /// first rebuild, so helpers that read it directly must run after
        /// InitializeUserEntryFields.
        /// </summary>
        private IList<IValidationFieldData> _userEntryFields;
        /// <summary>
        /// Backs AutoRemoveAddressLine3. It defaults to false, so the constructor's assignment of
        /// true goes through the setter and applies the rule.
        /// </summary>
        private bool _autoHideAddressLine3FieldData;


        public AddressType()
        {
            // The field objects must exist before AutoRemoveAddressLine3 is set, because its
            // setter calls UpdateAddressLine3, which reads AddressLine2 and writes
            // AddressLine3FieldData.
            this.InitializeAllFieldData();

            this.AutoRemoveAddressLine3 = true;
        }

        #region Properties

        /// <summary>
        /// Field Data for the Address Line 1 of this address.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IValidationFieldData<string, LayoutInfo> AddressLine1FieldData { get; private set; }
        /// <summary>
        ///  Field Data for the Address Line 2 of this address. 
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IValidationFieldData<string, LayoutInfo> AddressLine2FieldData { get; private set; }
        /// <summary>
        /// Field Data for the possible Address Line 3 of this address.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IValidationFieldData<string, LayoutInfo> AddressLine3FieldData { get; private set; }
        /// <summary>
        /// Field Data for the State Province of this address.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IValidationFieldData<PickerItem, LayoutInfo> StateFieldData { get; private set; }
        /// <summary>
        /// Field Data for the Country of this Address.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IValidationFieldData<PickerItem, LayoutInfo> CountryFieldData { get; private set; }
        /// <summary>
        /// Field Data for the City of this address.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IValidationFieldData<string, LayoutInfo> CityFieldData { get; private set; }
        /// <summary>
        /// Field Data for the Postal Code of this address.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IValidationFieldData<string, LayoutInfo> PostalCodeFieldData { get; private set; }
        /// <summary>
        /// Field Data for the Other regions of this address.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IValidationFieldData<string, LayoutInfo> OtherFieldData { get; private set; }

        /// <summary>
        /// Gets the address culture used for localization.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public System.Globalization.CultureInfo Culture => LocalStore.AppValues.TranslationCulture;


        /// <summary>
        /// Matched against FieldInfo.ID from ResourceReader.GetAddressEntryFields. An ID not listed
        /// here falls through the switch and never becomes a user entry field.
        /// </summary>
        public const string ADDRESS_LINE1_KEY = "AddressField_line1";
        public const string ADDRESS_LINE2_KEY = "AddressField_line2";
        public const string ADDRESS_LINE3_KEY = "AddressField_line3";
        public const string ADDRESS_CITY_KEY = "AddressField_city";
        public const string ADDRESS_STATE_KEY = "AddressField_state";
        public const string ADDRESS_POSTAL_KEY = "AddressField_postal";
        public const string ADDRESS_OTHER_KEY = "AddressField_other";
        public const string ADDRESS_COUNTRY_KEY = "AddressField_country";

        /// <summary>
        /// Length limits handed to the field objects in InitializeAllFieldData. The postal limit is
        /// replaced per country during each layout rebuild.
        /// </summary>
        public const int ADDRESS_LINE_DEFAULT_MAX_LENGTH = 35;
        public const int OTHER_DEFAULT_MAX_LENGTH = 5;
        public const int CITY_DEFULT_MAX_LENGTH = 30;
        public const int POSTAL_CODE_DEFAULT_MAX_LENGTH = 10;
        /// <summary>
        /// Nine equals the digit positions in the "00000-0000" mask used for US and PR.
        /// </summary>
        public const int POSTAL_CODE_US_PR_MAX_LENGTH = 9;
        public const int ADDRESS_LINE2_DC_MAX_LENGTH = 8;
        public const int ADDRESS_LINE3_DC_MAX_LENGTH = 3;

        /// <summary>
        /// Read only when the layout is rebuilt. Changing it does not mark the layout stale, so it
        /// takes effect at the next rebuild caused by a country change.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool IsTabletSpecificData { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public bool AutoRemoveAddressLine3
        {
            get
            {
                return this._autoHideAddressLine3FieldData;
            }

            set
            {
                if (value != this._autoHideAddressLine3FieldData)
                {
                    this._autoHideAddressLine3FieldData = value;
                    this.OnPropertyChanged();
                    this.UpdateAddressLine3();
                }
            }
        }

        /// <summary>
        /// Lazily rebuilt: a read after a country change runs InitializeUserEntryFields, which can
        /// change field values, so even a read has side effects. The rebuild writes the backing
        /// field directly, so the change notification comes from the country handlers that set the
        /// stale flag, not from the rebuild.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IList<IValidationFieldData> UserEntryFields
        {
            get
            {
                if (_reloadUserEntries)
                {
                    InitializeUserEntryFields();
                }

                return this._userEntryFields;
            }

            private set
            {
                if (value != this._userEntryFields)
                {
                    this._userEntryFields = value;
                    this.OnPropertyChanged();
                }
            }
        }
        #endregion

        #region Proxies

        /// <summary>
        /// Plain proxies read and write the field objects. Their change notifications come from the
        /// ValueChanged handlers, not from these setters.
        /// </summary>
        public string AddressLine1
        {
            get => this.AddressLine1FieldData.Value;
            set => this.AddressLine1FieldData.Value = value;
        }

        public string AddressLine2
        {
            get => this.AddressLine2FieldData.Value;
            set => this.AddressLine2FieldData.Value = value;
        }

        public string AddressLine3
        {
            get => this.AddressLine3FieldData.Value;
            set => this.AddressLine3FieldData.Value = value;
        }

        /// <summary>
        /// The state proxies store the code and description inside one PickerItem. A null picker is
        /// first replaced by an empty one so the write has a target.
        /// </summary>
        public string StateProvinceCode
        {
            get => this.StateFieldData.Value?.UniqueID;
            set
            {
                if (this.StateFieldData.Value == null)
                {
                    this.StateFieldData.Value = new PickerItem();
                    this.StateFieldData.ValueChanged += this.StateFieldData_ValueChanged;
                }
                this.StateFieldData.Value.UniqueID = value;
            }
        }

        public string StateProvince
        {
            get => this.StateFieldData.Value?.Description;
            set
            {
                if (this.StateFieldData.Value == null)
                {
                    this.StateFieldData.Value = new PickerItem();
                    this.StateFieldData.ValueChanged += this.StateFieldData_ValueChanged;
                }
                this.StateFieldData.Value.Description = value;
            }
        }

        /// <summary>
        /// The country proxies follow the same pattern. Writing the code into the existing picker
        /// reaches CountryCodeChanged through the handlers hooked on that picker, which marks the
        /// layout for rebuild.
        /// </summary>
        public string CountryCode
        {
            get => this.CountryFieldData.Value?.UniqueID;
            set
            {
                if (this.CountryFieldData.Value == null)
                {
                    this.CountryFieldData.Value = new PickerItem();
                    this.CountryFieldData.ValueChanged += this.CountryFieldData_ValueChanged;
                }
                this.CountryFieldData.Value.UniqueID = value;
            }
        }

        public string City
        {
            get => this.CityFieldData.Value;
            set => this.CityFieldData.Value = value;
        }

        public string PostalCode
        {
            get => this.PostalCodeFieldData.Value;
            set => this.PostalCodeFieldData.Value = value;
        }

        public string Country
        {
            get => this.CountryFieldData.Value?.Description;
            set
            {
                if (this.CountryFieldData.Value == null)
                {
                    this.CountryFieldData.Value = new PickerItem();
                    this.CountryFieldData.ValueChanged += this.CountryFieldData_ValueChanged;
                }
                this.CountryFieldData.Value.Description = value;
            }
        }

        public string Other
        {
            get => this.OtherFieldData.Value;
            set => this.OtherFieldData.Value = value;
        }


        #endregion


        /// <summary>
        /// Awaits each current field's check in layout order and stops at the first failure, so
        /// later fields are not checked in that call. An empty layout counts as valid. Reading
        /// UserEntryFields here rebuilds a stale layout first.
        /// </summary>
        public async Task<bool> GetIsValid()
        {
            bool isValid = true;
            foreach (IValidationFieldData fieldData in this.UserEntryFields)
            {
                bool fieldIsValid = await fieldData.GetIsValid();

                if (!fieldIsValid)
                {
                    isValid = false;
                    break;
                }
            }

            return isValid;
        }


        #region Helpers

        /// <summary>
        /// Nulls the value of every field the current layout leaves out, so a value typed for
        /// another country does not linger hidden. Country is never cleared. This must run after
        /// SetupStateAndOtherValues, which may still read the state before it is dropped.
        /// </summary>
        private void ResetNonUserEntryFields()
        {
            if (!this._userEntryFields.Contains(this.AddressLine1FieldData))
            {
                this.AddressLine1FieldData.Value = null;
            }

            if (!this._userEntryFields.Contains(this.AddressLine2FieldData))
            {
                this.AddressLine2FieldData.Value = null;
            }

            if (!this._userEntryFields.Contains(this.AddressLine3FieldData))
            {
                this.AddressLine3FieldData.Value = null;
            }

            if (!this._userEntryFields.Contains(this.CityFieldData))
            {
                this.CityFieldData.Value = null;
            }

            if (!this._userEntryFields.Contains(this.StateFieldData))
            {
                this.StateFieldData.Value = null;
            }

            if (!this._userEntryFields.Contains(this.PostalCodeFieldData))
            {
                this.PostalCodeFieldData.Value = null;
            }

            if (!this._userEntryFields.Contains(this.OtherFieldData))
            {
                this.OtherFieldData.Value = null;
            }
        }

        /// <summary>
        /// Copies identity, name, layout and the required flag from the per-country description;
        /// keyboard, mask and length are left to the caller. The Tag must be a LayoutInfo, because
        /// the layout sort casts every Tag to it.
        /// </summary>
        private void CopyRelevantProperties(IValidationFieldData target, FieldInfo source)
        {
            target.ID = source.ID;
            target.Name = source.Name;

            target.Tag = new LayoutInfo(source.LayoutInfo);
            target.IsRequired = source.IsRequired;


        }

        /// <summary>
        /// Rebuilds the layout in order: a blank country defaults to the selected locale's country,
        /// postal rules are chosen from the code, and each listed field is configured, collected
        /// and sorted by rank. The state/Other reconciliation and the clearing of omitted fields
        /// follow, in that order. Requires a non-null country picker, which the constructor
        /// provides.
        /// </summary>
        private void InitializeUserEntryFields()
        {
            if (this.Culture == null)
            {
                throw new InvalidOperationException("Culture property must be initialized to initialize locale specific data");
            }

            if (string.IsNullOrEmpty(this.CountryFieldData.Value.UniqueID))
            {
                this.CountryFieldData.Value.UniqueID = LocalStore.AppValues.SelectedLocale.Country;
                this.CountryFieldData.Value.Description = ResourceReader.GetFullCountryName(this.CountryFieldData.Value.UniqueID, Culture);
            }

            var workingValues = new List<IValidationFieldData>();
            var keypad = KeyboardType.Default;

            IMaskExpression expression = null;
            int maxLength = 0;
            // Example: with CountryCode "PR", every field gets the Text keyboard, and postal gets
            // Numeric, the "00000-0000" mask and a limit of 9. Any other code gives Default
            // keyboards, no mask and a limit of 10.
            if (this.CountryCode == "US" || this.CountryCode == "PR")
            {
                keypad = KeyboardType.Text;
                expression = new MaskExpression("00000-0000", MaskingOptions.None);
                maxLength = POSTAL_CODE_US_PR_MAX_LENGTH;
            }
            else
            {
                keypad = KeyboardType.Default;
                maxLength = POSTAL_CODE_DEFAULT_MAX_LENGTH;
                expression = null;
            }

            // Only fields the reader returns for this country take part. The other field objects
            // keep existing but drop out of the list.
            foreach (FieldInfo field in ResourceReader.GetAddressEntryFields(this.CountryFieldData.Value.UniqueID, IsTabletSpecificData))
            {
                switch(field.ID)
                {
                    case ADDRESS_LINE1_KEY:
                        CopyRelevantProperties(AddressLine1FieldData, field);
                        AddressLine1FieldData.Keyboard = keypad;
                        workingValues.Add(AddressLine1FieldData);
                        break;
                    case ADDRESS_LINE2_KEY:
                        CopyRelevantProperties(AddressLine2FieldData, field);
                        AddressLine2FieldData.Keyboard = keypad;
                        workingValues.Add(AddressLine2FieldData);
                        break;
                    case ADDRESS_LINE3_KEY:
                        CopyRelevantProperties(AddressLine3FieldData, field);
                        AddressLine3FieldData.Keyboard = keypad;
                        workingValues.Add(AddressLine3FieldData);
                        break;
                    case ADDRESS_CITY_KEY:
                        CopyRelevantProperties(CityFieldData, field);
                        CityFieldData.Keyboard = keypad;
                        workingValues.Add(CityFieldData);
                        break;
                    case ADDRESS_STATE_KEY:
                        CopyRelevantProperties(StateFieldData, field);
                        StateFieldData.Keyboard = keypad;
                        workingValues.Add(StateFieldData);
                        break;
                    case ADDRESS_POSTAL_KEY:
                        CopyRelevantProperties(PostalCodeFieldData, field);
                        // Text is mapped to Numeric only here, so US and PR postal entry gets a
                        // number pad while the other fields keep Text.
                        PostalCodeFieldData.Keyboard = keypad == KeyboardType.Text ? KeyboardType.Numeric : keypad;
                        PostalCodeFieldData.Mask = expression;
                        PostalCodeFieldData.MaxLength = maxLength;
                        workingValues.Add(PostalCodeFieldData);
                        break;
                    case ADDRESS_OTHER_KEY:
                        CopyRelevantProperties(OtherFieldData, field);
                        OtherFieldData.Keyboard = keypad;
                        workingValues.Add(OtherFieldData);
                        break;
                    case ADDRESS_COUNTRY_KEY:
                        CopyRelevantProperties(CountryFieldData, field);
                        CountryFieldData.Keyboard = keypad;
                        workingValues.Add(CountryFieldData);
                        break;
                }
            }

            // The flag is cleared and the new list stored before the reconciliation steps.
            // Anything reading UserEntryFields while those steps change values therefore sees the
            // new list instead of starting another rebuild.
            this._reloadUserEntries = false;
            // Sorts by LayoutInfo.Rank. OrderBy is stable, so equal ranks keep the reader's order.
            this._userEntryFields = workingValues.OrderBy(e => ((LayoutInfo)e.Tag).Rank).ToList();

            this.SetupStateAndOtherValues();
            this.ResetNonUserEntryFields();
        }

        /// <summary>
        /// Reconciles the state picker with the free-text Other field after a layout change, then
        /// drops a state code that the country's state list does not contain.
        /// </summary>
        private void SetupStateAndOtherValues()
        {
            if (this.Culture == null)
            {
                throw new InvalidOperationException("Culture property must be initialized to initialize locale specific data");
            }

            // The list can be null; both uses below allow for that.
            List<KeyValuePair<string, string>> stateList = ResourceReader.GetStateList(this.CountryCode, this.Culture);

            // Set when the state was just derived from Other, so the final check does not discard
            // it.
            bool stateVisibilityChange = false;

            // For countries without state list
            if (!this._userEntryFields.Contains(this.StateFieldData))
            {
                // Example: when the layout switches from a state picker to Other, a stored state
                // description such as "Ontario" is copied into an empty Other before
                // ResetNonUserEntryFields clears the picker.
                if (!string.IsNullOrEmpty(this.StateFieldData.Value?.UniqueID))
                    if (this._userEntryFields.Contains(this.OtherFieldData))
                        if (string.IsNullOrEmpty(this.Other))
                            this.Other = this.StateProvince;

            }

            // For countries with list
            if (_userEntryFields.Contains(this.StateFieldData))
                if (!this._userEntryFields.Contains(this.OtherFieldData))
                    if (string.IsNullOrEmpty(this.StateProvinceCode) && !string.IsNullOrEmpty(this.Other))
                    {
                        // Picks the first state whose name contains the Other text, as a
                        // case-sensitive substring. Other "Texas" matches ("TX", "Texas"), and a
                        // short text like "New" takes the first name containing it. With no list
                        // or no match, code and description both end up null.
                        var state = stateList?.FirstOrDefault(i => i.Value.Contains(this.Other));
                        this.StateFieldData.Value = new PickerItem()
                        {
                            UniqueID = state.HasValue ? state.Value.Key : null,
                            Description = state.HasValue ? state.Value.Value : null
                        };

                        stateVisibilityChange = true;
                    }

            // catch dealing with malformed states
            if (this.StateFieldData.Value != null && !stateVisibilityChange)
            {
                // Example: a code "ZZ" missing from the list, a null code, or a missing list all
                // clear the picker. The check compares codes, not names.
                if (stateList == null || !stateList.Any(i => i.Key.Equals(this.StateProvinceCode)))
                {
                    this.StateFieldData.Value = null;
                }
            }
        }

        /// <summary>
        /// Creates all eight field objects once and attaches their ValueChanged handlers. The
        /// eighth constructor argument carries the length limit, which is int.MaxValue for the two
        /// pickers. Address lines, city and Other use null-or-empty checks, state uses a picker
        /// check, and postal adds a pattern check.
        /// </summary>
        private void InitializeAllFieldData()
        {
            this.AddressLine1FieldData = new ValidationFieldData<string, LayoutInfo>(
                null, null, null, null, true, false, true, ADDRESS_LINE_DEFAULT_MAX_LENGTH,
                KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, false, true,
                new NullOrEmptyStringCheckerAndErrorNotifier()
                {
                    ErrorMessage = AppStringResources.Provide_Address
                }.Handler,
                null);
            this.AddressLine1FieldData.ValueChanged += this.AddressLine1FieldData_ValueChanged;

            this.AddressLine2FieldData = new ValidationFieldData<string, LayoutInfo>(
                null, null, null, null, true, false, true, ADDRESS_LINE_DEFAULT_MAX_LENGTH,
                KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, false, true,
                new NullOrEmptyStringCheckerAndErrorNotifier()
                {
                    ErrorMessage = AppStringResources.Provide_Address
                }.Handler,
                null);
            this.AddressLine2FieldData.ValueChanged += this.AddressLine2FieldData_ValueChanged;

            this.AddressLine3FieldData = new ValidationFieldData<string, LayoutInfo>(
                null, null, null, null, true, false, true, ADDRESS_LINE_DEFAULT_MAX_LENGTH,
                KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, false, true,
                new NullOrEmptyStringCheckerAndErrorNotifier()
                {
                    ErrorMessage = AppStringResources.Provide_Address
                }.Handler,
                null);
            this.AddressLine3FieldData.ValueChanged += this.AddressLine3FieldData_ValueChanged;

            var cityErrorHandler = new NullOrEmptyStringCheckerAndErrorNotifier();
            this.CityFieldData = new ValidationFieldData<string, LayoutInfo>(
                null, null, null, null, true, false, true, CITY_DEFULT_MAX_LENGTH,
                KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, false, true,
                cityErrorHandler.Handler,
                null);
            // The city message is looked up when an error is about to be shown, so it follows the
            // country at that moment rather than at construction.
            cityErrorHandler.NotificationStart += (object sender, ValidationHandleEventArgs e) =>
            {
                cityErrorHandler.ErrorMessage = ResourceReader.GetCityErrorMessageFor(this.CountryCode);
            };
            this.CityFieldData.ValueChanged += this.CityFieldData_ValueChanged;

            this.CountryFieldData = new ValidationFieldData<PickerItem, LayoutInfo>(
                null, null, null, null, true, false, true, int.MaxValue,
                KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, false, true,
                null,
                null);
            this.CountryFieldData.ValueChanged += this.CountryFieldData_ValueChanged;
            // Assigned after the handler is attached, so the ValueChanged that reports it hooks
            // CountryCodeChanged and CountryChanged onto this picker.
            this.CountryFieldData.Value = new PickerItem();


            this.StateFieldData = new ValidationFieldData<PickerItem, LayoutInfo>(
                null, null, null, new PickerItem(), true, false, true, int.MaxValue,
                KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, false, true,
                GetStateNullOrEmptyCheckHandler(),
                null);
            this.StateFieldData.ValueChanged += this.StateFieldData_ValueChanged;

            this.OtherFieldData = new ValidationFieldData<string, LayoutInfo>(
                null, null, null, null, true, false, true, OTHER_DEFAULT_MAX_LENGTH,
                KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, false, true,
                new NullOrEmptyStringCheckerAndErrorNotifier()
                {
                    ErrorMessage = AppStringResources.missingRequiredField
                }.Handler,
                null);
            this.OtherFieldData.ValueChanged += this.OtherFieldData_ValueChanged;



            this.PostalCodeFieldData = new ValidationFieldData<string, LayoutInfo>(
                null, null, null, null, true, false, true, POSTAL_CODE_DEFAULT_MAX_LENGTH,
                KeyboardType.Default, AutoCapitalizationOption.None, null, null, null, false, true,
                GetPostalNullOrEmptyCheckHandler(),
                GetPostalValidationHandler());
            this.PostalCodeFieldData.ValueChanged += this.PostalCodeFieldData_ValueChanged;
        }

        private void AddressLine2FieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            this.OnPropertyChanged(nameof(AddressLine2));
            this.UpdateAddressLine3();
        }

        private void UpdateAddressLine3()
        {
            if (!this.AutoRemoveAddressLine3)
            {
                return;
            }

            if (string.IsNullOrEmpty(AddressLine2))
            {
                AddressLine3FieldData.IsVisible = false;
                AddressLine3FieldData.Value = null;
            }
            else
            {
                AddressLine3FieldData.IsVisible = true;
            }
        }

        private void AddressLine1FieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            this.OnPropertyChanged(nameof(this.AddressLine1));
        }

        private void AddressLine3FieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            this.OnPropertyChanged(nameof(this.AddressLine3));
        }
        private void CityFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            this.OnPropertyChanged(nameof(this.City));
        }

        /// <summary>
        /// Moves the picker subscriptions from the old PickerItem to the new one so in-place edits
        /// of the current picker are reported. It then raises notifications only for the parts that
        /// changed. Example: replacing {CA, California} with {CA, Calif.} raises StateProvince
        /// only.
        /// </summary>
        private void StateFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            PickerItem oldPicker = e.OldValue as PickerItem;
            PickerItem newPicker = e.NewValue as PickerItem;


            if ((e.OldValue != null))
            {
                oldPicker.PropertyChanged -= this.StateProvinceCodeChanged;
                oldPicker.PropertyChanged -= this.StateProvinceChanged;
            }

            if ((e.NewValue != null))
            {
                newPicker.PropertyChanged += this.StateProvinceCodeChanged;
                newPicker.PropertyChanged += this.StateProvinceChanged;
            }

            if (oldPicker?.UniqueID != newPicker?.UniqueID)
            {
                this.OnPropertyChanged(nameof(this.StateProvinceCode));
            }

            if(oldPicker?.Description != newPicker?.Description)
            {
                this.OnPropertyChanged(nameof(this.StateProvince));
            }

        }

        /// <summary>
        /// An in-place code change reruns the state field's check before notifying, so the error
        /// state follows the new code.
        /// </summary>
        private void StateProvinceCodeChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(PickerItem.UniqueID))
                return;

            this.StateFieldData.PerformCheck();
            this.OnPropertyChanged(nameof(this.StateProvinceCode));
        }

        private void StateProvinceChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(PickerItem.Description))
                return;

            this.OnPropertyChanged(nameof(this.StateProvince));
        }

        /// <summary>
        /// Only a code change marks the layout stale. A description change goes through
        /// CountryChanged and leaves the layout alone.
        /// </summary>
        private void CountryCodeChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(PickerItem.UniqueID))
                return;
            this.OnPropertyChanged(nameof(this.CountryCode));
            this._reloadUserEntries = true;
            this.OnPropertyChanged(nameof(this.UserEntryFields));
        }

        private void CountryChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(PickerItem.Description))
                return;
            this.OnPropertyChanged(nameof(this.Country));
        }

        /// <summary>
        /// Same subscription hand-over as for the state picker. Any replacement of the picker, even
        /// one with the same code, marks the layout stale and raises UserEntryFields.
        /// </summary>
        private void CountryFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            PickerItem oldPicker = e.OldValue as PickerItem;
            PickerItem newPicker = e.NewValue as PickerItem;

            if ((e.OldValue != null))
            {
                oldPicker.PropertyChanged -= this.CountryCodeChanged;
                oldPicker.PropertyChanged -= this.CountryChanged;
            }

            if ((e.NewValue != null))
            {
                newPicker.PropertyChanged += this.CountryCodeChanged;
                newPicker.PropertyChanged += this.CountryChanged;
            }

            if (oldPicker?.UniqueID != newPicker?.UniqueID)
            {
                this.OnPropertyChanged(nameof(this.CountryCode));
            }
            
            if(oldPicker?.Description != newPicker?.Description)
            {
                this.OnPropertyChanged(nameof(this.Country));
            }
            

            this._reloadUserEntries = true;
            this.OnPropertyChanged(nameof(this.UserEntryFields));
        }

        private void PostalCodeFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            this.OnPropertyChanged(nameof(this.PostalCode));
        }

        private void OtherFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            this.OnPropertyChanged(nameof(this.Other));
        }

        /// <summary>
        /// The error message is looked up at notification time, using the USPostal type captured
        /// here.
        /// </summary>
        private Func<IValidationFieldData, Task<bool>> GetPostalNullOrEmptyCheckHandler()
        {
            var handler = new NullOrEmptyStringCheckerAndErrorNotifier();
            var postalType = PostalTypeEnums.USPostal;
            handler.NotificationStart += (object sender, ValidationHandleEventArgs e) =>
            {
                handler.ErrorMessage = ResourceReader.GetPostalErrorMessageFor(postalType);
            };

            return handler.Handler;
        }

        /// <summary>
        /// The state message is looked up from the country code current when the error is shown.
        /// </summary>
        private Func<IValidationFieldData, Task<bool>> GetStateNullOrEmptyCheckHandler()
        {
            var handler = new NullOrEmptyPickerItemCheckerAndErrorNotifier();
            handler.NotificationStart += (object sender, ValidationHandleEventArgs e) =>
            {
                handler.ErrorMessage = ResourceReader.GetStateErrorMessageFor(CountryCode);
            };

            return handler.Handler;
        }

        /// <summary>
        /// Before each check, the pattern is chosen from the current country's postal type:
        /// USPostal gets DateTimeFormatter.US_POSTAL_REGEX, and any other type gets an empty
        /// pattern. The type is kept in the shared closure variable, so the error message that
        /// follows matches the type used for the check.
        /// </summary>
        private Func<IValidationFieldData, Task<bool>> GetPostalValidationHandler()
        {
            var postalHandler = new RegexBasedValidatorAndErrorNotifier();
            var postalType = PostalTypeEnums.USPostal;

            postalHandler.ValidationStart += (object sender, ValidationHandleEventArgs e) =>
            {
                postalHandler.ValidPattern = string.Empty;
                postalType = ResourceReader.GetPostalType(CountryCode);
                if (postalType == PostalTypeEnums.USPostal)
                {
                    postalHandler.ValidPattern = DateTimeFormatter.US_POSTAL_REGEX;
                }
                else
                {
                    postalHandler.ValidPattern = string.Empty;
                }
            };

            postalHandler.NotificationStart += (object sender, ValidationHandleEventArgs e) =>
            {
                postalHandler.ErrorMessage = ResourceReader.GetPostalErrorMessageFor(postalType);
            };

            return postalHandler.Handler;
        }

        /// <summary>
        /// Marks only the fields of the current layout Ready, rebuilding a stale layout first.
        /// Fields outside the layout keep their context.
        /// </summary>
        public void SetReady()
        {

            foreach (var fieldData in UserEntryFields)
            {
                fieldData.ValidationContext = UIValidationContext.Ready;
            }
        }

        /// <summary>
        /// Empties the address lines, city, Other, postal and both state parts; the country is
        /// kept. The state setters create a picker when none exists, so the state picker ends as an
        /// empty PickerItem rather than null.
        /// </summary>
        public void GetCopy(AddressType src)
        {
            this.AddressLine1 = null;
            this.AddressLine2 = null;
            this.AddressLine3 = null;
            this.City = null;
            this.Other = null;
            this.PostalCode = null;
            this.StateProvince = null;
            this.StateProvinceCode = null;
        }

        public void CopyFrom(AddressType src)
        {
            if(src != null)
            {
                AddressLine1 = src.AddressLine1;
                // Example: "Building 12A" (12 characters) is cut to its first 8, "Building". Null
                // or short values pass through unchanged.
                AddressLine2 = (src.AddressLine2 != null && src.AddressLine2.Length > ADDRESS_LINE2_DC_MAX_LENGTH) ? src.AddressLine2.Substring(0, ADDRESS_LINE2_DC_MAX_LENGTH) : src.AddressLine2;
                AddressLine3 = src.AddressLine3;
                City = src.City;
                Country = src.Country;
                CountryCode = src.CountryCode;
                Other = src.Other;
                // Example: "12345-6789" becomes "123456789", nine characters, which fits the US
                // and PR limit.
                PostalCode = (src.PostalCode != null && src.PostalCode.Contains("-")) ? src.PostalCode.Replace("-", string.Empty) : src.PostalCode;
                StateProvince = src.StateProvince;
                StateProvinceCode = src.StateProvinceCode;
            }
        }

        public DALSALOR.TelleTra.PCL.Services.Models.Tracking.LocationInfo ToLocationInfo()
        {
            DALSALOR.TelleTra.PCL.Services.Models.Tracking.LocationInfo locationInfo = new DALSALOR.TelleTra.PCL.Services.Models.Tracking.LocationInfo();

            if (this.AddressLine1 != null)
            {
                var stringList = new List<string>() { AddressLine1, AddressLine2, AddressLine3 };
                locationInfo.AddressLine = stringList;
            }

            locationInfo.City = this.City;
            locationInfo.StateOrProvince = this.StateProvinceCode;
            locationInfo.CountryCode = this.CountryCode;
            locationInfo.PostalCode = this.PostalCode;

            return locationInfo;
        }

        /// <summary>
        /// Joins the parts with single spaces regardless of content. Nulls concatenate as empty
        /// strings, so missing parts leave runs of spaces.
        /// </summary>
        public string AddressStringType()
        {
            return AddressLine1 + " " + AddressLine2 + " " + AddressLine3 + " " + City + " " +  StateProvince + " " + PostalCode + " " + Country;
        }

        /// <summary>
        /// Puts each non-blank address line on its own line, then city, state name, postal code and
        /// country code separated by spaces. Blank parts add no separator, but a trailing space
        /// follows the last non-blank part. Example: "1 Main St", "Austin", "Texas", "78701", "US"
        /// gives "1 Main St", a newline, then "Austin Texas 78701 US ".
        /// </summary>
        public string ToDisplayString()
        {
            return (AddressLine1 + (string.IsNullOrWhiteSpace(AddressLine1) ? string.Empty : AppConstants.NEWLINE)) + 
                    (AddressLine2 + (string.IsNullOrWhiteSpace(AddressLine2) ? string.Empty : AppConstants.NEWLINE)) + 
                    (AddressLine3 + (string.IsNullOrWhiteSpace(AddressLine3) ? string.Empty : AppConstants.NEWLINE)) + 
                    (City + (string.IsNullOrWhiteSpace(City) ? string.Empty : " ")) + 
                    (StateProvince + (string.IsNullOrWhiteSpace(StateProvince) ? string.Empty : " ")) + 
                    (PostalCode + (string.IsNullOrWhiteSpace(PostalCode) ? string.Empty : " ")) + 
                    (CountryCode + (string.IsNullOrWhiteSpace(CountryCode) ? string.Empty : " "));
        }
        #endregion
    }
}
