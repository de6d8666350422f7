using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls.Entries
{
    /// <summary>
    /// Entry block with a placeholder and an error message, which the platform error popover
    /// shows when its error button is tapped.
    /// </summary>
    public class ValidatableEntry : ContentView
    {
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder),
            typeof(string), typeof(ValidatableEntry), null);

        public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(nameof(ErrorMessage),
            typeof(string), typeof(ValidatableEntry), null);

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
