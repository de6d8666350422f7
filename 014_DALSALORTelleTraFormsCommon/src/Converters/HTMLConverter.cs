/*
 * Decodes HTML entities in a bound string for display and encodes them again in ConvertBack. A
 * value that fails the string cast is reported to the shared exception handler and shown as empty
 * text.
 */
using System;
using System.Globalization;
using System.Net;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class HTMLConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                return WebUtility.HtmlDecode((string) value);
            }
            catch (InvalidCastException e)
            {
                ExceptionHandler.Handle(e);
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return WebUtility.HtmlEncode((string) value);
        }
    }
}
