/*
 * Joins the non-empty strings of a multi-binding with comma-space separators, skipping null and
 * empty entries; e.g. "A", "", "B" gives "A, B", and null or all-empty input gives an empty
 * string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class MultiStringCommaSeparatedConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType,
                              object parameter, CultureInfo culture)
        {
            var result = string.Empty;

            if (values != null)
            {
                foreach (var val in values)
                {
                    // Each value is cast to string, so a non-string entry throws
                    // InvalidCastException.
                    if (!string.IsNullOrEmpty((string)val))
                    {
                        result += (string)val + ", ";
                    }
                }

                // Every appended piece ends in a comma and space, so the trailing separator is cut
                // by dropping two characters; Trim lets the check see the comma past the final
                // space.
                if (result.Trim().EndsWith(","))
                {
                    result = result.Substring(0, result.Length - 2);
                }
            }
            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes,
                                    object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
