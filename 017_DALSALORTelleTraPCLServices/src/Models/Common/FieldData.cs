/*
 * Models one editable form field that a view binds to. The constructor writes the protected
 * backing fields directly, so building a field raises no events; afterwards every change goes
 * through the virtual setters. CopyFrom mirrors another IFieldData through those same setters, so
 * notifications and subclass overrides still apply. The static helper pushes one capitalization
 * option onto many fields at once. Subclasses can also write the protected fields, which skips
 * every notification.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// A bindable form field. Each setter raises PropertyChanged only on a real change; a new
    /// Value also raises ValueChanged through OnValueChanged, which subclasses extend (validation).
    /// </summary>
    public class FieldData : ModelBase, IFieldData
    {
        protected string _id;
        protected string _name;
        protected string _description;
        /// <summary>
        /// Typed as object so any input fits; it is compared with object.Equals, so two boxed 5s
        /// count as the same value and raise nothing.
        /// </summary>
        protected object _value;
        /// <summary>
        /// Set to int.MaxValue when the caller passes no length.
        /// </summary>
        protected int _maxLength;
        protected KeyboardType _keyboard;
        protected AutoCapitalizationOption _autoCapitalization;
        protected object _tag;
        protected bool _isEnabled;
        protected bool _isVisible;
        protected bool _isReadOnly;
        protected IMaskExpression _mask;

        public event EventHandler<FieldValueChangedEventArgs> ValueChanged;

        /// <summary>
        /// Every parameter is optional, so new FieldData() gives a visible, enabled, editable field
        /// with a null value and no mask.
        /// </summary>
        public FieldData(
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
            object tag = null)
        {
            // The backing fields are assigned here rather than the properties, so no
            // PropertyChanged or ValueChanged fires during construction and setter overrides do
            // not run.
            _id = id;
            _name = name;
            _description = description;
            _value = value;
            _isVisible = isVisible;
            _isReadOnly = isReadOnly;
            _isEnabled = isEnabled;
            _maxLength = maxLength;
            _keyboard = keyboard;
            _autoCapitalization = autoCapitalization;
            _mask = mask;
            _tag = tag;
        }

        public virtual string ID
        {
            get { return _id; }
            set { SetField(ref _id, value, nameof(ID)); }
        }

        public virtual string Name
        {
            get { return _name; }
            set { SetField(ref _name, value, nameof(Name)); }
        }

        public virtual string Description
        {
            get { return _description; }
            set { SetField(ref _description, value, nameof(Description)); }
        }

        public virtual object Value
        {
            get { return _value; }
            set
            {
                // Static object.Equals handles null on either side: null to null is no change,
                // while null to "" is a change.
                if (!Equals(value, _value))
                {
                    // The old value is captured before the overwrite so OnValueChanged can report
                    // both values.
                    var oldValue = _value;
                    _value = value;
                    // PropertyChanged goes out before ValueChanged, and both come after the store,
                    // so any handler that reads Value sees the new one.
                    OnPropertyChanged(nameof(Value));
                    OnValueChanged(oldValue, value);
                }
            }
        }

        public virtual int MaxLength
        {
            get { return _maxLength; }
            set { SetField(ref _maxLength, value, nameof(MaxLength)); }
        }

        public virtual KeyboardType Keyboard
        {
            get { return _keyboard; }
            set { SetField(ref _keyboard, value, nameof(Keyboard)); }
        }

        public virtual AutoCapitalizationOption AutoCapitalization
        {
            get { return _autoCapitalization; }
            set { SetField(ref _autoCapitalization, value, nameof(AutoCapitalization)); }
        }

        public virtual object Tag
        {
            get { return _tag; }
            set { SetField(ref _tag, value, nameof(Tag)); }
        }

        public virtual bool IsEnabled
        {
            get { return _isEnabled; }
            set { SetField(ref _isEnabled, value, nameof(IsEnabled)); }
        }

        public virtual bool IsVisible
        {
            get { return _isVisible; }
            set { SetField(ref _isVisible, value, nameof(IsVisible)); }
        }

        public virtual bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { SetField(ref _isReadOnly, value, nameof(IsReadOnly)); }
        }

        public virtual IMaskExpression Mask
        {
            get { return _mask; }
            set { SetField(ref _mask, value, nameof(Mask)); }
        }

        /// <summary>
        /// Raises ValueChanged; called after the new value is stored.
        /// </summary>
        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
            // With no subscribers nothing is raised. A subclass override that does not call base
            // stops the event entirely.
            ValueChanged?.Invoke(this, new FieldValueChangedEventArgs(oldValue, newValue));
        }

        /// <summary>
        /// Copies every setting of source, the value last.
        /// </summary>
        public virtual void CopyFrom(IFieldData source)
        {
            // These assignments go through the virtual setters, so each property that differs
            // raises PropertyChanged and overrides run, while equal ones stay silent. A null
            // source throws NullReferenceException at this first read.
            ID = source.ID;
            Name = source.Name;
            Description = source.Description;
            MaxLength = source.MaxLength;
            Keyboard = source.Keyboard;
            AutoCapitalization = source.AutoCapitalization;
            Tag = source.Tag;
            IsEnabled = source.IsEnabled;
            IsVisible = source.IsVisible;
            IsReadOnly = source.IsReadOnly;
            Mask = source.Mask;
            // Because this assignment comes last, a ValueChanged handler or an OnValueChanged
            // override already sees the copied Mask, MaxLength and flags.
            Value = source.Value;
        }

        /// <summary>
        /// Gives every field (nulls skipped) the same capitalization.
        /// </summary>
        public static void SetCapOptionsOnFields(AutoCapitalizationOption option, params IFieldData[] fields)
        {
            // An explicit null argument is a no-op; calling with no fields gives an empty array,
            // and the loop does nothing.
            if (fields == null)
                return;
            foreach (var field in fields)
            {
                if (field != null)
                    field.AutoCapitalization = option;
            }
        }

        private void SetField<T>(ref T field, T value, string propertyName)
        {
            // EqualityComparer<T>.Default compares int, bool and enums without boxing and uses
            // reference or overridden equality for the rest; for example, setting MaxLength from
            // 10 to 10 raises nothing.
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                OnPropertyChanged(propertyName);
            }
        }
    }
}
