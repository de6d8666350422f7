/*
 * Pairs a currency code with an amount; both are strings and are stored exactly as given.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class AmountType
    {

        private string currencyCodeField;

        private string monetaryValueField;

        public string CurrencyCode
        {
            get
            {
                return this.currencyCodeField;
            }
            set
            {
                this.currencyCodeField = value;
            }
        }

        /// <summary>
        /// MonetaryValue is text, not a number, so sums or comparisons need the caller to parse it
        /// first.
        /// </summary>
        public string MonetaryValue
        {
            get
            {
                return this.monetaryValueField;
            }
            set
            {
                this.monetaryValueField = value;
            }
        }
    }
}
