using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// Turns the service's clock times ("HHmmss", "HHmm", "HH:mm" or "HH:mm:ss", 24-hour) into the
    /// short time of a culture: "173000" gives "5:30 PM" for en-US and "17:30" for de-DE. Shaped
    /// like a value converter (Convert(value, targetType, parameter, culture)); a null culture means
    /// AppValues.FormattingCulture, else the current culture.
    /// </summary>
    public class TimeConverter
    {
        private static readonly string[] ServiceTimeFormats = { "HHmmss", "HHmm", "HH:mm:ss", "HH:mm", "H:mm" };

        /// <summary>
        /// Returns the formatted time, or null when the value is empty or not a service time.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Format(value?.ToString(), culture);
        }

        /// <summary>
        /// The time in the formatting culture's short pattern, which has no seconds
        /// ("093000" gives "9:30 AM" for en-US). Text that is not a service time comes back as is.
        /// </summary>
        public static string FormatTimeWithoutSeconds(string time)
        {
            return Format(time, null) ?? time;
        }

        private static string Format(string time, CultureInfo culture)
        {
            if (string.IsNullOrWhiteSpace(time))
            {
                return null;
            }
            DateTime parsed;
            if (!DateTime.TryParseExact(time.Trim(), ServiceTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                return null;
            }
            var formatCulture = culture ?? AppValues.FormattingCulture ?? CultureInfo.CurrentCulture;
            return parsed.ToString(formatCulture.DateTimeFormat.ShortTimePattern, formatCulture);
        }
    }
}
