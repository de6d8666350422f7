/*
 * Reply shape deserialized from the device-info request, carrying Q1 and IF sections.
 */
namespace DALSALOR.WIFI.Models
{
    public class ResponseAll
    {
        public ResponseQ1 Q1 { get; set; }
        public ResponseIF IF { get; set; }
    }
}
