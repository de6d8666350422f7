/*
 * Holds a REST error body deserialized with Newtonsoft.Json and exposes the code and message of
 * the first error.
 */
namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// The error body of a REST call: {"errors":[{"code":"...","message":"..."}]}.
    /// </summary>
    public class ApiErrorResponse
    {
        [JsonProperty("errors")]
        public List<Error> Errors { get; set; } = new List<Error>();

        /// <summary>
        /// An empty list, or a list set to null by a JSON null, gives an empty string instead of
        /// throwing.
        /// </summary>
        [JsonIgnore]
        public string FirstErrorCode => Errors != null && Errors.Any() ? Errors.First().Code : string.Empty;

        [JsonIgnore]
        public string FirstErrorMessage => Errors != null && Errors.Any() ? Errors.First().Message : string.Empty;
    }
}
