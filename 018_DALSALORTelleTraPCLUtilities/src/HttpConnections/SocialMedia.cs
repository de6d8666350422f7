/*
 * Loads a MediaBlackList of social media entries and countries from one of three places: the
 * cache, an embedded JSON resource or the app's web domain.
 * GetSocialMediaBlackListedCountriesAsync checks the cache first, then the local-resource
 * preference, and only then fetches the file with its own HttpClient. GetSocialMediaAvailibility
 * fetches the same file through the shared connection manager as an untyped object.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Reflection;
using System.Text;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class SocialMedia : ISocialMedia
    {
        private readonly IJsonConnectionManager _request;
        private readonly ICacheService _cache;

        public SocialMedia(
            IJsonConnectionManager request,
            ICacheService cache
        )
        {
            _request = request;
            _cache = cache;
        }

        public async Task<object>
            GetSocialMediaAvailibility()
        {
            var url = new UriBuilder(
                AppConstants.APP_WEB_DOMAIN + "/assets/Xamarin/SocialMediaBlackList.json")
                .ToString();

            return await _request.GetAsync<object>(url);
        }

        /// <summary>
        /// Each call builds a new handler and client that send an Accept: application/json header
        /// and let the handler choose client certificates automatically.
        /// </summary>
        private HttpClient CreateHttpClient()
        {
            var httpClientHandler = new HttpClientHandler();
            httpClientHandler.ClientCertificateOptions = ClientCertificateOption.Automatic;

            var newHttpClient = new HttpClient(httpClientHandler);
            newHttpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            return newHttpClient;
        }

        public async Task<MediaBlackList>
            GetSocialMediaBlackListedCountriesAsync(
                string countryCode
            )
        {
            // This empty list is what the caller gets back on a non-success HTTP status or any
            // handled exception.
            var response = new MediaBlackList();

            try
            {
                // The key is the social-login providers constant plus "_" and the country code,
                // such as the constant followed by "_US". This method reads the cache but does not
                // add to it.
                string cacheKey = CacheKeyConstants.CACHE_KEY_SOCIAL_LOGIN_PROVIDERS + "_" + countryCode;

                if (this._cache.Contains(cacheKey))
                    return this._cache.Get<MediaBlackList>(cacheKey);

                // With the preference unset or false, the embedded resource is skipped and the
                // file is fetched over the network.
                if (Preferences.GetBool("LOCAL_SOCIAL_MEDIA_ENABLED", false) == true)
                {
                    var assembly = Assembly.Load(new AssemblyName("DALSALOR.TelleTra.PCL.Resources"));

                    using (var reader = new StreamReader(assembly.GetManifestResourceStream("DALSALOR.TelleTra.PCL.Resources.Resx.SocialMediaBlackList.json")))
                    {
                        return JsonConvert.DeserializeObject<MediaBlackList>(
                            reader.ReadToEnd()
                        );
                    }
                }

                var url = AppConstants.APP_WEB_DOMAIN + "/assets/Xamarin/SocialMediaBlackList.json";
                var content = new StringContent("", Encoding.UTF8, "application/json");
                // ConfigureAwait(false) lets the rest of the method continue off the caller's
                // synchronization context.
                var result = await CreateHttpClient().GetAsync(new Uri(url)).ConfigureAwait(false);
                if (result.IsSuccessStatusCode)
                {
                    string results = await result.Content.ReadAsStringAsync();

                    // Deserialization runs on the thread pool through Task.Run.
                    return await Task.Run(() => JsonConvert.DeserializeObject<MediaBlackList>(results));
                }
            }
            catch (Exception ex)
            {
                // Network, resource and JSON errors are handled here, and the method falls through
                // to return the empty MediaBlackList.
                ExceptionHandler.Handle(ex, "GetSocialMediaBlackListedCountriesAsync");
            }

            return response;
        }
    }
}
