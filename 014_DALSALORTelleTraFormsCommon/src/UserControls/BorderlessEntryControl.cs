using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Entry drawn without its underline by the platform renderer, with the app's capitalization
    /// option. CapAllCharacters also upper-cases what the user types.
    /// </summary>
    public class BorderlessEntryControl : Entry
    {
        public static readonly BindableProperty AutoCapitalizationProperty = BindableProperty.Create(nameof(AutoCapitalization),
            typeof(AutoCapitalizationOption), typeof(BorderlessEntryControl), AutoCapitalizationOption.None);

        public AutoCapitalizationOption AutoCapitalization
        {
            get => (AutoCapitalizationOption)GetValue(AutoCapitalizationProperty);
            set => SetValue(AutoCapitalizationProperty, value);
        }
    }
}
