/*
 * Wraps an MNMResponse inside the WebServiceResponseExt envelope.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MNM
{
    using DALSALOR.TelleTra.PCL.Services.Models.Response;

    public class MNMResponseExt : WebServiceResponseExt
    {
        public MNMResponse MNMResponse { get; set; }
    }
}
