/*
 * Gives a ContentView two bindable string properties, Placeholder and ErrorMessage. The class
 * itself adds no child views and no behaviour, so pages can bind or style both values.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls.Entries
{
    /// <summary>
    /// Password entry block with a placeholder and an error message for the platform error popover.
    /// </summary>
    public class PasswordEntry : ContentView
    {
        /// <summary>
        /// Both properties default to null and have no change callbacks, so setting one raises only
        /// the standard bindable property-changed notification.
        /// </summary>
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder),
            typeof(string), typeof(PasswordEntry), null);

        public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(nameof(ErrorMessage),
            typeof(string), typeof(PasswordEntry), null);

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public string ErrorMessage
        {
            get => (string)GetValue(ErrorMessageProperty);
            set => SetValue(ErrorMessageProperty, value);
        }
    }
}
