/*
 * A code with its description, both strings. DeliveryDetailType and DocumentType reuse it for
 * their Type, and DocumentType also for its Format, so a change here affects all of them.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class CommonCodeDescriptionType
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
