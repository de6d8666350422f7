/*
 * Carries cash-on-delivery details as four independent strings with no parsing, so the amount,
 * currency, fund type and level arrive and leave as the exact text the payload held.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class COD 
    {
        
        private string cODFundTypeField;
        
        private string cODAmountField;
        
        private string cODCurrencyField;
        
        private string cODLevelField;

        public string CODFundType
        {
            get
            {
                return this.cODFundTypeField;
            }
            set
            {
                this.cODFundTypeField = value;
            }
        }

        /// <summary>
        /// Stored as a string, so any arithmetic or comparison needs an explicit parse. Formats
        /// such as a comma decimal separator pass through untouched.
        /// </summary>
        public string CODAmount
        {
            get
            {
                return this.cODAmountField;
            }
            set
            {
                this.cODAmountField = value;
            }
        }

        public string CODCurrency
        {
            get
            {
                return this.cODCurrencyField;
            }
            set
            {
                this.cODCurrencyField = value;
            }
        }

        public string CODLevel
        {
            get
            {
                return this.cODLevelField;
            }
            set
            {
                this.cODLevelField = value;
            }
        }
    }
}
