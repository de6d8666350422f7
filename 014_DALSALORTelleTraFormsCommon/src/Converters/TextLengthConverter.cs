using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// True when a text length (or a text) is above zero, that is, something was typed.
    /// </summary>
    public class TextLengthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int length)
                return length > 0;
            return value is string text && text.Length > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
