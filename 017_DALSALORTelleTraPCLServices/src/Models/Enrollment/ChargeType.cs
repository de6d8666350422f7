/*
 * Groups an amount and currency code with accessorial, intercept, transportation and tax parts,
 * each kept as text exactly as received. The class does no arithmetic, so nothing ties the parts
 * to Amount.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Xml.Serialization;

    /// <remarks/>
    public class ChargeType
    {

        /// <summary>
        /// Amount stays a string, so callers must parse it with a suitable culture before doing
        /// sums. It is null when never set.
        /// </summary>
        private string amountField;

        /// <summary>
        /// The currency code is only stored; nothing here checks its format or links it to the
        /// amounts.
        /// </summary>
        private string currencyCodeField;

        private string accessorialChargeField;

        private string interceptChargeField;

        private string transportationChargeField;

        /// <summary>
        /// Like the other charge parts, the tax is unparsed text, and this class does not add it
        /// into Amount.
        /// </summary>
        private string totalTaxField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public string AccessorialCharge
        {
            get
            {
                return this.accessorialChargeField;
            }
            set
            {
                this.accessorialChargeField = value;
            }
        }

        /// <remarks/>
        public string InterceptCharge
        {
            get
            {
                return this.interceptChargeField;
            }
            set
            {
                this.interceptChargeField = value;
            }
        }

        /// <remarks/>
        public string TransportationCharge
        {
            get
            {
                return this.transportationChargeField;
            }
            set
            {
                this.transportationChargeField = value;
            }
        }

        /// <remarks/>
        public string TotalTax
        {
            get
            {
                return this.totalTaxField;
            }
            set
            {
                this.totalTaxField = value;
            }
        }
    }
}
