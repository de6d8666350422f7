/*
 * Declares generic JSON HTTP verbs over a caller-given uri, with overloads for locator requests,
 * cookie-carrying JsonRequests, and arbitrary objects with headers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IJsonConnectionManager
    {
        Task<TResult> GetAsync<TResult>(string uri);

        /// <summary>
        /// A call with only a uri binds to the overload above, because C# prefers the candidate
        /// that needs no optional-parameter defaults.
        /// </summary>
        Task<TResult> GetAsync<TResult>(string uri, Dictionary<string, string> headers = null);

        Task<TResult> PostAsync<TResult>(string uri, JsonRequestForLocator data);

        Task<TResult> PostAsync<TResult>(string uri, JsonRequest data, string cookie = "");

        /// <summary>
        /// Overloads resolve on the static type of data, so a JsonRequest held in an object
        /// variable lands here and not on the cookie overload.
        /// </summary>
        Task<TResult> PostAsync<TResult>(string uri, object data, Dictionary<string, string> headers = null);

        Task<TResult> PutAsync<TResult>(string uri, object data, Dictionary<string, string> headers = null);

        Task<TResult> DeleteAsync<TResult>(string uri, object data, Dictionary<string, string> headers = null);
    }
}
