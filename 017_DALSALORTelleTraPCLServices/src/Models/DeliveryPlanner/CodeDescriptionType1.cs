/*
 * Pairs a code with its description and a status, all as plain strings with no validation. It is
 * reused for nested classifications such as Address.AddressClasification.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class CodeDescriptionType1 
    {
        
        private string codeField;
        
        private string descriptionField;
        
        private string statusField;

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

        /// <summary>
        /// Null when the payload omits it, and nothing here checks it against Code or Description.
        /// </summary>
        public string Status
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
    }
}
