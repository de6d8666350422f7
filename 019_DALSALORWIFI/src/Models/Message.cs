/*
 * A plain data holder for a message, its status code, an error count and a control-page visibility
 * flag.
 */
namespace DALSALOR.WIFI.Models
{
    public class Message
    {
        public string id { get; set; }
        public string messageString { get; set; }
        public bool ctrlpageVisible { get; set; }
        public string StatusCode { get; set; }
        public int ErrorCount { get; set; }
    }
}
