/*
 * Pairs a day string with an hours string. The empty constructor leaves both null, and the values
 * are stored as given without parsing.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class WorkingHoursType
    {
        public WorkingHoursType()
        {
        }
        private string dayItem;
        private string hoursItem;

        public string DayItem
        {
            get { return dayItem; }
            set { dayItem = value; }
        }

        public string HoursItem
        {
            get { return hoursItem; }
            set { hoursItem = value; }
        }
    }
}
