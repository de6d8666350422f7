/*
 * Removes a trailing hyphen from a bound name for display, e.g. "A-B-" becomes "A-B" and "Ann- "
 * becomes "Ann"; null, empty or names not ending in a hyphen pass through unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class NameFixConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var name = (string)value;

            if (!string.IsNullOrEmpty(name) && name.Trim().EndsWith("-"))
                name = name.Substring(0, name.LastIndexOf("-"));

            return name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
