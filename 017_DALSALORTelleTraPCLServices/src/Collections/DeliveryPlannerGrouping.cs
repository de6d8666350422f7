/*
 * Holds the items for one date key and derives that group's header text once, in the constructor.
 * The key is turned into a string and parsed by GetDateFromString.
 * GetDayOfTheWeekForManageTabGroup picks Today, Tomorrow, a weekday name, the Delivered label or
 * the pending-delivery text. GetMonthDateForManageTabGroup formats month and day for the selected
 * locale. The day part carries the trailing comma, so GroupHeaderDisplay is a plain concatenation
 * of the two parts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Collections
{
    // This class represents each Key and its values as shown in the DeliveryPlanner page. Each ListView header is created
    // by a call to this class
    public class DeliveryPlannerGrouping<K, T> : ObservableCollection<T>
    {
        public K Key { get; private set; }//dateKey

        public string DayOfTheWeek { get; private set; }

        public string MonthDate { get; private set; }

        public string GroupHeaderDisplay { get; private set; }

        public DeliveryPlannerGrouping(K key, IEnumerable<T> items) : base(items)
        {
            // The header strings are computed only here, so a group built before midnight keeps
            // saying Today until it is rebuilt.
            Key = key;
            //Convert date for group header (e.g. 9/29 to Saturday, September 29
            DayOfTheWeek = GetDayOfTheWeekForManageTabGroup(Convert.ToString(key));
            MonthDate = GetMonthDateForManageTabGroup(Convert.ToString(key));
            // For the delivered key or an empty key the month part is empty, so the header is just
            // the label.
            GroupHeaderDisplay = DayOfTheWeek + MonthDate;
        }

        private string GetDayOfTheWeekForManageTabGroup(string groupKey)
        {
            // This text is kept when the key string is empty; Convert.ToString turns a null key
            // into an empty string, so a null key lands here too.
            var day = AppStringResources.pending_delivery_date;

            if (!string.IsNullOrEmpty(groupKey))
            {
                var inputDate = GetDateFromString(groupKey);
                var tomorrow = DateTime.Today.Date.AddDays(1);

                // A key that fails the date check parses to five years before today. It then
                // matches neither today nor tomorrow and reaches the delivered test.
                if (inputDate.Date.CompareTo(DateTime.Today.Date) == 0)
                {
                    day = AppStringResources.today + ", ";
                }
                else if (inputDate == tomorrow)
                {
                    day = AppStringResources.tomorrow + ", ";
                }
                else if (groupKey == AppConstants.HOMEPAGE_DELIVERED_GROUP_KEY)
                {
                    day = AppStringResources.Delivered_label;
                }
                else
                {
                    day = AppValues.TranslationCulture.DateTimeFormat.GetDayName(inputDate.DayOfWeek) + ", ";
                }
            }

            return day;
        }

        private string GetMonthDateForManageTabGroup(string groupKey)
        {
            var monthDate = string.Empty;
            if (!string.IsNullOrEmpty(groupKey) && groupKey != AppConstants.HOMEPAGE_DELIVERED_GROUP_KEY)
            {
                var inputDate = GetDateFromString(groupKey);
                try
                {
                    // English outside the US uses the en-GB month-day pattern. For example,
                    // language en with country CA takes this branch, while en-US and every other
                    // language fall to the else branch.
                    if ((AppValues.SelectedLocale.Language.ToLower() == "en") && (AppValues.SelectedLocale.Country.ToUpper() != "US"))
                    {
                        var currentCulture = new System.Globalization.CultureInfo("en-GB");
                        monthDate = inputDate.ToString(currentCulture.DateTimeFormat.MonthDayPattern, currentCulture);
                    }                    
                    else
                    {
                        // The pattern order comes from the formatting culture and the month names
                        // from the translation culture.
                        monthDate = inputDate.ToString(AppValues.FormattingCulture.DateTimeFormat.MonthDayPattern, AppValues.TranslationCulture);
                    }                    
                }
                catch
                {
                    // Any exception above, such as a null locale or language, falls back to the
                    // same formatting as the else branch.
                    monthDate = inputDate.ToString(AppValues.FormattingCulture.DateTimeFormat.MonthDayPattern, AppValues.TranslationCulture);                    
                }                
                    
            }    

            return monthDate;
        }

        /// <summary>
        /// Returns the parsed date, or five years before today when the string is empty, fails
        /// DateTimeFormatter.IsDate or fails exact parsing; defaultToFuture flips that to five
        /// years ahead.
        /// </summary>
        private DateTime GetDateFromString(string date, bool defaultToFuture = false)
        {
            DateTime result;

            if (date != null && date != string.Empty && DateTimeFormatter.IsDate(date))
            {
                try
                {
                    result = DateTime.ParseExact(date, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT, AppValues.FormattingCulture);
                }
                catch (Exception e)
                {
                    ExceptionHandler.Handle(e);
                    Services.MonitoringService.ReportException(e, new Dictionary<string, string> {
                                    { "Date:" , date },
                                    { "Locale:" , AppValues.FormattingCulture.EnglishName },
                                    { "Added By:" , "jdoe" }
                                });
                    result = defaultToFuture ? DateTime.Today.AddYears(5) : DateTime.Today.AddYears(-5);
                }

            }
            else
            {
                return defaultToFuture ? DateTime.Today.AddYears(5) : DateTime.Today.AddYears(-5);
            }
            return result;
        }
    }
}
