using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    /// <summary>
    /// Wrapper pairing the shared response envelope with the typed upgrade response.
    /// </summary>
    public class UpgradeServiceResponseExt : WebServiceResponseExt
    {
        public UpgradeServiceResponse UpgradeServiceResponse { get; set; }
    }
}
