/*
 * Turns the page's PageViewType into a bool that is true only for List; a null value throws on the
 * unboxing cast, and ConvertBack is not supported.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class MapListViewConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (PageViewType)value == PageViewType.List;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
