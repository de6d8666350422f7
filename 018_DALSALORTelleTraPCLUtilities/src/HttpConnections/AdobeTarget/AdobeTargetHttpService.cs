namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.AdobeTarget
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// AdobeTargetHttpService
    /// </summary>
    public class AdobeTargetHttpService : IAdobeTargetHttpService
    {
        #region Private Members

        /// <summary>
        /// request
        /// </summary>
        private readonly IJsonConnectionManager _request;

        #endregion Private Members

        /// <summary>
        /// AdobeTargetHttpService
        /// </summary>
        /// <param name="request"></param>
        public AdobeTargetHttpService(IJsonConnectionManager request)
        {
            this._request = request;
        }

        /// <summary>
        /// PostAsync
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="data"></param>
        /// <param name="adobeTargetEndpoint"></param>
        /// <param name="visitorID"></param>
        /// <returns></returns>
        public async Task<TResult> PostAsync<TResult>(object data, string adobeTargetEndpoint, string visitorID, string adobeTargetClient)
        {
            // The endpoint is a format string. The visitor id fills placeholder {0} and the client
            // fills {1}. string.Format throws if the endpoint names a placeholder beyond {1}.
            var uri = new UriBuilder(string.Format(adobeTargetEndpoint, visitorID, adobeTargetClient)).ToString();
            // No extra headers are sent.
            return await this._request.PostAsync<TResult>(uri, data, null);
        }
    }
}
