/*
 * Wraps a ShipmentDetailsResponse together with three outcome flags, each behind a plain get/set
 * property. IsError, IsWarning and Success are independent booleans that all start false, so
 * nothing stops an instance from reporting both success and an error.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class MyChoiceDeliveryPlannerResponseExt
    {
        /// <summary>
        /// Null until set. Success being true does not guarantee that a response was assigned, so
        /// readers should check for null first.
        /// </summary>
        private ShipmentDetailsResponse response;

        private bool isError;

        private bool isWarning;

        private bool success;

        public ShipmentDetailsResponse Response
        {
            get
            {
                return this.response;
            }
            set
            {
                this.response = value;
            }
        }

        public bool IsError
        {
            get
            {
                return this.isError;
            }
            set
            {
                this.isError = value;
            }
        }

        public bool IsWarning
        {
            get
            {
                return this.isWarning;
            }
            set
            {
                this.isWarning = value;
            }
        }

        public bool Success
        {
            get
            {
                return this.success;
            }
            set
            {
                this.success = value;
            }
        }
    }
}
