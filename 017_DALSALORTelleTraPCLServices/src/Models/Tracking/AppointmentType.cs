/*
 * Describes an appointment with two DateTimeType stamps, Made and Requested, and a begin time and
 * end time kept as plain strings. Properties only store and return their fields. Nothing checks
 * that BeginTime comes before EndTime or that either one is set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class AppointmentType
    {

        private DateTimeType madeField;

        private DateTimeType requestedField;

        private string beginTimeField;

        private string endTimeField;

        public DateTimeType Made
        {
            get
            {
                return this.madeField;
            }
            set
            {
                this.madeField = value;
            }
        }

        public DateTimeType Requested
        {
            get
            {
                return this.requestedField;
            }
            set
            {
                this.requestedField = value;
            }
        }

        /// <summary>
        /// Unlike Made and Requested, BeginTime and EndTime are single strings, not split into
        /// separate Date and Time parts.
        /// </summary>
        public string BeginTime
        {
            get
            {
                return this.beginTimeField;
            }
            set
            {
                this.beginTimeField = value;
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
