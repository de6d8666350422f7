/*
 * Holds a delivery date in two forms, in words and as a date string, plus a delivery time string;
 * each is stored as given.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DeliveryDateForm
    {

        private string deliveryDateWordsField;

        private string deliveryDateField;

        private string deliveryTimeField;

        /// <summary>
        /// Nothing keeps DeliveryDateWords in step with DeliveryDate; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string DeliveryDateWords
        {
            get
            {
                return this.deliveryDateWordsField;
            }
            set
            {
                this.deliveryDateWordsField = value;
            }
        }

        public string DeliveryDate
        {
            get
            {
                return this.deliveryDateField;
            }
            set
            {
                this.deliveryDateField = value;
            }
        }

        public string DeliveryTime
        {
            get
            {
                return this.deliveryTimeField;
            }
            set
            {
                this.deliveryTimeField = value;
            }
        }
    }
}
