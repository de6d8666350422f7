/*
 * Holds one start time and end time as strings. DeliveryWindowType keeps a list of these, and
 * nothing checks that StartTime comes before EndTime or that either one is set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class ConfirmedDeliveryTimesType
    {

        private string startTimeField;

        private string endTimeField;

        public string StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
            }
        }

        public string EndTime
        {
            get
            {
                return this.endTimeField;
            }
            set
            {
                this.endTimeField = value;
            }
        }
    }
}
