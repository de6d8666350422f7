/*
 * Two independent strings, Type and Code, each read and written through its own private field.
 * Both start null, and nothing checks or converts them.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{

    public class TransportFacilityType
    {
        private string typeField;

        private string codeField;

        /// <remarks/>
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

        /// <remarks/>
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
    }
}
