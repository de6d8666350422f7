/*
 * Maps an authentication option code to the localized label shown for that choice.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
	public class AuthenticationOptionsConverter: IValueConverter
    {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            string Code = null;
			if (value is string)
            {
                Code = (string)value;

            }

            if (Code != null)
            {
                // "04" maps to send_code_to_my_mobile, "02" to take_a_quiz_now and "03" to
                // request_code_by_mail. Any other code, a non-string value or null gives null.
                if (Code.Equals("04")){
                    return AppStringResources.send_code_to_my_mobile;
                }
                else if (Code.Equals("02"))
                {
                    return AppStringResources.take_a_quiz_now;
                }
                else if (Code.Equals("03"))
                {
                    return AppStringResources.request_code_by_mail;
                }
            }
            
			return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way binding is supported, since ConvertBack throws.
            throw new System.NotSupportedException();
        }
	}
}
