/*
 * Splits a moment into separate Date and Time strings with no parsing or checks. AppointmentType,
 * CarrierActivityInformationType and DestinationPortDetailType use it, and either part may be
 * null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DateTimeType
    {

        private string dateField;

        private string timeField;

        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        public string Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }
    }
}
