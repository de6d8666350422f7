/*
 * Reformats dates stored as yyyyMMdd strings for display. Convert takes the target format from the
 * binding parameter and otherwise uses the short date pattern of AppValues.FormattingCulture. The
 * static FormatDate overloads can also be called directly.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;
using AppValues = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class DateConverter : IValueConverter
    {
        public static string YEAR_MONTH_DAY_FORMAT = "yyyyMMdd";
        public static string SINGLE_MONTH_DAY_YEAR_FORMAT = "M/d/yyyy";
        public static string MONTH_DAY_YEAR_FORMAT = "MM/dd/yyyy";
        public static string DATE_FORMAT_MMDDYYYY = "MMddyyyy";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or empty value gives an empty string. A non-empty parameter is used as the
            // output format.
            if (!string.IsNullOrEmpty((string)value))
            {
                if (!string.IsNullOrEmpty((string)parameter))
                {
                    return FormatDate((string)value, (string)parameter);
                }

                return FormatDate((string)value);
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }

        public static string FormatDate(string date, string newFormat = null)
        {
            if (date != null)
			{
                // Text that does not parse as yyyyMMdd comes back unchanged, because a failed
                // parse yields default(DateTimeOffset).
                DateTimeOffset timeOffset = ParseDateTimeFromStrings(date);
                if (timeOffset != default(DateTimeOffset))
                {
                    return FormatDate(timeOffset, newFormat);
                }
                else
                {
                    return date;
                }
            }

            return string.Empty;
        }

        private static DateTimeOffset ParseDateTimeFromStrings(string datetimeString)
        {

            DateTime validDateTime = default(DateTime);

            if (DateTime.TryParseExact(datetimeString, "yyyyMMdd", AppValues.FormattingCulture, DateTimeStyles.None, out validDateTime))
            {
                // The parsed DateTime has Kind Unspecified, so the offset is taken from the local
                // time zone.
                return new DateTimeOffset(validDateTime);
            }
            else
            {
                return default(DateTimeOffset);
            }
        }

        public static string FormatDate(DateTimeOffset date, string newFormat = null)
        {
            try
            {
                string formatAsString = newFormat;

                // When no format is given, the short date pattern of FormattingCulture is used.
                if (string.IsNullOrEmpty(formatAsString))
                {
                    formatAsString = AppValues.FormattingCulture?.DateTimeFormat?.ShortDatePattern;
                }

                // "M/d/yyyy" is widened to "MM/dd/yyyy", so month and day always have two digits.
                if (formatAsString != null &&
                    formatAsString.Equals(SINGLE_MONTH_DAY_YEAR_FORMAT))
                {
                    formatAsString = MONTH_DAY_YEAR_FORMAT;
                }

				// No format provider is passed, so separators and names come from the current
				// thread culture. A format error is reported to ExceptionHandler and gives an
				// empty string.
				return date.ToString(formatAsString);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "FormatDate");
            }

            return string.Empty;
        }
    }
}
