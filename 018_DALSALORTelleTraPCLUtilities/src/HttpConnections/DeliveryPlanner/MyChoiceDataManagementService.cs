/*
 * Posts a body to the MyChoice shipment AddressToken endpoint, using a URL that carries the
 * locale. PostAsync builds the URI, SetupRequestHeaders adds a transaction id and a source header,
 * and the injected JSON connection manager sends the post and produces TResult.
 */
namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DeliveryPlanner
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.PCL.Resources.Constants;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;

    /// <summary>
    /// MyChoiceDataManagementService
    /// </summary>
    public class MyChoiceDataManagementService : IMyChoiceDataManagementService
    {
        #region Private Members

        /// <summary>
        /// _request
        /// </summary>
        private readonly IJsonConnectionManager _request;

        #endregion Private Members

        /// <summary>
        /// MyChoiceDataManagementService
        /// </summary>
        /// <param name="request"></param>
        public MyChoiceDataManagementService(IJsonConnectionManager request)
        {
            this._request = request;
        }

        /// <summary>
        /// PostAsync
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public async Task<TResult> PostAsync<TResult>(object data, Locale locale, 
            Dictionary<string, string> headers = null)
        {
            // Language is lowercased and Country uppercased, so Language "EN" and Country "us"
            // give "loc=en_US". Both values must be non-null, because ToLower and ToUpper are
            // called on them.
            var uri = new UriBuilder(AppConstants.APP_DOMAIN + "/mychoice/v1/shipments/details/" +
                "AddressToken?loc=" + locale.Language.ToLower() + "_" + locale.Country.ToUpper()).ToString();
            return await this._request.PostAsync<TResult>(uri, data, SetupRequestHeaders(headers));
        }

        #region Private Methods

        /// <summary>
        /// SetupRequestHeaders
        /// </summary>
        /// <param name="headers"></param>
        /// <returns></returns>
        private Dictionary<string, string> SetupRequestHeaders(Dictionary<string, string> headers = null)
        {
            // A caller-supplied dictionary is changed in place and returned, so it keeps the two
            // added headers afterwards.
            if (headers == null)
            {
                headers = new Dictionary<string, string>();
            }

            // Dictionary.Add throws if the key is already present, so the same dictionary cannot
            // be passed twice. The default Guid text is 36 characters, and its first 25 take the
            // form "xxxxxxxx-xxxx-xxxx-xxxx-x".
            headers.Add(AppConstants.TRANSACTION_ID, Guid.NewGuid().ToString().Substring(0, 25));
            headers.Add(AppConstants.TRANSACTION_SOURCE, "MOBILE");
            return headers;
        }

        #endregion Private Methods
    }
}
