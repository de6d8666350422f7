using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// True when an amount, given as a number or as text ("12.50", or "4.99 USD" with its currency
    /// after it), is not zero. Null, empty text and text that is no number give false.
    /// </summary>
    public class NotZeroConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return false;
            if (value is string text)
                return decimal.TryParse(text.Split(' ')[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) && amount != 0;
            if (value is IConvertible)
                return System.Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
