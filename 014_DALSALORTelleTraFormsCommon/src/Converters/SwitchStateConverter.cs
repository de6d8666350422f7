using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// State of a switch from a flag: a bool as it is, or the text "Y" / "true" (any case) as on.
    /// Null and other values are off.
    /// </summary>
    public class SwitchStateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool state)
                return state;
            var text = value as string;
            return string.Equals(text, "Y", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool state && state;
        }
    }
}
