using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// A field that works out its empty and valid state asynchronously, always running the empty
    /// check before the validity check.
    /// </summary>
    public class ValidationFieldData: FieldData, IValidationFieldData 
    {
        protected bool _isValid;

        protected bool _isValidating;

        protected string _userMessage;

        protected bool _isNullOrEmpty;

        protected bool _isRequired;

        /// <summary>
        /// need a way to set error in complex fields
        /// </summary>
        protected bool _forceInvalid;

        /// <summary>
        /// Both callbacks get the field itself and return the computed flag; when one is null the
        /// built-in default is used.
        /// </summary>
        protected Func<IValidationFieldData, Task<bool>> _emptyCheckCallback;

        protected Func<IValidationFieldData, Task<bool>> _validityCheckCallback;

        protected bool _isAutoValidation;

        protected UIValidationContext _validationContext;


        /// <summary>
        /// message to be displayed for field
        /// </summary>
        public virtual string UserMessage
        {
            get
            {
                return _userMessage;
            }
            set
            {
                if (value != _userMessage)
                {
                    _userMessage = value;
                    OnPropertyChanged(nameof(UserMessage));
                }
            }
        }

        /// <summary>
        /// indicator if it entry is valid
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (value != _isValid)
                {
                    _isValid = value;
                    OnPropertyChanged(nameof(IsValid));
                }
            }
        }
        

        /// <summary>
        /// if its in process of checking, if the needed callback is of type Task<T>
        /// </summary>
        public virtual bool IsValidating
        {
            get
            {
                return _isValidating;
            }
            // Only the validation sequence in this class sets this.
            private set
            {
                if (value != _isValidating)
                {
                    _isValidating = value;
                    OnPropertyChanged(nameof(IsValidating));
                }
            }
        }
        
        /// <summary>
        /// indicator if it is null or empty
        /// </summary>
        public virtual bool IsNullOrEmpty
        {
            get
            {
                return _isNullOrEmpty;
            }
            private set
            {
                if (value != _isNullOrEmpty)
                {
                    _isNullOrEmpty = value;
                    OnPropertyChanged(nameof(IsNullOrEmpty));
                }
            }
        }

        /// <summary>
        /// indicator if it is required
        /// </summary>
        public virtual bool IsRequired
        {
            get
            {
                return _isRequired;
            }
            set
            {
                if (value != _isRequired)
                {
                    _isRequired = value;
                    OnPropertyChanged(nameof(IsRequired));
                    // Changing IsRequired always starts a check, even when IsAutoValidation is
                    // false.
                    PerformCheck();
                }
            }
        }

        /// <summary>
        /// listener on each value change
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected override void OnValueChanged(object oldValue, object newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            // With auto validation off, changing the value leaves the flags stale until
            // PerformCheck is called.
            if (IsAutoValidation)
                PerformCheck();
        }


        /// <summary>
        /// Callback method to be called on each check of its (or this class's object's) IsEmpty property state
        /// Usage: if concreate holder is string then returns false if the string is null or empty, else true
        ///        for complex holder directly sets it to false
        /// </summary>
        /// <returns></returns>
        protected virtual async Task UpdateIsNullOrEmptyProperty()
        {
            // if the local callback is set then use it
            if (_emptyCheckCallback != null)
            {
                // The callback's result replaces the built-in null and string checks completely.
                IsNullOrEmpty = await _emptyCheckCallback(this);
            }
            else
            {
                // if the field has no value then its null or empty
                if (Value == null)
                {
                    IsNullOrEmpty = true;
                    return;
                }
                // if the field value is valid string then check for null or empty
                else if (Value.TryCastAs(out string value))
                {
                    IsNullOrEmpty = string.IsNullOrEmpty(value);
                }
                // any other value type is not considered null or empty
                else
                {
                    IsNullOrEmpty = false;
                }
            }
        }
        /// <summary>
        /// Callback method to call on each check of the states when its property IsValid is referenced
        ///     - if the caller of this class is mandating its objects validity as false
        ///     - if the validity callback is provided reference to the same, else if its required and is empty then default fallback is invalid
        /// </summary>
        /// <returns></returns>
        protected virtual async Task UpdateIsValidProperty()
        {
            // if forcefully invalidated nothing further is checked for valid

            if (ForceInvalid)
            {
                IsValid = false;
            }
            // user callback given
            else if (_validityCheckCallback != null)
            {
                // If the callback throws, IsValidating stays true and IsValid keeps its previous
                // value.
                IsValidating = true;
                IsValid = await _validityCheckCallback(this);
                IsValidating = false;
            }
            // default check for null or empty ops if required.
            else if (IsRequired && IsNullOrEmpty)
            {
                IsValid = false;
            }
            // default validity from initalization by default
            else
            {
                IsValid = true;
            }
        }


        /// <summary>
        /// Callback method called for each call of update process
        /// </summary>
        protected virtual void UpdateUserMessage()
        {
            // if no validity requested and there is valid date entry
            // then no meaningful message of validity to tell.
            if (IsValid && !IsNullOrEmpty)
                UserMessage = null;
        }

        /// <summary>
        /// indicator if validation should performed on each property change
        /// </summary>
        public virtual bool IsAutoValidation
        {
            get
            {
                return _isAutoValidation;
            }
            set
            {
                if (value != _isAutoValidation)
                {
                    _isAutoValidation = value;
                    OnPropertyChanged(nameof(IsAutoValidation));
                    // Turning auto validation on starts an immediate check, so the flags catch up
                    // with the current value.
                    if (_isAutoValidation)
                        PerformCheck();
                }
            }
        }

        /// <summary>
        /// internal method that call and update properties sequentially at once
        /// </summary>
        /// <returns></returns>
        private async Task CallbackAndUpdate()
        {
            // ContinueWith runs the validity step even if the empty check faulted, and Unwrap
            // waits for the inner async task to finish, not only for its start.
            await
                UpdateIsNullOrEmptyProperty()
                    .ContinueWith(arg => UpdateIsValidProperty())
                    .Unwrap();
            // The message update must come after both flags are settled, because it reads IsValid
            // and IsNullOrEmpty.
            UpdateUserMessage();
        }

        /// <summary>
        /// Validation Context passed by caller/consumer
        /// </summary>
        public virtual UIValidationContext ValidationContext
        {
            get
            {
                return _validationContext;
            }
            set
            {
                if (value != _validationContext)
                {
                    _validationContext = value;
                    OnPropertyChanged(nameof(ValidationContext));
                    // A new context only triggers a check when auto validation is on.
                    if (IsAutoValidation)
                        PerformCheck();
                }
            }
        }

        /// <summary>
        /// Mandate UI fields to be invalid at all cost
        /// </summary>
        public bool ForceInvalid
        {
            get
            {
                return _forceInvalid;
            }
            set
            {
                if (value != _forceInvalid)
                {
                    _forceInvalid = value;
                    OnPropertyChanged(nameof(ForceInvalid));
                }
            }
        }

        /// <summary>
        /// a flag indicating the current operation wait tasks
        /// </summary>
        public Task WaitTask { get; private set; }

        /// <summary>
        /// local copy from given source field object to this object
        /// </summary>
        /// <param name="source"></param>
        public virtual void CopyFrom(IValidationFieldData source)
        {
            // Copying IsRequired and IsAutoValidation can itself start checks, and those may later
            // overwrite the IsValid copied on the next line.
            UserMessage = source.UserMessage;
            IsRequired = source.IsRequired;
            IsAutoValidation = source.IsAutoValidation;
            IsValid = source.IsValid;
            // The value is copied last, so any auto check started by the value change sees the
            // copied settings.
            base.CopyFrom(source);
        }


        /// <summary>
        /// flag indicating a join change required for wait task
        /// </summary>
        /// <returns></returns>
        private bool IsJoinRequired()
        {
            // A task that hasn't finished yet, whether running or still waiting to start, must be
            // chained after.
            return
                !(
                    WaitTask.Status == TaskStatus.RanToCompletion ||
                    WaitTask.Status == TaskStatus.Faulted ||
                    WaitTask.Status == TaskStatus.Canceled
                 );
        }

        /// <summary>
        /// initiate a performance and update to set error strings and other associations on fields
        /// </summary>
        /// <returns></returns>
        public Task PerformCheck()
        {
            // Checks are serialized: a new one waits for the one in progress, so overlapping async
            // callbacks can't leave older results behind.
            if(WaitTask != null && IsJoinRequired())
            {
                // The chained check runs whatever way the earlier one finished, including faulted
                // or cancelled.
                WaitTask = WaitTask.ContinueWith(
                    async arg =>
                    {
                        await CallbackAndUpdate();
                    }, TaskContinuationOptions.ExecuteSynchronously).Unwrap();
            }
            else
            {
                WaitTask = CallbackAndUpdate();
            }
            return WaitTask;
        }

        /// <summary>
        /// returns true if the IsValid flag is true else checks for the provided call back
        /// </summary>
        /// <returns></returns>
        public async Task<bool> GetIsValid()
        {
            // Waiting for the latest chained check means the result covers every value change made
            // so far.
            if (WaitTask != null)
                await WaitTask;

            // If the last check faulted, the await above throws, and this line is never reached.
            return await Task.FromResult(IsValid);
        }

        /// <summary>
        /// constructor with all necessary fields and flags referenced to support the validation based on maximum possibilities
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="value"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="isVisible"></param>
        /// <param name="isEnabled"></param>
        /// <param name="maxLength"></param>
        /// <param name="keyboard"></param>
        /// <param name="autoCapitalization"></param>
        /// <param name="mask"></param>
        /// <param name="tag"></param>
        /// <param name="isRequired"></param>
        /// <param name="isAutoValidation"></param>
        /// <param name="emptyCheckCallback"></param>
        /// <param name="validityCheckCallback"></param>
        /// <param name="userMessage"></param>
        public ValidationFieldData(
            string id = null,
            string name = null,
            string description = null,
            object value = null,
            bool isVisible = true,
            bool isReadOnly = false,
            bool isEnabled = true,
            int maxLength = int.MaxValue,
            KeyboardType keyboard = KeyboardType.Default,
            AutoCapitalizationOption autoCapitalization = AutoCapitalizationOption.None,
            IMaskExpression mask = null,
            object tag = null,
            string userMessage = null,
            bool isRequired = false,
            bool isAutoValidation = true,
            Func<IValidationFieldData, Task<bool>> emptyCheckCallback = null,
            Func<IValidationFieldData, Task<bool>> validityCheckCallback = null)
        : base(id, name, description, value, isVisible, isReadOnly, isEnabled, maxLength, keyboard, autoCapitalization, mask, tag)
        {
            // Fields are set directly so the constructor raises no PropertyChanged and doesn't
            // trigger a check through the setters.
            _userMessage = userMessage;
            _isRequired = isRequired;
            _isAutoValidation = isAutoValidation;
            _emptyCheckCallback = emptyCheckCallback;
            _validityCheckCallback = validityCheckCallback;

            // The starting state is non-empty and valid until the first check says otherwise.
            _isNullOrEmpty = false;
            _isValid = true;

            // With auto validation on, the first check starts inside the constructor, so the
            // callbacks run before the caller has attached any handlers.
            if (_isAutoValidation)
                PerformCheck();
        }

        /// <summary>
        /// Constructed with another field object usually to convert field from another validatable type to this validatable type object
        /// </summary>
        /// <param name="field"></param>
        /// <param name="userMessage"></param>
        /// <param name="isRequired"></param>
        /// <param name="isAutoValidation"></param>
        /// <param name="emptyCheckCallback"></param>
        /// <param name="validityCheckCallback"></param>
        public ValidationFieldData(
            IFieldData field,
            string userMessage = null,
            bool isRequired = false,
            bool isAutoValidation = true,
            Func<IValidationFieldData, Task<bool>> emptyCheckCallback = null,
            Func<IValidationFieldData, Task<bool>> validityCheckCallback = null)
        : this(
            field.ID,
            field.Name,
            field.Description,
            field.Value,
            field.IsVisible,
            field.IsReadOnly,
            field.IsEnabled,
            field.MaxLength,
            field.Keyboard,
            field.AutoCapitalization,
            field.Mask,
            field.Tag,
            userMessage,
            isRequired,
            isAutoValidation,
            emptyCheckCallback,
            validityCheckCallback)
        { }
    }

    /// <summary>
    /// Typed view over the same stored value and tag; reading them casts, so an incompatible stored
    /// object throws InvalidCastException.
    /// </summary>
    public partial class ValidationFieldData<TValueType, TTagType>:
        ValidationFieldData,
        IValidationFieldData<TValueType, TTagType>

    {
        /// <summary>
        /// strongly typed value holder
        /// </summary>
        public new TValueType Value
        {
            get
            {
                // A null stored value with a non-nullable value type throws on this cast.
                return ((TValueType)_value);
            }
            set
            {
                base.Value = value;
            }
        }

        /// <summary>
        /// strongly  typed tag holder
        /// </summary>
        public new TTagType Tag
        {
            get
            {
                return (TTagType)_tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        /// <summary>
        /// copies data from the given source object
        /// </summary>
        /// <param name="source"></param>
        public virtual void CopyFrom(IFieldData<TValueType, TTagType> source)
        {
            // The source must also implement IValidationFieldData, or this cast throws
            // InvalidCastException.
            var validatableField = (IValidationFieldData)source;
            CopyFrom(validatableField);
        }

        /// <summary>
        /// Constructor to initialize the validatable uifield type with value and value holder type
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="value"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="isEnabled"></param>
        /// <param name="maxLength"></param>
        /// <param name="keyboard"></param>
        /// <param name="autoCapitalization"></param>
        /// <param name="mask"></param>
        /// <param name="tag"></param>
        /// <param name="userMessage"></param>
        /// <param name="isRequired"></param>
        /// <param name="isAutoValidation"></param>
        /// <param name="emptyCheckCallback"></param>
        /// <param name="validityCheckCallback"></param>
        public ValidationFieldData(
            string id = null,
            string name = null,
            string description = null,
            TValueType value = default(TValueType),
            bool isVisible = true,
            bool isReadOnly = false,
            bool isEnabled = true,
            int maxLength = int.MaxValue,
            KeyboardType keyboard = KeyboardType.Default,
            AutoCapitalizationOption autoCapitalization = AutoCapitalizationOption.None,
            IMaskExpression mask = null,
            TTagType tag = default(TTagType),
            string userMessage = null,
            bool isRequired = false,
            bool isAutoValidation = true,
            Func<IValidationFieldData, Task<bool>> emptyCheckCallback = null,
            Func<IValidationFieldData, Task<bool>> validityCheckCallback = null):
            base(
                    id,
                    name,
                    description,
                    value,
                    isVisible,
                    isReadOnly,
                    isEnabled,
                    maxLength,
                    keyboard,
                    autoCapitalization,
                    mask,
                    tag,
                    userMessage,
                    isRequired,
                    isAutoValidation,
                    emptyCheckCallback,
                    validityCheckCallback)
        { }

        /// <summary>
        /// Construtor with given ui field local copy and future other call back members
        /// </summary>
        /// <param name="field"></param>
        /// <param name="userMessage"></param>
        /// <param name="isRequired"></param>
        /// <param name="isAutoValidation"></param>
        /// <param name="emptyCheckCallback"></param>
        /// <param name="validityCheckCallback"></param>
        public ValidationFieldData(
            IFieldData<TValueType, TTagType> field,
            string userMessage = null,
            bool isRequired = false,
            bool isAutoValidation = true,
            Func<IValidationFieldData, Task<bool>> emptyCheckCallback = null,
            Func<IValidationFieldData, Task<bool>> validityCheckCallback = null) :
            this(
                field.ID,
                field.Name,
                field.Description,
                field.Value,
                field.IsVisible,
                field.IsReadOnly,
                field.IsEnabled,
                field.MaxLength,
                field.Keyboard,
                AutoCapitalizationOption.None,
                field.Mask,
                field.Tag,
                userMessage,
                isRequired,
                isAutoValidation,
                emptyCheckCallback,
                validityCheckCallback)
        { }

    }
}
