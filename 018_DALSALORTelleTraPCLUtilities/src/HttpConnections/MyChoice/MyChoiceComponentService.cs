/*
 * Builds and sends the MyChoice enrollment calls through the JSON connection manager. The three
 * locale-based methods form their URL from the app domain, a path constant and a locale suffix,
 * and they add transaction headers through SetupRequestHeaders before sending.
 * GetEnrollmentInformationGetAsync and DeletePackageMatchingEntityDeleteAsync take a ready URL and
 * go through the same private helpers that normalize the URL with UriBuilder.
 * AddPackageMatchingEntityPostAsync and AddressDeleteEnrollmentAsync call the manager directly and
 * skip that step.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice
{
    public class MyChoiceComponentService : IMyChoiceComponentService
    {
        private readonly IJsonConnectionManager _request;

        public MyChoiceComponentService(IJsonConnectionManager request)
        {
            _request = request;
        }
        public async Task<TResult> AddNameAddressToSimplePostAsync<TResult>(object data, Locale locale, Dictionary<string, string> headers = null)
        {
            // The suffix joins the lower-cased language and the upper-cased country with an
            // underscore, so Language EN and Country us give en_US; a null locale or a null part
            // throws before any request is sent.
            var commonEndPointURL = AppConstants.APP_DOMAIN + $"{WebServiceConstants.MYCWS_ADD_NAME_ADDRESS_URL}" + $"{locale.Language.ToLower()}_{locale.Country.ToUpper()}";
            // Adding a name and address is sent as a PUT, while the two related calls below send a
            // POST.
            return await PutAsync<TResult>(data, commonEndPointURL, SetupRequestHeaders(headers));
        }
        public async Task<TResult> CompleteAddNameAddressToSimplePostAsync<TResult>(object data, Locale locale, Dictionary<string, string> headers = null)
        {
            var commonEndPointURL = AppConstants.APP_DOMAIN + $"{WebServiceConstants.MYCWS_COMPLETE_NAME_ADDRESS_URL}" + $"{locale.Language.ToLower()}_{locale.Country.ToUpper()}";
            headers = SetupRequestHeaders(headers);

            return await PostAsync<TResult>(data, commonEndPointURL, headers);
        }
        public async Task<TResult> VerificationEmailRequestPostAsync<TResult>(object data, Locale locale, Dictionary<string, string> headers = null)
        {
            var commonEndPointURL = AppConstants.APP_DOMAIN + $"{WebServiceConstants.MYCWS_REQUEST_VERIFICATION_EMAIL_URL}" + $"{locale.Language.ToLower()}_{locale.Country.ToUpper()}";
            return await PostAsync<TResult>(data, commonEndPointURL, SetupRequestHeaders(headers));
        }

        public async Task<TResult> GetEnrollmentInformationGetAsync<TResult>(string endpointURL, Dictionary<string, string> headers)
        {
            return await GetAsync<TResult>(endpointURL, headers);
        }

        public async Task<TResult> DeletePackageMatchingEntityDeleteAsync<TResult>(object data, string endpointURL, Dictionary<string, string> headers)
        {
            return await DeleteAsync<TResult>(data, endpointURL, headers);
        }

        public async Task<TResult> AddPackageMatchingEntityPostAsync<TResult>(object data, string endpointURL, Dictionary<string, string> headers)
        {
            return await _request.PostAsync<TResult>(endpointURL, data, headers);
        }

        /// <summary>
        /// Returns the manager's task without awaiting it and sends a DELETE with no body to the
        /// given URI.
        /// </summary>
        public Task<MYCEnrollmentResponse> AddressDeleteEnrollmentAsync(Dictionary<string, string> headers, string uri)
        {
            return _request.DeleteAsync<MYCEnrollmentResponse>(uri, null, headers);
        }

        private async Task<TResult> PostAsync<TResult>(object data, string URL, Dictionary<string, string> headers = null)
        {
            // The URL goes through UriBuilder, so its normalized form is what gets sent, and a
            // malformed URL throws UriFormatException here before anything goes out.
            var serviceUri = new UriBuilder(URL);

            return await _request.PostAsync<TResult>(serviceUri.ToString(), data, headers);
        }

        /// <summary>
        /// Adds to the caller's dictionary in place instead of copying it, and because it uses Add,
        /// a dictionary that already holds either transaction key makes this throw
        /// ArgumentException.
        /// </summary>
        private Dictionary<string, string> SetupRequestHeaders(Dictionary<string, string> headers = null)
        {
            if (headers == null)
            {
                headers = new Dictionary<string, string>();
            }

            // Guid.ToString gives 36 characters with four hyphens; the first 32 keep the hyphens
            // and drop the last four hex digits, and each call produces a new id.
            headers.Add(AppConstants.TRANSACTION_ID, Guid.NewGuid().ToString().Substring(0, 32));
            headers.Add(AppConstants.TRANSACTION_SOURCE, AppConstants.TRANSACTION_SOURCE_DALSALOR_APP);
            return headers;
        }
        private async Task<TResult> PutAsync<TResult>(object data, string URL, Dictionary<string, string> headers = null)
        {
            var serviceUri = new UriBuilder(URL);

            return await _request.PutAsync<TResult>(serviceUri.ToString(), data, headers);
        }

        private async Task<TResult> DeleteAsync<TResult>(object data, string URL, Dictionary<string, string> headers = null)
        {
            var serviceUri = new UriBuilder(URL);

            return await _request.DeleteAsync<TResult>(serviceUri.ToString(), data, headers);
        }

        private async Task<TResult> GetAsync<TResult>(string URL, Dictionary<string, string> headers = null)
        {
            var serviceUri = new UriBuilder(URL);

            return await _request.GetAsync<TResult>(serviceUri.ToString(), headers);
        }
    }
}
