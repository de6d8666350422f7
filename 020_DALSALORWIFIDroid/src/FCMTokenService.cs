/*
 * Supplies the shared Xamarin.Forms code, through the DependencyService registration below, with
 * the device's Firebase instance ID token, logged with a timestamp and returned unchanged.
 */
using System;
using Firebase.Iid;
using Xamarin.Forms;
using DALSALOR.WIFI.Services;


//Android 或iOS 一開始啟動時 拿取 產生Token
//Android 會呼叫 此IFCMTokenService 取值
[assembly: Dependency(typeof(DALSALOR.WIFI.Droid.FCMTokenService))]
namespace DALSALOR.WIFI.Droid
{
    public class FCMTokenService : IFCMTokenService
    {
        public FCMTokenService()
        {

        }
        public string GetFCMToken()
        {

            // Read fresh on each call rather than cached.
            var token = FirebaseInstanceId.Instance.Token;
            Console.WriteLine($"{DateTime.Now} IFCMTokenService GetFCMToken Token={token}");

            return token;
        }
    }
}
