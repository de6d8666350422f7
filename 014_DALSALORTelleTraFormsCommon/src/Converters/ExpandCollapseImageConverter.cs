using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Icon of a show/hide toggle: collapse while the section is shown (true), expand otherwise.
    /// </summary>
    public class ExpandCollapseImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ImageSource.FromFile(value is bool shown && shown ? "collapse_icon.png" : "expand_icon.png");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
