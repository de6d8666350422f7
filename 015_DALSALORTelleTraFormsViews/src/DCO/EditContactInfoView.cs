/*
 * Shows a title over three editable fields for the requester's contact details. Each bindable
 * property forwards its new value straight into a private child control through its
 * propertyChanged callback. Title goes to the label text, and each IValidationFieldData goes to
 * the DataSource of its EditFieldExt. The children are plain field initializers, so they exist
 * before any property can change.
 */
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    /// <summary>
    /// The requester's contact information on the delivery-change pages: a title, then the full
    /// name, phone number and extension fields, each an EditFieldExt over the view model's field
    /// data (value, validation and message).
    /// </summary>
    public class EditContactInfoView : ContentView
    {
        /// <summary>
        /// The callback writes the new title straight into _title.Text, so the label changes
        /// whenever Title is set or rebound. Because the default value is null, no callback runs
        /// until a non-null value arrives.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title),
            typeof(string), typeof(EditContactInfoView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((EditContactInfoView)bindable)._title.Text = (string)newValue);

        /// <summary>
        /// propertyChanged fires only when the value actually changes, so assigning the same data
        /// object again does not reset the field's DataSource.
        /// </summary>
        public static readonly BindableProperty FullNameFieldDataProperty = BindableProperty.Create(nameof(FullNameFieldData),
            typeof(IValidationFieldData), typeof(EditContactInfoView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((EditContactInfoView)bindable)._fullName.DataSource = (IValidationFieldData)newValue);

        public static readonly BindableProperty PhoneNumberFieldDataProperty = BindableProperty.Create(nameof(PhoneNumberFieldData),
            typeof(IValidationFieldData), typeof(EditContactInfoView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((EditContactInfoView)bindable)._phoneNumber.DataSource = (IValidationFieldData)newValue);

        public static readonly BindableProperty ExtensionFieldDataProperty = BindableProperty.Create(nameof(ExtensionFieldData),
            typeof(IValidationFieldData), typeof(EditContactInfoView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((EditContactInfoView)bindable)._extension.DataSource = (IValidationFieldData)newValue);

        /// <summary>
        /// These are readonly and built in field initializers, which run before the constructor
        /// body. The propertyChanged callbacks above can therefore always reach them.
        /// </summary>
        private readonly Label _title = new Label();
        private readonly EditFieldExt _fullName = new EditFieldExt { StyleId = "FullName" };
        /// <summary>
        /// The Telephone and Numeric keyboards only shape the on-screen keyboard; they do not
        /// validate what the user types.
        /// </summary>
        private readonly EditFieldExt _phoneNumber = new EditFieldExt { StyleId = "PhoneNumber", Keyboard = Keyboard.Telephone };
        private readonly EditFieldExt _extension = new EditFieldExt { StyleId = "PhoneExtension", Keyboard = Keyboard.Numeric };

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public IValidationFieldData FullNameFieldData
        {
            get => (IValidationFieldData)GetValue(FullNameFieldDataProperty);
            set => SetValue(FullNameFieldDataProperty, value);
        }

        public IValidationFieldData PhoneNumberFieldData
        {
            get => (IValidationFieldData)GetValue(PhoneNumberFieldDataProperty);
            set => SetValue(PhoneNumberFieldDataProperty, value);
        }

        public IValidationFieldData ExtensionFieldData
        {
            get => (IValidationFieldData)GetValue(ExtensionFieldDataProperty);
            set => SetValue(ExtensionFieldDataProperty, value);
        }

        public EditContactInfoView()
        {
            // If the app resources have no PrimaryTextBoldBlack entry, the title keeps the default
            // label style. If the entry is not a Style, the `as` cast sets the style to null.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue("PrimaryTextBoldBlack", out var titleStyle))
            {
                _title.Style = titleStyle as Style;
            }

            // The order of the children is the vertical order on screen: title, name, phone, then
            // extension.
            Content = new StackLayout
            {
                Children = { _title, _fullName, _phoneNumber, _extension }
            };
        }
    }
}
