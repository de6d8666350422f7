/*
 * Groups COD data: an AmountType for currency and value, a CODStatusType for code and description,
 * and three strings for control number, method type and method description. The class only stores
 * references. Nested objects start as null and are not created on read, so callers must check
 * Amount and Status before reading their members.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class CODType
    {

        private AmountType amountField;

        private CODStatusType statusField;

        private string controlNumberField;

        private string methodTypeField;

        private string methodDescriptionField;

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

        public CODStatusType Status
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

        /// <summary>
        /// ControlNumber is kept as text, so leading zeros or letters survive unchanged.
        /// </summary>
        public string ControlNumber
        {
            get
            {
                return this.controlNumberField;
            }
            set
            {
                this.controlNumberField = value;
            }
        }

        public string MethodType
        {
            get
            {
                return this.methodTypeField;
            }
            set
            {
                this.methodTypeField = value;
            }
        }

        public string MethodDescription
        {
            get
            {
                return this.methodDescriptionField;
            }
            set
            {
                this.methodDescriptionField = value;
            }
        }
    }
}
