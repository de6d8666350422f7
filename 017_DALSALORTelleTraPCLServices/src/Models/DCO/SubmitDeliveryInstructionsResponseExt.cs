/*
 * Attaches the typed submit-delivery-instructions response as payload to the WebServiceResponseExt
 * base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class SubmitDeliveryInstructionsResponseExt : WebServiceResponseExt
    {
        public SubmitDeliveryInstructionsResponse SubmitDeliveryInstructionsResponse { get; set; }
    }
}
