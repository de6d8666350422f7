/*
 * Records one carrier activity: carrier id, description, status, and origin and destination ports
 * as strings, plus arrival and departure as DateTimeType values. Each property stores and returns
 * its field as is. The two DateTimeType values stay null until assigned, so readers must check
 * them before using Date or Time. Nothing checks the ports against each other, or the arrival
 * against the departure.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class CarrierActivityInformationType
    {

        private string carrierIdField;

        private string descriptionField;

        private string statusField;

        /// <summary>
        /// Arrival and Departure each hold their moment as separate Date and Time strings through
        /// DateTimeType.
        /// </summary>
        private DateTimeType arrivalField;

        private DateTimeType departureField;

        /// <summary>
        /// Ports are free text here. DestinationPortDetailType pairs a port string with an
        /// estimated arrival in the same way.
        /// </summary>
        private string originPortField;

        private string destinationPortField;

        public string CarrierId
        {
            get
            {
                return this.carrierIdField;
            }
            set
            {
                this.carrierIdField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public DateTimeType Arrival
        {
            get
            {
                return this.arrivalField;
            }
            set
            {
                this.arrivalField = value;
            }
        }

        public DateTimeType Departure
        {
            get
            {
                return this.departureField;
            }
            set
            {
                this.departureField = value;
            }
        }

        public string OriginPort
        {
            get
            {
                return this.originPortField;
            }
            set
            {
                this.originPortField = value;
            }
        }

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
    }
}
