/*
 * Combines a DeclaredValueCodeType with an AmountType. Both are plain references that stay null
 * until assigned, so callers must check them before reading Code or MonetaryValue.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DeclaredValueType
    {

        private DeclaredValueCodeType typeField;

        private AmountType amountField;

        public DeclaredValueCodeType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public AmountType Amount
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
    }
}
