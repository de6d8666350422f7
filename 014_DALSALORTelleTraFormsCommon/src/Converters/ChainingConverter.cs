using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Runs the value through its converters in order (each with the same parameter); back
    /// conversion runs them in reverse order.
    /// </summary>
    public class ChainingConverter : List<IValueConverter>, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            foreach (var converter in this)
                value = converter.Convert(value, targetType, parameter, culture);
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            for (int i = Count - 1; i >= 0; i--)
                value = this[i].ConvertBack(value, targetType, parameter, culture);
            return value;
        }
    }
}
