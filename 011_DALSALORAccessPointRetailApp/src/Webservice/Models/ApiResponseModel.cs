namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models
{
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
}
