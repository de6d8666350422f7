/*
 * Extracts the Text of a bound IdTextType answer for display; any other value, including null,
 * gives null, and ConvertBack is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Converts an IDVerificationAnswer object to the specific answer text
    /// </summary>
    public class IDVerificationAnswerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IdTextType idVerificationAnswer = null;

            if (value is IdTextType)
                idVerificationAnswer = (IdTextType)value;

            // The null-conditional read lets non-IdTextType values produce null without throwing.
            return idVerificationAnswer?.Text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
