/*
 * Holds three string values, DCOType, DCODescription and DCOPending, each a plain stored field
 * with no checks.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class DCO 
    {
        
        private string dCOTypeField;
        
        private string dCODescriptionField;
        
        private string dCOPendingField;

        public string DCOType
        {
            get
            {
                return this.dCOTypeField;
            }
            set
            {
                this.dCOTypeField = value;
            }
        }

        public string DCODescription
        {
            get
            {
                return this.dCODescriptionField;
            }
            set
            {
                this.dCODescriptionField = value;
            }
        }

        /// <summary>
        /// Text rather than bool, so whatever flag form the payload uses is kept as is. Callers
        /// must compare the string themselves.
        /// </summary>
        public string DCOPending
        {
            get
            {
                return this.dCOPendingField;
            }
            set
            {
                this.dCOPendingField = value;
            }
        }
    }
}
