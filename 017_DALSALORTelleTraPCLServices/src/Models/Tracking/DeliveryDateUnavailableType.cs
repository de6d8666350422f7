/*
 * Holds a type and a description as strings, with no checks. The properties return exactly what
 * was stored, including null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DeliveryDateUnavailableType
    {

        private string typeField;

        private string descriptionField;

        public string Type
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
