/*
 * Builds the accessible text read out for a required field that failed validation, wrapping a
 * field label between the localized error header and the required-field resource.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class AccessibiliityInstructionsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A string becomes "<ERROR_HEADER> :  \"<value>\", <required_field>", including an
            // empty string; any other value, including null, passes through unchanged.
            if (value is string converetdValue)
            {
                return $"{ErrorStringResources.ERROR_HEADER} :  \"{converetdValue}\", {AppStringResources.required_field}";
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
