/*
 * Pairs an account with a push-notification token for transfer.
 */
namespace DALSALOR.WIFI.Models
{
    public class PushToken
    {
        public string Account { get;set; }
        public string Token { get;set; }
    }
}
