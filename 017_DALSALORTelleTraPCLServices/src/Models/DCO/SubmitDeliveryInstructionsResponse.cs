/*
 * Response model for submitting delivery instructions that holds only the shared ResponseType;
 * SubmitDeliveryInstructionsResponseExt nests it as its typed payload.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;



namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class SubmitDeliveryInstructionsResponse
    {
        private ResponseType responseField;

        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }
    }
}
