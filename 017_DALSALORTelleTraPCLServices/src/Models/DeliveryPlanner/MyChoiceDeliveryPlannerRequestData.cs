/*
 * Carries the date range, parcel count and feature switch for a delivery planner request as four
 * string properties over private fields. Every value starts null and is returned exactly as it was
 * set, with no parsing or validation.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class MyChoiceDeliveryPlannerRequestData
    {
        /// <summary>
        /// The start and end are separate strings. Nothing checks their format or that the start
        /// comes before the end.
        /// </summary>
        private string startDate;

        private string endDate;

        /// <summary>
        /// Stored as text rather than a number, so a value such as "10" is never checked here to be
        /// numeric or positive.
        /// </summary>
        private string parcelCount;

        private string disableFeature;

        public string StartDate
        {
            get
            {
                return this.startDate;
            }
            set
            {
                this.startDate = value;
            }
        }

        public string EndDate
        {
            get
            {
                return this.endDate;
            }
            set
            {
                this.endDate = value;
            }
        }

        public string ParcelCount
        {
            get
            {
                return this.parcelCount;
            }
            set
            {
                this.parcelCount = value;
            }
        }

        public string DisableFeature
        {
            get
            {
                return this.disableFeature;
            }
            set
            {
                this.disableFeature = value;
            }
        }
    }
}
