/*
 * Lets a binding show the name of the form field it is bound to, by casting the value to
 * IFieldData and reading its Name.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Gives a form field's name (IFieldData.Name); anything else gives null.
    /// </summary>
    public class ValidationFieldToNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast turns a value of the wrong type into null rather than an exception.
            return (value as IFieldData)?.Name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
