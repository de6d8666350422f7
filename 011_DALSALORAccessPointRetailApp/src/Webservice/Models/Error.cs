namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// One error of a REST response.
    /// </summary>
    public class Error
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
