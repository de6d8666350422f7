/*
 * Picks the image for the current PageViewType: List gives location_list.png and every other value
 * gives location_map.png. A null value throws on the unboxing cast, and ConvertBack is not
 * supported.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class MapListImageConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((PageViewType)value != PageViewType.List)
            {
                return ImageSource.FromFile("location_map.png");
            }

            return ImageSource.FromFile("location_list.png");
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
