/*
 * Cancel-registration result holding a Common status block. Its wrapper is a WebServiceResponseExt
 * subclass that also carries an integer responseCode, which is separate from that block.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class CancelRegistrationResponse
    {
        public ResponseType Response { get; set; }
    }

    public class CancelRegistrationResponseExt : WebServiceResponseExt
    {
        public CancelRegistrationResponse cancelRegistrationResponse { get; set; }

        public int responseCode { get; set; }
    }
}
