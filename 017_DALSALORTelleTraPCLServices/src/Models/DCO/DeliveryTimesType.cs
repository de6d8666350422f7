/*
 * Holds one delivery time span as StartTime and EndTime strings, as listed by DeliveryWindowsType;
 * nothing here parses the two values or checks their order.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{    
    public class DeliveryTimesType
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
