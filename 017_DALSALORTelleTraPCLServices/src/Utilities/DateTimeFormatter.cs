/*
 * Converts dates and times between fixed string patterns and culture-dependent display text, and
 * turns operating schedules into display lines. Parsing goes through ParseDateTimeFromStrings,
 * which falls back to the default DateTimeOffset, or through a private FormatDateTime overload
 * that throws on a mismatch. Display uses AppValues.FormattingCulture or TranslationCulture.
 * GetHoursOfOperationAsString builds one "days=hours" line per day or run of days:
 * getOperatingScheduleAsString starts each new line, and later entries merge into the last line.
 * The day helpers share a numbering from 1 for Sunday to 7 for Saturday.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    public class DateTimeFormatter
    {
        //SMT Detail Date Conversions
        public static string MERIDIEM_TIME_FORMAT = "hh:mm tt";

        public static string MILITARY_TIME_FORMAT = "HH:mm";

        public static string YEAR_MONTH_DAY_FORMAT = "yyyyMMdd";

        public static string SINGLE_MONTH_DAY_YEAR_FORMAT = "M/d/yyyy";

        public static string MONTH_DAY_YEAR_FORMAT = "MM/dd/yyyy";

        public static string DATE_FORMAT_MMDDYYYY = "MMddyyyy";

        public static string HOUR_MINUTE_SECONDS_FORMAT = "HHmmss";

        public static string MILITARY_TIME_FORMAT_NOSEC = "HHmm";

        public static string MERIDIAN_TIME_NO_SPACE_FORMAT = "hh:mma";

        public static string MERIDIAN_TIME_NO_SPACE_FORMAT2 = "h:mmtt";

        public static string MERIDIAN_24HR_TIME_NO_SPACE_FORMAT2 = "HH:mm";

        public static string MONTH_DAY_COMMA_YEAR = "MMMM dd, yyyy";

        public static string YEAR_MONTH_COMMA_DAY = "yyyy MMMM, dd";

        public static string DAY_MONTH_COMMA_YEAR = "dd MMMM, yyyy";

        public static string DAYOFWEEK_MONTH_DAY_COMMA_YEAR = "dddd MMMM dd, yyyy";

        public static string DAYOFWEEK_YEAR_MONTH_COMMA_DAY = "dddd yyyy MMMM, dd";

        public static string DAYOFWEEK_DAY_MONTH_COMMA_YEAR = "dddd dd MMMM, yyyy";

        public static string DAYOFWEEK_MONTH_DAY_YEAR = "dddd MM/dd/yyyy";

        /// <summary>
        /// This is the DayOfWeek code for Sunday in OperatingScheduleType entries; int.Parse turns
        /// it into 1, which translateDay maps to Sunday.
        /// </summary>
        public static string DAY_OF_WEEK_SUNDAY = "01";

        public static string POSTAL_FORMAT = @"(\d\d\d\d\d)";

        public static string POSTAL_EXTFORMAT_NODASH = @"(\d\d\d\d\d\d\d\d\d)";

        public static string POSTAL_EXTFORMAT_DASH = @"(\d\d\d\d\d-\d\d\d\d)";

        /// <summary>
        /// Matches five digits, optionally followed by four more with or without a dash: 12345,
        /// 12345-6789 and 123456789 pass, while 1234 and 12345-67 do not.
        /// </summary>
        public static string US_POSTAL_REGEX = @"^\d{5}([\-]?\d{4})?$";

        /// <summary>
        /// Picks the 12-hour pattern when the string ends in US or PR, so en-US gives hh:mm tt and
        /// de-DE gives HH:mm. A bare country code such as US matches the same way, and a null
        /// locale throws.
        /// </summary>
        static public string GetCurrentTimeFormat(string locale)
        {
            if (locale.EndsWith("US") || locale.EndsWith("PR"))
                return MERIDIEM_TIME_FORMAT;
            else
                return MILITARY_TIME_FORMAT;
        }

        static public string FormatDateTime(string date, string dateFromFormat)
        {
            if (date != null)
                return FormatDateTime(ParseDateTimeFromStrings(date, dateFromFormat));
            else
                return string.Empty;
        }

        static string FormatDateTime(DateTimeOffset date)
        {
            var returnTime = date.ToString(AppValues.FormattingCulture.DateTimeFormat.ShortTimePattern);
            // Normalizes the dotted day-period markers some cultures produce to AM and PM, so 9:05
            // p. m. becomes 9:05 PM. The spaced and unspaced forms need separate replacements
            // because neither contains the other.
            returnTime = returnTime.Contains("a. m.") ? returnTime.Replace("a. m.", "AM") : returnTime;
            returnTime = returnTime.Contains("p. m.") ? returnTime.Replace("p. m.", "PM") : returnTime;
            returnTime = returnTime.Contains("a.m.") ? returnTime.Replace("a.m.", "AM") : returnTime;
            returnTime = returnTime.Contains("p.m.") ? returnTime.Replace("p.m.", "PM") : returnTime;
            return returnTime;
        }

        static DateTimeOffset ParseDateTimeFromStrings(string datetimeString, string dateFromFormat)
        {
            // Parse the datetime using the specified format.  The ISO 8601 formats are yyyyMMdd,  HHmmss, and yyyyMMddTHHmmssZ
            DateTime theDateTime = new DateTime();
            // Input that does not match dateFromFormat exactly is not an error: the default
            // DateTimeOffset (year 1, midnight) comes back, and callers format that value instead
            // of failing. A parsed value has Unspecified kind, so the DateTimeOffset constructor
            // gives it the local offset.
            if (DateTime.TryParseExact(datetimeString, dateFromFormat, AppValues.FormattingCulture, DateTimeStyles.None, out theDateTime))
                return new DateTimeOffset(theDateTime);
            return new DateTimeOffset();
        }

        static public string FormatDate(string date, string dateFromFormat)
        {
            if (date != null)
                return FormatDate(ParseDateTimeFromStrings(date, dateFromFormat));
            else
                return string.Empty;
        }

        /// <summary>
        /// FormatDate - This method does date conversion between formats.  Use the ISO 8601 format for compatibility
        /// </summary>
        /// <param name="date">format: DDMMYYYY</param>
        /// <returns></returns>
        static public string FormatDate(string date, string dateFromFormat, string dateToFormat)
        {
            // The final ToString uses the current thread culture, not FormattingCulture, so
            // separators and names in dateToFormat follow the thread culture.
            if (date != null)
                return ParseDateTimeFromStrings(date, dateFromFormat).ToString(dateToFormat);
            else
                return string.Empty;
        }

        /// <summary>
        /// FormatDate - converts date from IS0 8601 specification to locale formatted date string
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        static string FormatDate(DateTimeOffset date)
        {
            var dateFormatPattern = AppValues.FormattingCulture.DateTimeFormat.ShortDatePattern;
            // Swaps the unpadded M/d/yyyy short pattern for MM/dd/yyyy, so month 3 day 5 prints as
            // 03/05 rather than 3/5; any other culture pattern is used as is.
            if (AppValues.FormattingCulture.DateTimeFormat.ShortDatePattern.Equals(DateTimeFormatter.SINGLE_MONTH_DAY_YEAR_FORMAT))
                dateFormatPattern = MONTH_DAY_YEAR_FORMAT;
            return date.ToString(dateFormatPattern);
        }

        /// <summary>
        /// Gets the hours of operation as a formatted string
        /// </summary>
        /// <param name="operScheduleList"></param>
        /// <returns></returns>
        public static List<string> GetHoursOfOperationAsString(List<OperatingScheduleType> operScheduleList)
        {
            var operHoursAsString = new List<string>();
            OperatingScheduleType itemOne = null;
            OperatingScheduleType itemTwo = null;


            // The first pass handles every non-Sunday entry in list order. itemOne is the last
            // non-Sunday entry processed, because the continue skips its update, and the last
            // string in the list is the line that entry went into. For example, with US
            // formatting, Mon 0800-1700 gives Mon=08:00 AM - 05:00 PM, then Tue 0800-1700 merges
            // it into Mon - Tue=08:00 AM - 05:00 PM, and Wed 0900-1200 starts Wed=09:00 AM - 12:00
            // PM. The real text uses translated day names.
            for (int itr = 0; itr < operScheduleList.Count; itr++)
            {
                itemTwo = operScheduleList[itr];

                if (itemTwo.DayOfWeek.Equals(DAY_OF_WEEK_SUNDAY))
                {
                    continue;
                }
                if (itemOne != null)
                {
                    // A second entry for the same day adds another time window to that day's line
                    // after a semicolon. These times come from the public FormatDateTime, so they
                    // use the culture's short time pattern rather than the 12/24-hour choice made
                    // for the first window.
                    if (itemOne.DayOfWeek.Equals(itemTwo.DayOfWeek))
                    {

                        var value = operHoursAsString[operHoursAsString.Count - 1];
                        operHoursAsString.RemoveAt(operHoursAsString.Count - 1);
                        operHoursAsString.Add(value + ";" + FormatDateTime(itemTwo.OpenTime, DateTimeFormatter.MILITARY_TIME_FORMAT_NOSEC) + " - " + FormatDateTime(itemTwo.CloseTime, DateTimeFormatter.MILITARY_TIME_FORMAT_NOSEC));
                    }
                    else if ((itemTwo.OpenTime == null && itemOne.OpenTime == null && itemTwo.CloseTime == null && itemOne.CloseTime == null) ||
                        (itemTwo.OpenTime.Equals(itemOne.OpenTime) && itemTwo.CloseTime.Equals(itemOne.CloseTime)))
                    {
                        // When an entry has the same hours as the previous one, or neither has any
                        // times, the day part of the last line is extended into a range. The line
                        // is split at the equals sign. A day part that already holds a range keeps
                        // its first day and takes the new day as its end.
                        var values = operHoursAsString[operHoursAsString.Count - 1].Split(new char[] { '=' });

                        if (values.Length == 2)
                        {
                            operHoursAsString.RemoveAt(operHoursAsString.Count - 1);


                            if (values[0].Contains("-"))
                            {
                                var valuesArray = Regex.Split(values[0], " - ");
                                if (valuesArray.Length == 2)
                                {
                                    operHoursAsString.Add(valuesArray[0] + " - " + getDayOfWeek(itemTwo.DayOfWeek) + "=" + values[1]);
                                }

                            }
                            else
                            {
                                operHoursAsString.Add(values[0] + " - " + getDayOfWeek(itemTwo.DayOfWeek) + "=" + values[1]);
                            }
                        }
                    }
                    else
                    {
                        // A different day with different hours starts a new line.
                        operHoursAsString.Add(getOperatingScheduleAsString(itemTwo));
                    }
                }

                else
                {
                    operHoursAsString.Add(getOperatingScheduleAsString(itemTwo));
                }
                itemOne = itemTwo;
            }

            itemOne = null;
            // The second pass appends Sunday entries after the weekdays, so Sunday is shown last.
            // It stops at the first non-Sunday entry, so only Sunday entries at the head of the
            // list are picked up. Further Sunday windows join the Sunday line after a semicolon.
            for (int itr = 0; itr < operScheduleList.Count; itr++)
            {
                itemTwo = operScheduleList[itr];

                if (!itemTwo.DayOfWeek.Equals(DAY_OF_WEEK_SUNDAY))
                {
                    break;
                }
                if (itemOne != null)
                {
                    var value = operHoursAsString[operHoursAsString.Count - 1];
                    operHoursAsString.RemoveAt(operHoursAsString.Count - 1);
                    operHoursAsString.Add(value + ";" + FormatDateTime(itemTwo.OpenTime, DateTimeFormatter.MILITARY_TIME_FORMAT_NOSEC) + " - " + FormatDateTime(itemTwo.CloseTime, DateTimeFormatter.MILITARY_TIME_FORMAT_NOSEC));
                }
                else
                {
                    operHoursAsString.Add(getOperatingScheduleAsString(itemTwo));
                }
                itemOne = itemTwo;
            }
            return operHoursAsString;

        }

        /// <summary>
        /// Gets the hours of operation as a string. A new method to get/create mixed results with Range indicator dash and hyphen = for
        /// exactly the same scenario where the open and close times are the same for example 01:00 to 03:00.
        /// </summary>
        /// <param name="day">The operating schedule of the day.</param>
        /// <returns></returns>
        private static string getOperatingScheduleAsString(OperatingScheduleType day)
        {
            var strBuilder = new StringBuilder();

            // day of week
            var dayOfWeek = int.Parse(day.DayOfWeek);
            // DayOfWeek must be a numeric string such as 01, or int.Parse throws. A value of 0 or
            // less skips the name. A value above 7 makes translateDay return null, which
            // StringBuilder appends as nothing.
            if (dayOfWeek > 0)
            {
                strBuilder.Append(translateDay(dayOfWeek));
            }

            // hours
            strBuilder.Append("=");

            // The equals sign added above is the separator GetHoursOfOperationAsString splits on.
            // Any non-null isClosedIndicator, whatever its value, shows the closed text instead of
            // times.
            if (day.isClosedIndicator != null)
            {
                strBuilder.Append(AppStringResources.closed);
            }
            else
            {
                // Times are read as HHmm, such as 1730, and written in the pattern picked from the
                // selected locale's country: 05:30 PM for US and 17:30 for most others.
                strBuilder.Append(FormatDateTime(day.OpenTime, MILITARY_TIME_FORMAT_NOSEC, GetCurrentTimeFormat(AppValues.SelectedLocale.Country)));
                strBuilder.Append(" - ");
                strBuilder.Append(FormatDateTime(day.CloseTime, MILITARY_TIME_FORMAT_NOSEC, GetCurrentTimeFormat(AppValues.SelectedLocale.Country)));
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Translates the day to a string.
        /// </summary>
        /// <param name="day">The day.</param>
        /// <returns></returns>
        private static string translateDay(int day)
        {
            // Numbering runs from 1 for Sunday to 7 for Saturday, matching getIntForDay and
            // getDayForId; any other value gives null.
            switch (day)
            {
                case 1:
                    return AppStringResources.sunday;
                case 2:
                    return AppStringResources.monday;
                case 3:
                    return AppStringResources.tuesday;
                case 4:
                    return AppStringResources.wednesday;
                case 5:
                    return AppStringResources.thursday;
                case 6:
                    return AppStringResources.friday;
                case 7:
                    return AppStringResources.saturday;
            }
            return null;
        }

        /// <summary>
        /// Gets the day of week.
        /// </summary>
        /// <param name="day">The day.</param>
        /// <returns></returns>
        private static string getDayOfWeek(string day)
        {
            var dayValue = int.Parse(day);
            return translateDay(dayValue);
        }

        private static string FormatDateTime(string dateString, string dateFormatFrom, string dateFormatTo)
        {
            string convertedDate = string.Empty;
            // Empty or whitespace input yields an empty string. Unlike ParseDateTimeFromStrings, a
            // string that does not match dateFormatFrom makes ParseExact throw, and null input
            // throws on Trim.
            if (!dateString.Trim().Equals(string.Empty))
            {
                var cultureInfo = AppValues.FormattingCulture;

                var serverFormattedValues = DateTime.ParseExact(dateString, dateFormatFrom, cultureInfo);

                convertedDate = serverFormattedValues.ToString(dateFormatTo); //convert this date time represented by the Date object to this Time format                
            }

            return convertedDate;
        }

        public static int GetIntForCurrentDay()
        {
            // This is the .NET DayOfWeek value, with Sunday as 0 and Saturday as 6, one less than
            // the 1-7 numbering the other day helpers use.
            var date = System.DateTime.Now.ToLocalTime();

            return (int)date.DayOfWeek;
        }

        public static int getIntForDay(string dayString)
        {
            // Matching is exact and case-sensitive after trimming: sun gives 1 and sat gives 7,
            // while Sun, sunday or any other text gives 0.
            dayString = dayString.Trim();
            var val = 0;
            if (dayString.Equals("sun"))
            {
                val = 1;
            }
            else if (dayString.Equals("mon"))
            {
                val = 2;
            }
            else if (dayString.Equals("tue"))
            {
                val = 3;
            }
            else if (dayString.Equals("wed"))
            {
                val = 4;
            }
            else if (dayString.Equals("thu"))
            {
                val = 5;
            }
            else if (dayString.Equals("fri"))
            {
                val = 6;
            }
            else if (dayString.Equals("sat"))
            {
                val = 7;
            }
            return val;
        }

        public static string translateDayString(string day)
        {
            day = day.Trim();
            // Three-letter English abbreviations are matched case-insensitively and mapped to
            // translated day names; unmatched input comes back trimmed but otherwise unchanged.
            if (day.Equals("Mon", StringComparison.OrdinalIgnoreCase))
            {
                day = AppStringResources.monday;
            }
            else if (day.Equals("Tue", StringComparison.OrdinalIgnoreCase))
            {
                day = AppStringResources.tuesday;
            }
            else if (day.Equals("Wed", StringComparison.OrdinalIgnoreCase))
            {
                day = AppStringResources.wednesday;
            }
            else if (day.Equals("Thu", StringComparison.OrdinalIgnoreCase))
            {
                day = AppStringResources.thursday;
            }
            else if (day.Equals("Fri", StringComparison.OrdinalIgnoreCase))
            {
                day = AppStringResources.friday;
            }
            else if (day.Equals("Sat", StringComparison.OrdinalIgnoreCase))
            {
                day = AppStringResources.saturday;
            }
            else if (day.Equals("Sun", StringComparison.OrdinalIgnoreCase))
            {
                day = AppStringResources.sunday;
            }
            return day;
        }

        public static string getFormattedTimeFromString(string timeSchedule)
        {
            timeSchedule = timeSchedule.Trim();
            // Only strings containing a dash are rewritten. Each piece between dashes is parsed
            // with the current culture and, if it parses, rewritten as HH:mm; pieces that fail
            // stay as they are. For example, in a culture that reads AM/PM, 9:00 AM - 5:00 PM
            // becomes 09:00-17:00, because the spaces around the dash go away with the parsed
            // pieces. A dash follows every piece, so the trailing one is trimmed.
            if (timeSchedule.Contains("-"))
            {
                var returnValue = "";
                var dateOne = timeSchedule.Split(new char[] { '-' });
                var strBuilder = new StringBuilder();
                foreach (var item in dateOne)
                {
                    DateTime itemDateTime = new DateTime();
                    if (DateTime.TryParse(item, out itemDateTime))
                    {
                        strBuilder.Append(itemDateTime.ToString(DateTimeFormatter.MERIDIAN_24HR_TIME_NO_SPACE_FORMAT2, AppValues.FormattingCulture.DateTimeFormat));
                    }
                    else
                    {
                        strBuilder.Append(item);
                    }
                    strBuilder.Append("-");
                }
                returnValue = strBuilder.ToString();
                if (returnValue.EndsWith("-"))
                {
                    returnValue = returnValue.Remove(returnValue.Length - 1);
                }
                return returnValue;
            }
            return timeSchedule;
        }
        /// <summary>
        /// Gets the three digit day string given a numeric day of the week
        /// </summary>
        /// <param name="dayId">Day of the week</param>
        /// <returns></returns>
        public static string getDayForId(int dayId)
        {
            // This is the inverse of getIntForDay: 1 gives sun and 7 gives sat, and any other id
            // gives an empty string.
            string day = "";
            if (dayId == 1)
            {
                day = "sun";
            }
            else if (dayId == 2)
            {
                day = "mon";
            }
            else if (dayId == 3)
            {
                day = "tue";
            }
            else if (dayId == 4)
            {
                day = "wed";
            }
            else if (dayId == 5)
            {
                day = "thu";
            }
            else if (dayId == 6)
            {
                day = "fri";
            }

            else if (dayId == 7)
            {
                day = "sat";
            }
            return day;
        }


        public static string GetFormattedDate(DeliveryDateType dateItem, string countryCode)
        {
            string returnDate = dateItem.Date;
            try
            {
                // dateItem.Date must be MM/dd/yyyy in the formatting culture. If parsing fails,
                // the exception goes to Handle and the original string is returned unchanged.
                DateTime dtRetDate = DateTime.ParseExact(dateItem.Date, DateTimeFormatter.MONTH_DAY_YEAR_FORMAT, AppValues.FormattingCulture);
                // The country code picks the order: US and PR put the month name first, SE puts
                // the year first, and every other code, including null or empty, puts the day
                // first. The ddd and MMMM names come from TranslationCulture.
                if (!string.IsNullOrEmpty(countryCode) && (countryCode.Equals("US") || countryCode.Equals("PR")))
                {
                    returnDate = dtRetDate.ToString("ddd MMMM dd, yyyy", AppValues.TranslationCulture.DateTimeFormat);
                }
                else if (!string.IsNullOrEmpty(countryCode) && countryCode.Equals("SE"))
                {
                    returnDate = dtRetDate.ToString("ddd yyyy MMMM, dd", AppValues.TranslationCulture.DateTimeFormat);
                }
                else
                {
                    returnDate = dtRetDate.ToString("ddd dd MMMM, yyyy", AppValues.TranslationCulture.DateTimeFormat);
                }
            }
            catch (Exception e)
            {
                e.Handle();
            }
            return returnDate;
        }

        /*check the date format*/
        public static bool IsDate(string shipmentDate)
        {
            DateTime parseDate;
            // Under the invariant culture the slash is a literal slash. Null input or any shape
            // other than these three returns false.
            string[] formats = { YEAR_MONTH_DAY_FORMAT, MONTH_DAY_YEAR_FORMAT, DATE_FORMAT_MMDDYYYY };

            if (DateTime.TryParseExact(shipmentDate, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out parseDate))
            {
                return true;
            }
            return false;
        }
    }
}
