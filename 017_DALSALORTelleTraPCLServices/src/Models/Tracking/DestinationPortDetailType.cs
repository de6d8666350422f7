/*
 * Pairs a destination port string with an estimated arrival held as separate Date and Time strings
 * through DateTimeType. The arrival stays null until set, so check it before reading its parts.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DestinationPortDetailType
    {

        private string destinationPortField;

        private DateTimeType estimatedArrivalField;

        public string DestinationPort
        {
            get
            {
                return this.destinationPortField;
            }
            set
            {
                this.destinationPortField = value;
            }
        }

        public DateTimeType EstimatedArrival
        {
            get
            {
                return this.estimatedArrivalField;
            }
            set
            {
                this.estimatedArrivalField = value;
            }
        }
    }
}
