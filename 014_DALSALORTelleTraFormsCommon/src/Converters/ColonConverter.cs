using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Gives the converter parameter (a label text) followed by a colon, for example "Country:".
    /// The bound value is not used.
    /// </summary>
    public class ColonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return $"{parameter}:";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
