using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    /// <summary>
    /// The wallet pass of a package: the caller builds the address and headers, the request is
    /// posted as it is and the reply read as TResult.
    /// </summary>
    public class BICService : IBICService
    {
        private readonly IJsonConnectionManager _request;

        public BICService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<TResult> GetPassbookDataAsync<TResult>(string url, object data, Dictionary<string, string> headers = null)
        {
            return await _request.PostAsync<TResult>(url, data, headers);
        }
    }
}
