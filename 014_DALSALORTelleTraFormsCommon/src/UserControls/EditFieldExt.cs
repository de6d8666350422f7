/*
 * Combines an entry, an optional password toggle, an optional delete button and a tappable error
 * line into one bindable form field. Text is the hub: entry edits, DataSource value changes and
 * changes inside a watched value object all set Text. Its change handler then pushes the text out
 * to the entry and to DataSource.Value, with each write guarded by an equality check so the cycle
 * stops after one round. DataSource also supplies length, keyboard, capitalization, hint and error
 * once when it is set, and later the error whenever its UserMessage changes. Most other bindable
 * properties forward straight to the inner entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Form field: an entry with its error line below. With a DataSource the text and the field's
    /// value follow each other, and the field's own length, keyboard and capitalization apply; the
    /// pages bind Error (and Success) to what the field's validation says. Completing the entry runs
    /// CompletedCommand; the platform renderer shows ErrorMessage in a popup when ErrorClicked fires.
    /// </summary>
    public class EditFieldExt : ContentView
    {
        /// <summary>
        /// Two-way, so typed text reaches the bound view model. OnTextPropertyChanged is where
        /// upper-casing and the write to DataSource happen.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text),
            typeof(string), typeof(EditFieldExt), null, BindingMode.TwoWay, propertyChanged: OnTextPropertyChanged);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder),
            typeof(string), typeof(EditFieldExt), null, propertyChanged: (b, o, n) => ((EditFieldExt)b)._entry.Placeholder = (string)n);

        /// <summary>
        /// The default of int.MaxValue leaves the length unlimited until a page or the DataSource
        /// sets one.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength),
            typeof(int), typeof(EditFieldExt), int.MaxValue, propertyChanged: (b, o, n) => ((EditFieldExt)b)._entry.MaxLength = (int)n);

        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard),
            typeof(Keyboard), typeof(EditFieldExt), Keyboard.Default, propertyChanged: (b, o, n) => ((EditFieldExt)b)._entry.Keyboard = (Keyboard)n);

        public static readonly BindableProperty InputScopeProperty = BindableProperty.Create(nameof(InputScope),
            typeof(string), typeof(EditFieldExt), null, propertyChanged: OnInputScopeChanged);

        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword),
            typeof(bool), typeof(EditFieldExt), false, propertyChanged: (b, o, n) => ((EditFieldExt)b).UpdatePassword());

        public static readonly BindableProperty ShowPasswordToggleProperty = BindableProperty.Create(nameof(ShowPasswordToggle),
            typeof(bool), typeof(EditFieldExt), false, propertyChanged: (b, o, n) => ((EditFieldExt)b).UpdatePassword());

        public static readonly BindableProperty IsMultiLanguageSupportedProperty = BindableProperty.Create(nameof(IsMultiLanguageSupported),
            typeof(bool), typeof(EditFieldExt), false);

        public static readonly BindableProperty HasNonLatin1ErrorProperty = BindableProperty.Create(nameof(HasNonLatin1Error),
            typeof(bool), typeof(EditFieldExt), true);

        public static readonly BindableProperty AutoCapitalizationProperty = BindableProperty.Create(nameof(AutoCapitalization),
            typeof(AutoCapitalizationOption), typeof(EditFieldExt), AutoCapitalizationOption.None,
            propertyChanged: (b, o, n) => ((EditFieldExt)b)._entry.AutoCapitalization = (AutoCapitalizationOption)n);

        public static readonly BindableProperty UpperCaseProperty = BindableProperty.Create(nameof(UpperCase),
            typeof(bool), typeof(EditFieldExt), false);

        public static readonly BindableProperty BorderlessProperty = BindableProperty.Create(nameof(Borderless),
            typeof(bool), typeof(EditFieldExt), false);

        public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create(nameof(ReturnType),
            typeof(ReturnType), typeof(EditFieldExt), ReturnType.Default, propertyChanged: (b, o, n) => ((EditFieldExt)b)._entry.ReturnType = (ReturnType)n);

        public static readonly BindableProperty ShowIsRequiredProperty = BindableProperty.Create(nameof(ShowIsRequired),
            typeof(bool), typeof(EditFieldExt), true);

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor),
            typeof(Color), typeof(EditFieldExt), Color.Default, propertyChanged: (b, o, n) => ((EditFieldExt)b)._entry.TextColor = (Color)n);

        /// <summary>
        /// Every change of Error goes through ErrorMessage, so an empty string hides the error line
        /// just as null does.
        /// </summary>
        public static readonly BindableProperty ErrorProperty = BindableProperty.Create(nameof(Error),
            typeof(string), typeof(EditFieldExt), null, propertyChanged: (b, o, n) => ((EditFieldExt)b).ErrorMessage = (string)n);

        public static readonly BindableProperty SuccessProperty = BindableProperty.Create(nameof(Success),
            typeof(bool), typeof(EditFieldExt), false);

        public static readonly BindableProperty EnabledProperty = BindableProperty.Create(nameof(Enabled),
            typeof(bool), typeof(EditFieldExt), true, propertyChanged: (b, o, n) => ((EditFieldExt)b)._entry.IsEnabled = (bool)n);

        public static readonly BindableProperty CompletedCommandProperty = BindableProperty.Create(nameof(CompletedCommand),
            typeof(ICommand), typeof(EditFieldExt), null);

        public static readonly BindableProperty DataSourceProperty = BindableProperty.Create(nameof(DataSource),
            typeof(IValidationFieldData), typeof(EditFieldExt), null, propertyChanged: OnDataSourceChanged);

        private readonly BorderlessEntryControl _entry;
        private readonly Label _errorLabel;
        private readonly Button _passwordToggle;
        private readonly Button _deleteButton;
        /// <summary>
        /// Backing delegate for OnDeleteClicked; whether it is non-null decides whether the delete
        /// button shows.
        /// </summary>
        private Action<EditFieldExt> _deleteClicked;
        private string _errorMessage;

        /// <summary>TextChanged of the inner entry, raised with this field as the sender.</summary>
        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler OnFocused;

        public event EventHandler OnUnFocused;

        /// <summary>
        /// Raised by the row's delete button, which is shown only while someone listens (rows a
        /// page adds and removes).
        /// </summary>
        public event Action<EditFieldExt> OnDeleteClicked
        {
            // Visibility is recomputed on every add and remove, so the button hides again once the
            // last listener leaves.
            add { _deleteClicked += value; _deleteButton.IsVisible = _deleteClicked != null; }
            remove { _deleteClicked -= value; _deleteButton.IsVisible = _deleteClicked != null; }
        }

        /// <summary>Raised when the error line is tapped; the platform renderer then shows ErrorMessage.</summary>
        public event Action ErrorClicked;

        /// <summary>For the platform renderer: the field lost focus.</summary>
        public event Action UnFocusedAction;

        public EditFieldExt()
        {
            _entry = new BorderlessEntryControl { HorizontalOptions = LayoutOptions.FillAndExpand };
            _errorLabel = new Label { IsVisible = false, TextColor = Color.Red };
            _passwordToggle = new Button { IsVisible = false, Text = "*", BackgroundColor = Color.Transparent };
            _deleteButton = new Button { IsVisible = false, Text = "X", BackgroundColor = Color.Transparent };

            // The entry's edit goes into Text first, so bindings and DataSource are updated before
            // TextChanged listeners run. The arguments passed on are the entry's own, from before
            // any upper-casing.
            _entry.TextChanged += (s, e) =>
            {
                Text = e.NewTextValue;
                TextChanged?.Invoke(this, e);
            };
            _entry.Completed += (s, e) =>
            {
                // The command gets the current Text, after any upper-casing.
                if (CompletedCommand?.CanExecute(Text) == true)
                    CompletedCommand.Execute(Text);
            };
            _entry.Focused += (s, e) => OnFocused?.Invoke(this, EventArgs.Empty);
            _entry.Unfocused += (s, e) =>
            {
                // The renderer's action runs before the public OnUnFocused event.
                UnFocusedAction?.Invoke();
                OnUnFocused?.Invoke(this, EventArgs.Empty);
            };
            // The toggle flips only the entry, not IsPassword, so any later change of IsPassword
            // or ShowPasswordToggle resets the entry to match IsPassword.
            _passwordToggle.Clicked += (s, e) => _entry.IsPassword = !_entry.IsPassword;
            _deleteButton.Clicked += (s, e) => _deleteClicked?.Invoke(this);
            var errorTap = new TapGestureRecognizer();
            errorTap.Tapped += (s, e) => ErrorClicked?.Invoke();
            _errorLabel.GestureRecognizers.Add(errorTap);

            // The entry, password toggle and delete button share one row, and the error line sits
            // under it.
            var entryRow = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
            entryRow.Children.Add(_entry);
            entryRow.Children.Add(_passwordToggle);
            entryRow.Children.Add(_deleteButton);
            var layout = new StackLayout { Spacing = 0 };
            layout.Children.Add(entryRow);
            layout.Children.Add(_errorLabel);
            Content = layout;
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set => SetValue(MaxLengthProperty, value);
        }

        public Keyboard Keyboard
        {
            get => (Keyboard)GetValue(KeyboardProperty);
            set => SetValue(KeyboardProperty, value);
        }

        /// <summary>
        /// Keyboard by name: Telephone, Numeric or Number, Email, Url, Text, Chat; anything else is
        /// the default keyboard.
        /// </summary>
        public string InputScope
        {
            get => (string)GetValue(InputScopeProperty);
            set => SetValue(InputScopeProperty, value);
        }

        public bool IsPassword
        {
            get => (bool)GetValue(IsPasswordProperty);
            set => SetValue(IsPasswordProperty, value);
        }

        public bool ShowPasswordToggle
        {
            get => (bool)GetValue(ShowPasswordToggleProperty);
            set => SetValue(ShowPasswordToggleProperty, value);
        }

        public bool IsMultiLanguageSupported
        {
            get => (bool)GetValue(IsMultiLanguageSupportedProperty);
            set => SetValue(IsMultiLanguageSupportedProperty, value);
        }

        public bool HasNonLatin1Error
        {
            get => (bool)GetValue(HasNonLatin1ErrorProperty);
            set => SetValue(HasNonLatin1ErrorProperty, value);
        }

        public AutoCapitalizationOption AutoCapitalization
        {
            get => (AutoCapitalizationOption)GetValue(AutoCapitalizationProperty);
            set => SetValue(AutoCapitalizationProperty, value);
        }

        /// <summary>Typed text is turned to upper case.</summary>
        public bool UpperCase
        {
            get => (bool)GetValue(UpperCaseProperty);
            set => SetValue(UpperCaseProperty, value);
        }

        public bool Borderless
        {
            get => (bool)GetValue(BorderlessProperty);
            set => SetValue(BorderlessProperty, value);
        }

        public ReturnType ReturnType
        {
            get => (ReturnType)GetValue(ReturnTypeProperty);
            set => SetValue(ReturnTypeProperty, value);
        }

        public bool ShowIsRequired
        {
            get => (bool)GetValue(ShowIsRequiredProperty);
            set => SetValue(ShowIsRequiredProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        /// <summary>Error text from the view model; empty or null clears the error.</summary>
        public string Error
        {
            get => (string)GetValue(ErrorProperty);
            set => SetValue(ErrorProperty, value);
        }

        public bool Success
        {
            get => (bool)GetValue(SuccessProperty);
            set => SetValue(SuccessProperty, value);
        }

        public bool Enabled
        {
            get => (bool)GetValue(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        public ICommand CompletedCommand
        {
            get => (ICommand)GetValue(CompletedCommandProperty);
            set => SetValue(CompletedCommandProperty, value);
        }

        public IValidationFieldData DataSource
        {
            get => (IValidationFieldData)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        /// <summary>The error shown under the field, null when there is none.</summary>
        public string ErrorMessage
        {
            get => _errorMessage;
            private set
            {
                // Empty text is stored as null, so "no error" has a single value and the label
                // hides.
                _errorMessage = string.IsNullOrEmpty(value) ? null : value;
                _errorLabel.Text = _errorMessage;
                _errorLabel.IsVisible = _errorMessage != null;
                // ErrorMessage is not a bindable property, so the change is announced by hand for
                // bindings that read it.
                OnPropertyChanged(nameof(ErrorMessage));
            }
        }

        /// <summary>
        /// Sets the error directly; the next change of Error or of the DataSource's UserMessage
        /// replaces it.
        /// </summary>
        public void ShowError(string message)
        {
            ErrorMessage = message;
        }

        public void ClearError()
        {
            ErrorMessage = null;
        }

        /// <summary>
        /// Hides the base Unfocus so that the inner entry, which holds the focus, is the one
        /// unfocused.
        /// </summary>
        public new void Unfocus()
        {
            _entry.Unfocus();
        }

        private void UpdatePassword()
        {
            _entry.IsPassword = IsPassword;
            // The toggle shows only when the field is a password field and the page asks for a
            // toggle.
            _passwordToggle.IsVisible = IsPassword && ShowPasswordToggle;
        }

        private static void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var field = (EditFieldExt)bindable;
            var text = (string)newValue;
            // Upper-casing sets Text again and returns, and the nested call does the propagation
            // with the upper-case text. Example: typing "ab" sets Text to "ab", which is replaced
            // by "AB"; the nested call then puts "AB" into the entry and into DataSource.Value.
            if (field.UpperCase && text != null && text != text.ToUpperInvariant())
            {
                field.Text = text.ToUpperInvariant();
                return;
            }
            // This equality check stops the loop: the entry's TextChanged sets Text again, but
            // with an equal value, which raises no further change.
            if (field._entry.Text != text)
                field._entry.Text = text;
            // Compared as text, so a DataSource value that is an object whose ToString equals the
            // text is left in place.
            if (field.DataSource != null && !Equals(field.DataSource.Value?.ToString(), text))
                field.DataSource.Value = text;
        }

        private static void OnInputScopeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var field = (EditFieldExt)bindable;
            // Names are matched case-sensitively, and null or an unknown name gives the default
            // keyboard. Setting Keyboard forwards the choice to the entry.
            switch ((string)newValue)
            {
                case "Telephone": field.Keyboard = Keyboard.Telephone; break;
                case "Numeric":
                case "Number": field.Keyboard = Keyboard.Numeric; break;
                case "Email": field.Keyboard = Keyboard.Email; break;
                case "Url": field.Keyboard = Keyboard.Url; break;
                case "Text": field.Keyboard = Keyboard.Text; break;
                case "Chat": field.Keyboard = Keyboard.Chat; break;
                default: field.Keyboard = Keyboard.Default; break;
            }
        }

        private static void OnDataSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var field = (EditFieldExt)bindable;
            // The old source is unhooked first, so it can no longer change this field's text or
            // error.
            if (oldValue is IValidationFieldData oldData)
                oldData.PropertyChanged -= field.DataSource_PropertyChanged;
            if (newValue is IValidationFieldData data)
            {
                data.PropertyChanged += field.DataSource_PropertyChanged;
                // A field's own limits replace the page's only where the field sets any.
                if (data.MaxLength > 0 && data.MaxLength < int.MaxValue)
                    field.MaxLength = data.MaxLength;
                if (data.Keyboard != KeyboardType.Default)
                    field.Keyboard = ToKeyboard(data.Keyboard);
                if (data.AutoCapitalization != AutoCapitalizationOption.None)
                    field.AutoCapitalization = data.AutoCapitalization;
                // The field's name is its hint, unless the page gives one.
                if (field.Placeholder == null)
                    field.Placeholder = data.Name;
                // Set after the handler is attached. OnTextPropertyChanged finds the value already
                // equal and writes nothing back, except that with UpperCase a lower-case value
                // goes back to DataSource as upper-case text.
                field.Text = data.Value?.ToString();
                field.ErrorMessage = data.UserMessage;
                // The value object itself is watched too, so a later change inside it updates the
                // text.
                field.WatchValue(data.Value);
            }
        }

        /// <summary>
        /// The value object whose PropertyChanged currently drives Text; at most one is subscribed
        /// at a time.
        /// </summary>
        private INotifyPropertyChanged _watchedValue;

        // A picker item (a state) takes its description after it is set: the text follows it.
        private void WatchValue(object value)
        {
            // The previous value is unhooked before the new one is hooked, so replacing the value
            // never leaves two subscriptions.
            if (_watchedValue != null)
                _watchedValue.PropertyChanged -= WatchedValue_PropertyChanged;
            // Strings and other values without change notification give null, and nothing is
            // watched.
            _watchedValue = value as INotifyPropertyChanged;
            if (_watchedValue != null)
                _watchedValue.PropertyChanged += WatchedValue_PropertyChanged;
        }

        /// <summary>
        /// Any property change of the value resets Text to its ToString. The write back to
        /// DataSource is then skipped, because the value's ToString already matches.
        /// </summary>
        private void WatchedValue_PropertyChanged(object sender, PropertyChangedEventArgs e) => Text = sender.ToString();

        private void DataSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var data = (IValidationFieldData)sender;
            if (e.PropertyName == nameof(IValidationFieldData.Value))
            {
                var text = data.Value?.ToString();
                // Only a different text is set, so a value change that came from typing does not
                // disturb the entry.
                if (Text != text)
                    Text = text;
                // The new value may be a different object, so the watch moves to it.
                WatchValue(data.Value);
            }
            else if (e.PropertyName == nameof(IValidationFieldData.UserMessage))
            {
                // The field's validation message (empty or invalid value) is the error line.
                ErrorMessage = data.UserMessage;
            }
        }

        private static Keyboard ToKeyboard(KeyboardType keyboardType)
        {
            switch (keyboardType)
            {
                case KeyboardType.Chat: return Keyboard.Chat;
                case KeyboardType.Email: return Keyboard.Email;
                case KeyboardType.Numeric: return Keyboard.Numeric;
                case KeyboardType.Telephone: return Keyboard.Telephone;
                case KeyboardType.Text: return Keyboard.Text;
                case KeyboardType.Url: return Keyboard.Url;
                // KeyboardType values without a case here get the default keyboard.
                default: return Keyboard.Default;
            }
        }
    }
}
