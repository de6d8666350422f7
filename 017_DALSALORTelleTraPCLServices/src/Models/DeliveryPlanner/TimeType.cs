/*
 * Holds a time window as a start string and an end string. Nothing converts them or checks that
 * the start comes before the end.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class TimeType
    {
        private string startTimeField;

        private string endTimeField;

        public string StartTime
        {
            get { return startTimeField; }
            set { startTimeField = value; }
        }

        public string EndTime
        {
            get { return endTimeField; }
            set { endTimeField = value; }
        }
    }
}
