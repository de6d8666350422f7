/*
 * Pairs a set of vacation dates with a next business day string. Both are plain stored values,
 * with no logic linking them.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class VacationDatesType
    {
        private DatesType datesField;

        private string nextBusinessDayField;

        public DatesType Dates
        {
            get { return datesField; }
            set { datesField = value; }
        }

        public string NextBusinessDay
        {
            get { return nextBusinessDayField; }
            set { nextBusinessDayField = value; }
        }
    }
}
