/*
 * Pairs a status code with its description as plain strings. CODType uses it for its Status, and
 * nothing ties the description to the code.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class CODStatusType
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
