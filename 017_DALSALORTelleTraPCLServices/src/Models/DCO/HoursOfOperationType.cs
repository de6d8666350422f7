/*
 * Holds a start and end time as plain strings; no format is enforced and nothing checks that
 * EndTime comes after StartTime, so any pair is kept as given.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class HoursOfOperationType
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
