/*
 * A code and description pair as strings. DeclaredValueType uses it as its Type, next to an
 * AmountType, and nothing here checks either value.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DeclaredValueCodeType
    {

        private string codeField;

        private string descriptionField;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
}
