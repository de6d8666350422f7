/*
 * Turns a pickup location's days of operation into display text for opening hours and distance.
 * GetOperatingTime first checks for seven days open 24 hours, then for seven days closed.
 * Otherwise it builds per-day entries shaped "Day=hours", with several time slots joined by ";".
 * Monday to Friday entries with equal slots are merged into ranges, and Saturday and Sunday are
 * appended after them. BuildStoreHoursString then flattens the list into "day&&hours&&" pairs,
 * with ";" turned into line breaks. Day codes are numeric strings, and 0 and 7 both mean Sunday.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using ABModels = DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class LocationPickupDetailsUtils
    {
        public static string GetOperatingTime(ABModels.DalsalorLocation selectedLocation)
        {
            string operatingTime = string.Empty;
            // A null location makes the emptiness check throw. The catch hands the exception to
            // ExceptionHandler, and the method returns an empty string.
            try
            {
                if (IsOperationDaysListNotEmpty(selectedLocation))
                {
                    if (IsLocationOpened24hours(selectedLocation))
                    {
                        operatingTime = AppStringResources.open_24_hours;
                    }
                    else if (IsLocationClosedAllDay(selectedLocation))
                    {
                        // The "&&" separator matches the day/hours pairs built by
                        // BuildStoreHoursString. Callers get one format whether all days are
                        // closed or the hours vary.
                        operatingTime = AppStringResources.monday + " - " +
                            AppStringResources.sunday + "&&" +
                            AppStringResources.closed;
                    }
                    else
                    {
                        operatingTime = CreateVariedHourString(selectedLocation);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(GetOperatingTime), 41);
            }

            return operatingTime;
        }

        public static string GetDistanceText(ABModels.DalsalorLocation selectionLocation)
        {
            string distanceText = string.Empty;
            if (selectionLocation?.Distance != null)
            {
                // Produces the distance, a space and the unit, e.g. "2.4 km". A null distance
                // yields an empty string even when a unit is present.
                distanceText = selectionLocation.Distance + " " + selectionLocation.DistanceUom;
            }
            return distanceText;
        }

        public static bool IsOperationDaysListNotEmpty(ABModels.DalsalorLocation selectedLocation)
        {
            // A null location throws here. GetOperatingTime calls this inside its try block.
            return selectedLocation.DaysOfOperation != null && selectedLocation.DaysOfOperation.Count > 0;
        }

        /// <summary>
        /// Create hour string for locations with different operating time in a day in a Week
        /// </summary>
        public static string CreateVariedHourString(ABModels.DalsalorLocation selectedLocation)
        {
            string hourString = string.Empty;
            var operationTimesAsStringList = GetDaysOfOperationAsString(selectedLocation.DaysOfOperation);
            if (operationTimesAsStringList != null && operationTimesAsStringList.Count > 0)
            {
                hourString = BuildStoreHoursString(operationTimesAsStringList);
            }

            return hourString;
        }

        /// <summary>
        /// Each entry must split on "=" into exactly two parts, or it is skipped. For example,
        /// ["Monday - Friday=9:00 - 12:00;13:00 - 17:00", "Saturday=Closed"] becomes "Monday -
        /// Friday&amp;&amp;9:00 - 12:00\n13:00 -
        /// 17:00&amp;&amp;Saturday&amp;&amp;Closed&amp;&amp;". The output always ends with a
        /// trailing "&amp;&amp;".
        /// </summary>
        public static string BuildStoreHoursString(List<string> hoursList)
        {
            var builder = new StringBuilder();
            for (int index = 0; hoursList.Count > index; index++)
            {
                string[] storehours = Regex.Split(hoursList[index], "=");
                if (storehours.Length == 2)
                {
                    builder.Append(storehours[0]);
                    builder.Append("&&");

                    if (storehours[1].Contains(";"))
                    {
                        builder.Append(storehours[1].Replace(";", "\n"));
                    }
                    else
                    {
                        builder.Append(storehours[1]);
                    }
                    builder.Append("&&");
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Requires exactly seven entries. Null entries are ignored by the Find, so the result is
        /// true when no non-null day lacks Open24Hours. A list of six or eight days returns false.
        /// </summary>
        public static bool IsLocationOpened24hours(DalsalorLocation location)
        {
            if (location?.DaysOfOperation?.Count == 7)
            {
                if (location.DaysOfOperation.Find(x => x != null && !x.Open24Hours) == null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same shape as IsLocationOpened24hours, but it tests the Closed flag of every non-null
        /// entry.
        /// </summary>
        public static bool IsLocationClosedAllDay(ABModels.DalsalorLocation location)
        {
            if (location?.DaysOfOperation?.Count == 7)
            {
                if (location.DaysOfOperation.Find(x => x != null && !x.Closed) == null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The order of the result is fixed: the weekday entries in input order, then at most one
        /// Saturday entry, then at most one Sunday entry. A missing weekend day adds nothing.
        /// </summary>
        public static List<string> GetDaysOfOperationAsString(List<ABModels.DaysOfOperation> operScheduleList)
        {
            var workWeekOperTimes = CreateWorkWeekHourString(operScheduleList);

            var saturdayOperTime = CreateSaturdayHourString(operScheduleList);
            if (!string.IsNullOrEmpty(saturdayOperTime))
            {
                workWeekOperTimes.Add(saturdayOperTime);
            }

            var sundayOperTIme = CreateSundayHourString(operScheduleList);
            if (!string.IsNullOrEmpty(sundayOperTIme))
            {
                workWeekOperTimes.Add(sundayOperTIme);
            }

            return workWeekOperTimes;
        }

        /// <summary>
        /// This will create the string for Monday through Friday operating hours
        /// </summary>
        public static List<string> CreateWorkWeekHourString(List<ABModels.DaysOfOperation> operScheduleList)
        {
            // prevDay is the last weekday processed, not necessarily the day before on the
            // calendar. Its entry is the last one in dayOperStringList, so a merge rewrites that
            // entry.
            var dayOperStringList = new List<string>();
            DaysOfOperation prevDay = null;
            for (int index = 0; index < operScheduleList.Count; index++)
            {
                DaysOfOperation currentDay = operScheduleList[index];

                // A day with no slots, or a different slot count from prevDay, always starts a new
                // entry. This covers closed days with an empty or null list.
                if (IsDayNotSaturdayOrSunday(currentDay))
                {
                    // Each hour slot is compared with the same slot of the previous day, when both
                    // days have as many slots. A merge or an added entry happens at most once per day.
                    if (prevDay != null && currentDay.HoursOfOperation != null && currentDay.HoursOfOperation.Count > 0 && prevDay.HoursOfOperation?.Count == currentDay.HoursOfOperation.Count)
                    {
                        for (int hoursOfOperationIndex = 0; hoursOfOperationIndex < currentDay.HoursOfOperation.Count; hoursOfOperationIndex++)
                        {
                            if (prevDay.HoursOfOperation.Count > hoursOfOperationIndex)
                            {
                                //Checks if day is different but same hour of operation, if so then remove old day and 
                                // combine both day strings separated by a dash
                                if (currentDay.HoursOfOperation[hoursOfOperationIndex].StartTime.Equals(prevDay.HoursOfOperation[hoursOfOperationIndex].StartTime) &&
                                    currentDay.HoursOfOperation[hoursOfOperationIndex].EndTime.Equals(prevDay.HoursOfOperation[hoursOfOperationIndex].EndTime))
                                {
                                    // Example: after "Monday=9:00 - 17:00", an identical Tuesday
                                    // replaces it with "Monday - Tuesday=9:00 - 17:00". An
                                    // identical Wednesday then gives "Monday - Wednesday=…". The
                                    // first day of the run comes first and the newest day is last.
                                    string[] storehours = Regex.Split(dayOperStringList[dayOperStringList.Count - 1],
                                        "=");
                                    // The merge is written only on the last slot. Any earlier slot
                                    // that differed has already added a new entry and left the
                                    // loop, so reaching this point means every slot matched.
                                    if (storehours.Length == 2 && hoursOfOperationIndex == currentDay.HoursOfOperation.Count - 1)
                                    {
                                        dayOperStringList.RemoveAt(dayOperStringList.Count - 1);
                                        if (storehours[0].Contains("-"))
                                        {
                                            // A stored range such as "Monday - Wednesday" keeps
                                            // its first day. The current day replaces the old end,
                                            // giving "Monday - Thursday".
                                            string[] storedays = Regex.Split(storehours[0], " - "); //gets through part(range) of day
                                            if (storedays.Length == 2)
                                            {
                                                dayOperStringList.Add(//combined range
                                                    storedays[0] +
                                                    " - " +
                                                    GetDCODayOfWeek(currentDay.DayOfWeek) +
                                                    "=" +
                                                    storehours[1]);
                                            }
                                        }
                                        else
                                        {
                                            dayOperStringList.Add(//combined range
                                                storehours[0] +
                                                " - " +
                                                GetDCODayOfWeek(currentDay.DayOfWeek) +
                                                "=" +
                                                storehours[1]);
                                        }
                                    }
                                }
                                else
                                {
                                    dayOperStringList.Add(CreateDayOperatingScheduleAsString(currentDay));
                                    // break stops the slot loop, so the current day is added only
                                    // once however many slots follow.
                                    break;
                                }
                            }
                            else
                            {
                                dayOperStringList.Add(CreateDayOperatingScheduleAsString(currentDay));
                                break;
                            }
                        }
                    }
                    else
                    {
                        dayOperStringList.Add(CreateDayOperatingScheduleAsString(currentDay));
                    }

                    // Only weekdays update prevDay. A weekend day between weekdays in the input
                    // does not break a merge.
                    prevDay = currentDay;
                }
            }
            return dayOperStringList;
        }

        public static bool IsDayNotSaturdayOrSunday(ABModels.DaysOfOperation day)
        {
            // GetDCODayOfWeek returns an empty string when the code does not parse, and that
            // counts as a weekday here. A number outside 0 to 7 gives null, which is excluded.
            var dco = GetDCODayOfWeek(day?.DayOfWeek);
            return dco != null && (!dco.Equals(AppStringResources.sunday) && !dco.Equals(AppStringResources.saturday));
        }

        public static string CreateSaturdayHourString(List<ABModels.DaysOfOperation> operScheduleList)
        {
            // Only the first Saturday entry is used, and later ones are ignored.
            for (int index = 0; index < operScheduleList.Count; index++)
            {
                DaysOfOperation currentDay = operScheduleList[index];
                if (GetDCODayOfWeek(currentDay.DayOfWeek).Equals(AppStringResources.saturday))
                {
                    return CreateDayOperatingScheduleAsString(currentDay);
                }
            }
            return null;
        }

        public static string CreateSundayHourString(List<ABModels.DaysOfOperation> operScheduleList)
        {
            // Only the first Sunday entry is used, the same way as for Saturday.
            for (int index = 0; index < operScheduleList.Count; index++)
            {
                DaysOfOperation currentDay = operScheduleList[index];
                if (GetDCODayOfWeek(currentDay.DayOfWeek).Equals(AppStringResources.sunday))
                {
                    return CreateDayOperatingScheduleAsString(currentDay);
                }
            }
            return null;
        }

        public static string TranslateDCODay(int day)
        {
            switch (day)
            {
                // Both 0 and 7 map to Sunday, so either Sunday-first or Monday-first numbering
                // reads correctly.
                case 0:
                case 7:
                    return AppStringResources.sunday;
                case 1:
                    return AppStringResources.monday;
                case 2:
                    return AppStringResources.tuesday;
                case 3:
                    return AppStringResources.wednesday;
                case 4:
                    return AppStringResources.thursday;
                case 5:
                    return AppStringResources.friday;
                case 6:
                    return AppStringResources.saturday;
                default:
                    return null;
            }
        }

        public static string GetDCODayOfWeek(string day)
        {
            string dcoDay = string.Empty;
            try
            {
                // A null or non-numeric code makes int.Parse throw. The stack trace is logged and
                // the empty string is returned. A parsed value outside 0 to 7 returns null
                // instead.
                dcoDay = TranslateDCODay(int.Parse(day));
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace);
            }

            return dcoDay;
        }

        /// <summary>
        /// Writes "Day=start - end", with extra slots joined by ";", or "Day=" plus the localized
        /// closed text. For example, two slots give "Monday=9:00 - 12:00;13:00 - 17:00". If any
        /// step throws, the exception is handled and the text built so far is returned. A null slot
        /// list on an open day therefore gives only "Monday=".
        /// </summary>
        public static string CreateDayOperatingScheduleAsString(ABModels.DaysOfOperation day)
        {
            var builder = new StringBuilder();
            try
            {
                int dayOfWeek = int.Parse(day.DayOfWeek);
                // A negative day code leaves the label out, so the entry starts with "=".
                // BuildStoreHoursString still accepts it, with an empty day.
                if (dayOfWeek >= 0)
                {
                    builder.Append(TranslateDCODay(dayOfWeek));
                }
                builder.Append("=");

                if (day.Closed)
                {
                    builder.Append(AppStringResources.closed);
                }
                else
                {
                    for (int index = 0; index < day.HoursOfOperation.Count; index++)
                    {
                        if (index > 0)
                        {
                            builder.Append(";");
                        }
                        builder.Append(TimeConverter.FormatTimeWithoutSeconds(day.HoursOfOperation[index].StartTime));
                        builder.Append(" - ");
                        builder.Append(TimeConverter.FormatTimeWithoutSeconds(day.HoursOfOperation[index].EndTime));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(CreateDayOperatingScheduleAsString), 318);
            }

            return builder.ToString();
        }
    }
}
