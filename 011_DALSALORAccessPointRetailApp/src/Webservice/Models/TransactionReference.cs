namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// The transaction id a REST response echoes.
    /// </summary>
    public class TransactionReference
    {
        [JsonProperty("transId")]
        public string TransId { get; set; }
    }
}
