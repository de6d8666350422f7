/*
 * Submits an EncryptRequest to an endpoint URL the caller supplies, with caller-built headers, and
 * yields an EncryptResponse.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.ETWS;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ETWS
{
    public interface IEtwsService
    {
        Task<EncryptResponse> SubmitEncryptAsync(EncryptRequest request, Dictionary<string, string> headers, string endPointUrl);
    }
}
