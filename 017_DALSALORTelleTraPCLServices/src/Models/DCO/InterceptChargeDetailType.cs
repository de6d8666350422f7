/*
 * Holds a charge breakdown for an intercept: accessorial, intercept, transportation and total
 * charges, the currency, the intercept option and three indicators. Every amount is a string, so
 * this class does no arithmetic or numeric parsing of any charge.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class InterceptChargeDetailType
    {
        private string currencyCodeField;

        private string displayShipperNameIndicatorField;

        private string successfulIndicatorField;

        private string accessorialChargeField;

        private string interceptChargeField;

        private string interceptOptionField;

        private string chargesPaidByShipperIndicatorField;

        private string transportationChargeField;

        private string totalChargeField;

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

        /// <summary>
        /// GetLocationsRequest has a property of the same name, and there too it is a plain string.
        /// </summary>
        public string InterceptOption
        {
            get
            {
                return this.interceptOptionField;
            }
            set
            {
                this.interceptOptionField = value;
            }
        }

        /// <summary>
        /// Indicator strings, like DisplayShipperNameIndicator and SuccessfulIndicator, are not
        /// mapped to bools here, so comparing against a specific text is left to callers.
        /// </summary>
        public string ChargesPaidByShipperIndicator
        {
            get
            {
                return this.chargesPaidByShipperIndicatorField;
            }
            set
            {
                this.chargesPaidByShipperIndicatorField = value;
            }
        }

        /// <summary>
        /// The currency travels as a separate string; the amounts carry no currency of their own,
        /// so they are read together with this value.
        /// </summary>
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

        public string DisplayShipperNameIndicator
        {
            get
            {
                return this.displayShipperNameIndicatorField;
            }
            set
            {
                this.displayShipperNameIndicatorField = value;
            }
        }

        public string SuccessfulIndicator
        {
            get
            {
                return this.successfulIndicatorField;
            }
            set
            {
                this.successfulIndicatorField = value;
            }
        }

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

        /// <summary>
        /// Not derived: with AccessorialCharge "2.00", InterceptCharge "5.00" and
        /// TransportationCharge "3.00", TotalCharge keeps whatever was set, "10.00" or any other
        /// text, since nothing checks that the parts add up.
        /// </summary>
        public string TotalCharge
        {
            get
            {
                return this.totalChargeField;
            }
            set
            {
                this.totalChargeField = value;
            }
        }
    }
}
