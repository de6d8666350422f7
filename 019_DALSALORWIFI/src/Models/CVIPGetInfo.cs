/*
 * A request body holding a single command string, shaped for JSON serialization.
 */
namespace DALSALOR.WIFI.Models
{
    public class CVIPGetInfo
    {
        public string command { get; set; }
    }
}
