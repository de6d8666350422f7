/*
 * Holds a subscription fee as three strings: amount, currency code and expiration date.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Xml.Serialization;


    public class SubscriptionFeeType
    {
        /// <summary>
        /// The amount stays text, so a value such as "12.50" keeps its exact digits and is never
        /// rounded, but callers must parse it before doing arithmetic.
        /// </summary>
        private string amountField;

        private string currencyCodeField;

        /// <summary>
        /// The date is stored as text with no parsing or format check.
        /// </summary>
        private string subscriptionExpirationDateField;

        public string Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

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

        public string SubscriptionExpirationDate
        {
            get
            {
                return this.subscriptionExpirationDateField;
            }
            set
            {
                this.subscriptionExpirationDateField = value;
            }
        }
    }
}
