/*
 * Turns an alert's destination list into display text for a Xamarin.Forms binding. Each entry is
 * checked for the email or SMS send-by code, and the matching localized label is added once, one
 * per line. If no label is added, the placeholder "--" is shown, and any value that is not an
 * AlertDestinations gives null.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts.Converters
{
    public class AlertMediaTypeConverter : IValueConverter
    {
        public AlertMediaTypeConverter()
        {

        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is AlertDestinations alertDestinations)
            {
                StringBuilder stb = new StringBuilder();
                // Labels follow the order their media type is first met: SMS entries before email
                // entries give the SMS label on the first line.
                foreach (EachAlertDestinationType each in alertDestinations.AlertDestination)
                {
                    if (each != null)
                    {
                        if (each.MediaType?.Code != null && each.MediaType.Code.Equals(PreferencesConstants.SEND_BY_CODE_EMAIL))
                        {
                            // A label is added only when the entry lists at least one send-to
                            // value, so an empty MediaSendTo adds nothing. The Contains check on
                            // the text built so far keeps later email entries from repeating the
                            // label.
                            foreach (string medias in each.MediaSendTo)
                            {
                                if (!stb.ToString().Contains(AppStringResources.email))
                                {
                                    stb.Append($"{AppStringResources.email}\n");
                                    continue;
                                }
                            }
                        }
                    }
                    if (each != null)
                    {
                        if (each.MediaType?.Code != null && each.MediaType.Code.Equals(PreferencesConstants.SEND_BY_CODE_SMS))
                        {
                            foreach (string medias in each.MediaSendTo)
                            {
                                if (!stb.ToString().Contains(AppStringResources.sms))
                                {
                                    stb.Append($"{AppStringResources.sms}\n");
                                    continue;
                                }
                            }
                        }
                    }
                }
                // Empty when no entry had a matching code with a send-to value.
                if (string.IsNullOrEmpty(stb.ToString()))
                {
                    return "--";
                }
                else
                {
                    // Trim drops the newline after the last label.
                    return stb.ToString().Trim();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// One-way only: a binding that writes back hits this exception.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
