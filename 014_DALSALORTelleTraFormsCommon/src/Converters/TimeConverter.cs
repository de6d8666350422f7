/*
 * Turns a bound time string into the same time without seconds, using the shared utility. Values
 * that are not strings pass through unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Shows a time of day without its seconds (PCL.Utilities.Utils.TimeConverter).
    /// </summary>
    public class TimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string time ? PCL.Utilities.Utils.TimeConverter.FormatTimeWithoutSeconds(time) : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
