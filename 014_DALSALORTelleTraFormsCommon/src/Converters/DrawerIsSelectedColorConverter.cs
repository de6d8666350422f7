using System;
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Resources;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Background of a side menu entry: the selected colour for the selected entry (true), the
    /// drawer's own colour otherwise.
    /// </summary>
    public class DrawerIsSelectedColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool selected && selected ? ColorResources.DrawerSelectedMenuItemColor : ColorResources.DrawerUnselectedMenuItemColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
