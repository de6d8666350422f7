/*
 * Supplies defaults and limits for the vacation date pickers, and packs the chosen dates for
 * navigation. A stored date is used only while it is still in the future. Otherwise the start
 * falls back to tomorrow and the end to the day after, both keeping the current time of day.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    public class VacationDatesUtils
    {
        /// <summary>
        /// A stored string that Convert.ToDateTime cannot parse with the invariant culture throws a
        /// FormatException instead of falling back.
        /// </summary>
        public static DateTime GetVacationStartDate(MCEnrollmentResponse enrollResponse)
        {
            string vacationStartDateString = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationStartDate;

            if (!string.IsNullOrEmpty(vacationStartDateString))
            {
                DateTime vacationStartDateTime = Convert.ToDateTime(vacationStartDateString, CultureInfo.InvariantCulture);
                if (vacationStartDateTime > DateTime.Now)
                {
                    return vacationStartDateTime;
                }
            }

            return DateTime.Now.AddDays(1);
        }

        public static DateTime GetVacationEndDate(MCEnrollmentResponse enrollResponse)
        {
            string vacationEndDateString = enrollResponse?.EnrollmentInformation?.VacationInformation?.VacationEndDate;

            if (!string.IsNullOrEmpty(vacationEndDateString))
            {
                DateTime vacationEndDateTime = Convert.ToDateTime(vacationEndDateString, CultureInfo.InvariantCulture);
                if (vacationEndDateTime > DateTime.Now)
                {
                    return vacationEndDateTime;
                }
            }

            return DateTime.Now.AddDays(2);
        }

        /// <summary>
        /// The picker range runs from now plus one day to now plus one year, and the default start
        /// date equals this minimum.
        /// </summary>
        public static DateTime GetMinimumVacationStartDate()
        {
            return DateTime.Now.AddDays(1);
        }

        public static DateTime GetMaximumVacationStartDate()
        {
            return DateTime.Now.AddYears(1);
        }

        /// <summary>
        /// Both dates are formatted with the month-day-year constant in the caller's culture.
        /// </summary>
        public static VacationNavigationInfo GetVacationNavigationInfo(CultureInfo formattinCulture, DateTime startVacationDate, DateTime endVacationDate, string enrollmentNumber, Type navFromPage)
        {
            return new VacationNavigationInfo(navFromPage)
            {
                EnrollmentNumber = enrollmentNumber,
                VacationStartDate = startVacationDate.ToString(DateTimeFormatter.MONTH_DAY_YEAR_FORMAT, formattinCulture),
                VacationEndDate = endVacationDate.ToString(DateTimeFormatter.MONTH_DAY_YEAR_FORMAT, formattinCulture)
            };
        }

        /// <summary>
        /// Compares calendar dates only, so a start on the 1st and an end on the 15th of the same
        /// month gives 14 days and returns true, as does any wider gap. If an exception is handled,
        /// the result is also true.
        /// </summary>
        public static bool IsVacationDaysGreaterThen14(DateTime vacationStartDate, DateTime vacationEndDate)
        {
            try
            {
                TimeSpan timeSpan = vacationEndDate.Date - vacationStartDate.Date;
                return timeSpan.TotalDays >= 14.0;
            }
            catch (Exception exception)
            {
                DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler.Handle(exception, "IsVacationDaysGreaterThen14");
            }
            return true;
        }
    }
}
