namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// What IRestServiceHandler hands back from one call: the response body, and the errors the
    /// service (or the handler) reported. A partial success (HTTP 206) is a success whose body is read.
    /// </summary>
    public class ApiResponseModel
    {
        public string HttpResponseContent { get; set; }

        public ApiErrorResponse ErrorResponse { get; set; }

        public bool IsPartialSuccess { get; set; }

        public bool HasErrors => ErrorResponse != null && !IsPartialSuccess;
    }

    /// <summary>
    /// The error body of a REST call: {"errors":[{"code":"...","message":"..."}]}.
    /// </summary>
    public class ApiErrorResponse
    {
        [JsonProperty("errors")]
        public List<Error> Errors { get; set; } = new List<Error>();

        [JsonIgnore]
        public string FirstErrorCode => Errors != null && Errors.Any() ? Errors.First().Code : string.Empty;

        [JsonIgnore]
        public string FirstErrorMessage => Errors != null && Errors.Any() ? Errors.First().Message : string.Empty;
    }
}
