/*
 * Decides whether the app should show a smart alert, using a configuration flag, whether the
 * inventory manager reports ready packages, today's store schedule and counters kept in device
 * Preferences. Today's opening and closing times come from the APSchedule rows whose DayOfWeek
 * matches today. They are shifted by the access point's timezone offset and compared with the
 * device clock in whole minutes, to pick an open-hour alert, a close-hour alert or a first-time
 * alert. The Preferences keys RTUSmartAlertDisplayCount, RTUSmartAlertDOW and
 * RTU_SMART_ALERT_STATUS_COUNTER are shared state: SetSmartAlertPreferences creates them and
 * resets them when the day changes, IsSmartAlertNeedsTobeShown reads and pins the status counter,
 * and IncrementSmartAlertPreference raises both counters. A separate demo-mode flag is set by one
 * method, read by another and cleared in place of the counter increment while a demo runs.
 */
#region Reference
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xamarin.Essentials;

#endregion Reference

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// Has no fields; every method reads and writes Xamarin.Essentials Preferences and resolves its
    /// services from App.Container on each call, so an instance carries no state of its own.
    /// </summary>
    public class SmartAlertManager : ISmartAlertManager
    {
        /// <summary>
        /// Returns true when an alert should be shown now; alertDisplayCounter is only compared
        /// with zero, as the fallback once the open and close windows fail. The status counter
        /// gates the windows: at 0 or 1 the open window is tried first, at 2 only the close window
        /// is tried, at 3 or more neither is. If IncrementSmartAlertPreference runs after each
        /// shown alert, an open alert takes the counter from 1 to 2 and a close alert from 2 to 3,
        /// so each window fires once until the counter is reset.
        /// </summary>
        public bool IsSmartAlertNeedsTobeShown(int alertDisplayCounter)
        {
            // Convert.ToBoolean reads a null config value as false, but a string other than true
            // or false throws, and this check sits outside the try block, so that exception
            // reaches the caller.
            if (!Convert.ToBoolean(App.Container.Resolve<IAppConfig>().GetProperty("SmartAlertsDisplay")))
            {
                return false;
            }

            // With no ready packages the display count is forced to 1 and false is returned before
            // any schedule is read.
            if (!App.Container.Resolve<IInventoryManager>().IsReadyForDalsalorPkgAvailable())
            {
                // No ready for dalsalor packages available
                Preferences.Set("RTUSmartAlertDisplayCount", 1);
                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "IsSmartAlertNeedsTobeShown false as no RTU packages available");
                return false;
            }

            bool isEligibleToShowAlert;
            try
            {
                int thresholdInMinutes = 0;
                // If the interval is missing or not an integer, the threshold stays 0, so the open
                // window starts right at the opening time and the close window right at the
                // closing time.
                Int32.TryParse(App.Container.Resolve<IAppConfig>().GetProperty("RTUSmartAlertIntervalInMinutes"), out thresholdInMinutes);

                string openHourScheduleDetails = GetScheduledOpeningHourForTheDay();
                string closeHourScheduleDetails = GetScheduledClosingHourForTheDay();
                
                // Defaults to 0 when the key is absent, as before SetSmartAlertPreferences has
                // run.
                int alertDisplayStatusCount = Preferences.Get("RTU_SMART_ALERT_STATUS_COUNTER", 0);

                // Show first store open alert
                if (alertDisplayStatusCount < 2 && IsOpenAlertNeedsToBeShown(openHourScheduleDetails, closeHourScheduleDetails, thresholdInMinutes))
                {
                    // Pinned to 1 rather than incremented, so repeated calls inside the open
                    // window keep returning true until the counter is raised above 1.
                    Preferences.Set("RTU_SMART_ALERT_STATUS_COUNTER", 1);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "IsSmartAlertNeedsTobeShown true to show Open Hour alert");
                    isEligibleToShowAlert = true;
                }

                // Show second store close Alert
                else if(alertDisplayStatusCount < 3 && IsCloseAlertNeedsTobeShown(closeHourScheduleDetails, thresholdInMinutes))
                {
                    // Pinned to 2, so a counter of 0 or 1 that reaches this branch because the
                    // open window was not active also jumps to 2, after which the open alert
                    // cannot show until the counter is reset.
                    Preferences.Set("RTU_SMART_ALERT_STATUS_COUNTER", 2);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "IsSmartAlertNeedsTobeShown true to show Close Hour alert");
                    isEligibleToShowAlert = true;
                }

                // Show always in initial case ,rest outside window times
                else if (alertDisplayCounter == 0)
                {
                    // Reached outside both windows or once both have been used; here a zero
                    // alertDisplayCounter is the only value that still yields true.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "IsSmartAlertNeedsTobeShown true to show First/Sign in alert");
                    isEligibleToShowAlert = true;
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "IsSmartAlertNeedsTobeShown false to show First/Sign in alert");
                    isEligibleToShowAlert = false;
                }               
            }
            catch (Exception ex)
            {
                // Any exception in the schedule checks counts as no alert.
                isEligibleToShowAlert = false;
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "SmartAlertManager->IsSmartAlertNeedsTobeShown() failed to check- " + ex.InnerException);
            }
            return isEligibleToShowAlert;
        }

        /// <summary>
        /// Returns the DayOfWeek text of the first schedule row matching today, as stored in that
        /// row, or an empty string when no row matches or loading fails.
        /// </summary>
        public string GetSchedulesDayOfWeek()
        {
            string dayOfWeek = string.Empty;
            try
            {
                List<APSchedule> apSchedules = GetSchedulesOfTheDayFromDatabase();
                if (apSchedules != null && apSchedules.Any())
                {
                    dayOfWeek = apSchedules[0].DayOfWeek;
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "GetSchedulesDayOfWeek() -> scheduled dow: " + dayOfWeek);
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "GetSchedulesDayOfWeek() -> No schedules available for the day:" + dayOfWeek);
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "GetSchedulesDayOfWeek()- Failed to extract dow " + ex.InnerException);
            }
            return dayOfWeek;
        }

        /// <summary>
        /// Creates the three keys with zero or empty defaults only when they are absent, so
        /// existing counts survive a repeated call.
        /// </summary>
        public void SetSmartAlertPreferences()
        {
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Setting Smart Alert Preferences");
                if (!Preferences.ContainsKey("RTUSmartAlertDisplayCount"))
                {
                    Preferences.Set("RTUSmartAlertDisplayCount", 0);
                }
                if (!Preferences.ContainsKey("RTUSmartAlertDOW"))
                {
                    Preferences.Set("RTUSmartAlertDOW", string.Empty);
                }
                if (!Preferences.ContainsKey("RTU_SMART_ALERT_STATUS_COUNTER"))
                {
                    Preferences.Set("RTU_SMART_ALERT_STATUS_COUNTER", 0);
                }

                string smartAlertDayofWeekLastShown = Preferences.Get("RTUSmartAlertDOW", string.Empty).ToUpper();
                if (!string.IsNullOrEmpty(smartAlertDayofWeekLastShown))
                {
                    // The stored day is compared in upper case with today's DayOfWeek enum name,
                    // e.g. a stored "Monday" becomes "MONDAY" and matches on a Monday; an empty
                    // stored day skips the reset entirely.
                    bool isSameDayOfWeek = DateTime.Today.DayOfWeek.ToString().ToUpper().Equals(smartAlertDayofWeekLastShown);
                    if (!isSameDayOfWeek) // if day of week changes ,reset
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Re Setting Smart Alert Preferences due to DOW change");
                        // All three keys are cleared together so the open and close windows become
                        // available again on the new day.
                        Preferences.Set("RTUSmartAlertDisplayCount", 0);
                        Preferences.Set("RTUSmartAlertDOW", string.Empty);
                        Preferences.Set("RTU_SMART_ALERT_STATUS_COUNTER", 0);
                    }
                }

                bool isRTU_SmartAlertFlagEnabled = Convert.ToBoolean(App.Container.Resolve<IAppConfig>().GetProperty("SmartAlertsDisplay"));
                if (!isRTU_SmartAlertFlagEnabled)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Smart Alert Preferences :RTUSmartAlerts config Flag is false ,RTU_SMARTALERT_DISPLAY_COUNTER is set as 1.");
                    // Set after the reset above, so with alerts switched off in config a day
                    // change cannot leave the display count at 0.
                    Preferences.Set("RTUSmartAlertDisplayCount", 1);
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "SetSmartAlertPreferences()- Failed with Exception: " + ex.InnerException);
            }
        }

        /// <summary>
        /// Outside demo mode, adds one to both counters as separate read-then-write steps; a
        /// missing key counts as 0, so the first call stores 1. In demo mode it only clears the
        /// demo flag and leaves both counters untouched.
        /// </summary>
        public void IncrementSmartAlertPreference()
        {
            if (App.IsDemoRunning)
            {
                ReSetDemoModeSmartAlertPreference();
                return;
            }

            try
            {
                int counter = Preferences.Get("RTUSmartAlertDisplayCount", 0);
                Preferences.Set("RTUSmartAlertDisplayCount", counter + 1);

                int smartAlertDisplayCounter = Preferences.Get("RTU_SMART_ALERT_STATUS_COUNTER", 0);
                Preferences.Set("RTU_SMART_ALERT_STATUS_COUNTER", smartAlertDisplayCounter + 1);
                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Incremented RTU Smart Alert prefence counters");
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "IncrementSmartAlertPreference()- Failed with Exception: " + ex.InnerException);
            }
        }

        /// <summary>
        /// Sets the flag that GetDemoModeSmartAlertPreference reports; it stays set until
        /// IncrementSmartAlertPreference runs during a demo.
        /// </summary>
        public void SetDemoModeSmartAlertPreference()
        {
            Preferences.Set("IsDemoModeSmartAlertFlagEnabled", true);
        }

        /// <summary>
        /// Returns the stored demo flag only when the config flag is on; a false or missing config
        /// value, or one Convert.ToBoolean cannot read, yields false.
        /// </summary>
        public bool GetDemoModeSmartAlertPreference()
        {
            try
            {
                bool isRTU_SmartAlertFlagEnabled = Convert.ToBoolean(App.Container.Resolve<IAppConfig>().GetProperty("SmartAlertsDisplay"));
                if (!isRTU_SmartAlertFlagEnabled)
                {
                    return false;
                }

                bool isDemoModeSmartAlertFlagEnabled = Preferences.Get("IsDemoModeSmartAlertFlagEnabled", false);
                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Fetching Demo Mode Smart ALert preference as: " + isDemoModeSmartAlertFlagEnabled.ToString());
                return isDemoModeSmartAlertFlagEnabled;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, string.Format("GetDemoModeSmartAlertPreference error: {0}", ex.InnerException));
                return false;
            }
        }

        #region Private Methods

        /// <summary>
        /// Returns the offset-adjusted scheduled time minus the device's current time in whole
        /// minutes: positive means the scheduled time is still ahead, negative means it has passed.
        /// Both times fall on today's date, so a time past midnight is not moved to tomorrow, and
        /// the cast truncates toward zero, e.g. 29.9 becomes 29. Example: schedule 09:00:00, offset
        /// "02:00", now 10:15:00 gives 11:00 minus 10:15, which is 45.
        /// </summary>
        private int GetCalculatedDifferenceFromCurrentDeviceTime(string scheduledTimeString)
        {
            int timeDifferenceInMinutes = 0;
            // Formatting and reparsing keeps only hours, minutes and seconds on today's date, the
            // same form the scheduled time takes when parsed.
            string currentTimeString = DateTime.Now.ToString("HH:mm:ss");
            DateTime currentDateTime = DateTime.MinValue;
            DateTime scheduledDateTimeAfterOffset = GetAdjustedTimeWithAPOffsetValue(scheduledTimeString);

            // If either time cannot be produced, including when the access point has no usable
            // offset, the difference stays 0, which the callers treat as being exactly at the
            // scheduled time.
            if (DateTime.TryParseExact(currentTimeString, "HH:mm:ss", null, DateTimeStyles.None, out currentDateTime)
                && scheduledDateTimeAfterOffset != DateTime.MinValue)
            {
                timeDifferenceInMinutes = (int)(scheduledDateTimeAfterOffset - currentDateTime).TotalMinutes;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Information, string.Format("Scheduled Time: {0}, Current Time: {1}, Difference: {2} minutes",
                scheduledTimeString, currentTimeString, timeDifferenceInMinutes));

            return timeDifferenceInMinutes;
        }

        /// <summary>
        /// Opening time comes from the first of today's rows and closing time, in the next method,
        /// from the last, so several rows for one day give a span from the first row's opening to
        /// the last row's closing, in repository order. A row whose hours are null throws inside
        /// the try and yields an empty string.
        /// </summary>
        private string GetScheduledOpeningHourForTheDay()
        {
            string scheduledOpeningHour = string.Empty;
            try
            {
                List<APSchedule> apSchedules = GetSchedulesOfTheDayFromDatabase();
                if (apSchedules != null && apSchedules.Any())
                {
                    scheduledOpeningHour = apSchedules.FirstOrDefault().OpeningHours.Trim();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "GetScheduledOpeningHourForTheDay() -> scheduled morning opening hour is: " + scheduledOpeningHour);
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "GetScheduledOpeningHourForTheDay() -> No schedules available for the day");
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "GetScheduledOpeningHourForTheDay Failed " + ex.InnerException);
            }
            return scheduledOpeningHour;
        }

        private string GetScheduledClosingHourForTheDay()
        {
            string scheduledClosingHour = string.Empty;
            try
            {
                List<APSchedule> apSchedules = GetSchedulesOfTheDayFromDatabase();
                if (apSchedules != null && apSchedules.Any())
                {
                    scheduledClosingHour = apSchedules.LastOrDefault().ClosingHours.Trim();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "GetScheduledClosingHourForTheDay() -> scheduled closing hour is: " + scheduledClosingHour);
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "GetScheduledClosingHourForTheDay() -> No schedules available for the day");
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "GetScheduledClosingHourForTheDay Failed " + ex.InnerException);
            }
            return scheduledClosingHour;
        }

        /// <summary>
        /// Keeps the rows whose DayOfWeek equals today's enum name, ignoring case, and calls
        /// GetItems once for the emptiness check and again for the rows. Returns an empty list, not
        /// null, when the repository is unresolved or empty, or when loading or filtering throws,
        /// for example on a row with a null DayOfWeek.
        /// </summary>
        private List<APSchedule> GetSchedulesOfTheDayFromDatabase()
        {
            var schedulesAvailableForToday = new List<APSchedule>();
            try
            {
                var apScheduleRepository = App.Container.Resolve<IBaseRepository<APSchedule>>();
                if (apScheduleRepository != null && apScheduleRepository.GetItems().Any())
                {
                    var allSchedules = apScheduleRepository.GetItems();
                    if (allSchedules != null && allSchedules.Any())
                    {
                        schedulesAvailableForToday = allSchedules.Where(x => x.DayOfWeek.ToUpper().Equals(DateTime.Now.DayOfWeek.ToString().ToUpper())).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "GetAllSchedulesFromDatabase()-> could not load schedules from Database: " + ex.InnerException);
            }
            return schedulesAvailableForToday;
        }

        /// <summary>
        /// Accepts a bare HH:mm:ss time or text with a space before the time, taking the part after
        /// the first space, e.g. "X 09:00:00" gives 09:00:00. The parsed time, dated today, gets
        /// the access point's offset added; DateTime.MinValue is returned when the time does not
        /// parse, there are no access point details, or the offset is empty or unreadable.
        /// </summary>
        private DateTime GetAdjustedTimeWithAPOffsetValue(string dateTimeStringBeforeOffset)
        {
            DateTime adjustedTimeWithOffset = DateTime.MinValue;
            DateTime scheduledTimeNotAdjustedForOffset;

            string[] splitScheduledTime = dateTimeStringBeforeOffset.Split(' ');
            if (splitScheduledTime != null && splitScheduledTime.Length > 1)
            {
                dateTimeStringBeforeOffset = splitScheduledTime[1];
            }

            if (DateTime.TryParseExact(dateTimeStringBeforeOffset, "HH:mm:ss", null, DateTimeStyles.None, out scheduledTimeNotAdjustedForOffset))
            {
                APDetails apDetails = Utility.GetAccessPointDetails();
                if (apDetails != null && !string.IsNullOrEmpty(apDetails.TimezoneOffset))
                {
                    string TzOffSet = apDetails.TimezoneOffset;

                    TimeSpan apOffSetTimeSpan;
                    if (this.ParseOffsetValue(TzOffSet, out apOffSetTimeSpan))
                    {
                        adjustedTimeWithOffset = scheduledTimeNotAdjustedForOffset.Add(apOffSetTimeSpan);
                    }
                }
            }
            return adjustedTimeWithOffset;
        }

        /// <summary>
        /// Reads an offset written as hours:minutes, e.g. "05:30" gives 5 hours 30 minutes; any
        /// part after the second is ignored, so "05:30:00" also works. Text without a colon such as
        /// "0530", or with non-numeric parts, returns false with a zero span.
        /// </summary>
        private bool ParseOffsetValue(string offsetValue, out TimeSpan offsetSpan)
        {
            if (string.IsNullOrEmpty(offsetValue))
            {
                offsetSpan = TimeSpan.Zero;
                return false;
            }
            string[] offsetValues = offsetValue.Split(':');
            int hours;
            int minutes;
            if (offsetValues.Length >= 2 && int.TryParse(offsetValues[0], out hours) && int.TryParse(offsetValues[1], out minutes))
            {
                offsetSpan = new TimeSpan(hours, minutes, 0);
                return true;
            }

            offsetSpan = TimeSpan.Zero;
            return false;
        }

        /// <summary>
        /// nextSchedule is the closing time. Returns true when at least thresholdInMinutes have
        /// passed since the adjusted opening time while closing is still ahead. Example with
        /// threshold 30, opening 09:00 and closing 17:00: at 09:40 the differences are -40 and 440,
        /// both tests pass; at 09:20, -20 is not at most -30, so false.
        /// </summary>
        private bool IsOpenAlertNeedsToBeShown(string openHourSchedule, string nextSchedule, int thresholdInMinutes)
        {
            bool isWithinTimeRange = false;
            try
            {
                if (string.IsNullOrWhiteSpace(openHourSchedule))
                {
                    return false;
                }

                int minutesSinceOpenHour = GetCalculatedDifferenceFromCurrentDeviceTime(openHourSchedule);
                int minsForIntervalStarts = GetCalculatedDifferenceFromCurrentDeviceTime(nextSchedule);

                // Case1: Open alert
                if(minutesSinceOpenHour <= -thresholdInMinutes && minsForIntervalStarts > 0)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "SmartAlertManager-> Open alert time range condition true");
                    isWithinTimeRange = true;
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "IsOpenHoursNeedsTobeShown failed for schedule: " + openHourSchedule + ex.InnerException);
            }
            return isWithinTimeRange;
        }

        /// <summary>
        /// True from thresholdInMinutes before the adjusted closing time onward, including any time
        /// after closing, since a passed time gives a negative difference. Example with threshold
        /// 30 and closing 17:00: at 16:40 the difference is 20, true; at 16:00 it is 60, false; at
        /// 18:00 it is -60, true.
        /// </summary>
        private bool IsCloseAlertNeedsTobeShown(string closeHourSchedule, int thresholdInMinutes)
        {
            bool isWithinTimeRange = false;
            try
            {
                if (string.IsNullOrWhiteSpace(closeHourSchedule))
                {
                    return false;
                }
                int minutesBeforeCloseHour = GetCalculatedDifferenceFromCurrentDeviceTime(closeHourSchedule);
               
                // Case2: Close alert
                if (minutesBeforeCloseHour <= thresholdInMinutes)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "SmartAlertManager-> Close alert time range condition true");
                    isWithinTimeRange = true;
                }

            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "IsCloseHourNeedsTobeShown failed for schedule:  " + closeHourSchedule + ex.InnerException);
            }
            return isWithinTimeRange;
        }

        /// <summary>
        /// Clears only the demo flag; both daily counters are left as they are.
        /// </summary>
        private void ReSetDemoModeSmartAlertPreference()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Re Setting Smart Alert Preferences in Traning Mode");
            Preferences.Set("IsDemoModeSmartAlertFlagEnabled", false);
        }

        #endregion Private Methods
    }
}
