/*
 * Account credentials and a token carried together as one data object.
 */
namespace DALSALOR.WIFI.Models
{
    public class UserInfo
    {
        public string account { get; set; }
        public string passWord { get; set; }
        public string token { get; set; }
    }
}
