using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Connection;
using DALSALOR.WIFI.Models;
using DALSALOR.WIFI.Services;
using DALSALOR.WIFI.Views;

namespace DALSALOR.WIFI.ViewModels
{
    /// <summary>
    /// Login page: logs in to the gateway at the typed address (then sends the push token and
    /// shows the unit list), or with Single Connect connects straight to one unit and shows its
    /// page. The address and user name are kept as connect_ip and username, which the rest of the
    /// app reads; with Remember they are filled in again on the next start.
    /// </summary>
    public class LoginPageViewModel : BaseViewModel
    {
        private string connectIp = "";
        private string username = "";
        private string password = "";
        private bool remember;
        private bool isSingle;

        public string ConnectIp
        {
            get => connectIp;
            set => SetProperty(ref connectIp, value);
        }
        public string Username
        {
            get => username;
            set => SetProperty(ref username, value);
        }
        public string Password
        {
            get => password;
            set => SetProperty(ref password, value);
        }
        public bool Remember
        {
            get => remember;
            set => SetProperty(ref remember, value);
        }
        public bool IsSingle
        {
            get => isSingle;
            set => SetProperty(ref isSingle, value);
        }

        public ICommand ClearCommand
        {
            get { return new Command(OnClearCommand); }
        }
        public ICommand LoginCommand
        {
            get { return new Command(OnLoginCommand); }
        }
        public ICommand EngineeringCommand
        {
            get { return new Command(OnEngineeringCommand); }
        }

        public LoginPageViewModel()
        {
            remember = Preferences.Get("remember", false);
            if (remember)
            {
                connectIp = Preferences.Get("connect_ip", "");
                username = Preferences.Get("username", "");
            }
        }

        void OnClearCommand(object obj)
        {
            ConnectIp = "";
            Username = "";
            Password = "";
        }

        async void OnEngineeringCommand(object obj)
        {
            // The engineering login is checked by the gateway at the address typed here.
            Preferences.Set("connect_ip", ConnectIp);
            await Navigation.PushAsync(new EngineeringPage());
        }

        async void OnLoginCommand(object obj)
        {
            Console.WriteLine(string.Format("{0} LoginPageVM OnLoginCommand IsSingle={1}", DateTime.Now, IsSingle));
            Preferences.Set("connect_ip", ConnectIp);

            if (IsSingle)
            {
                // 直接連線
                MainService.ConnectType = ConnectType.Direct;
                bool connect = await Task.Run(() => DirectConnection.TestConnect());
                if (!connect)
                {
                    await UserDialogs.Instance.AlertAsync("Communication Disconnect", "Error");
                    return;
                }
                MainService.IsConnect = true;
                MainService.Init();
                MainService.pageConnect = true;
                await Navigation.PushAsync(new DALSALORPage());
                return;
            }

            // 間接連線
            Preferences.Set("username", Username);
            Message message = await Task.Run(() => Login(ConnectIp, Username, Password));
            if (message == null)
            {
                await UserDialogs.Instance.AlertAsync("Server is disconnected.", "Error");
                return;
            }
            if (message.StatusCode != "200")
            {
                await UserDialogs.Instance.AlertAsync(message.messageString, "Error");
                return;
            }

            DALSALORComm.User = Username;
            await Task.Run(() => SendPushToken(ConnectIp, Username));

            MainService.ConnectType = ConnectType.Server;
            MainService.Init();
            MainService.pageConnect = true;
            await Navigation.PushAsync(new DALSALORListView());
        }

        /// <summary>
        /// Posts the account and password to the gateway's AccountLogin; null when the gateway
        /// does not answer. StatusCode "200" means the login is accepted.
        /// </summary>
        public static Message Login(string ip, string account, string passWord)
        {
            string url = string.Format(UrlFormat.AccountLogin, ip);
            string sendJson = JsonConvert.SerializeObject(new UserInfo { account = account, passWord = passWord });
            string response = ServerConnection.SendAndReceive(sendJson, url);
            Console.WriteLine(string.Format("{0} LoginPageVM Login response={1}", DateTime.Now, response));
            if (string.IsNullOrEmpty(response))
                return null;
            return JsonConvert.DeserializeObject<Message>(response);
        }

        /// <summary>
        /// Sends this device's push token (IFCMTokenService) for the account to the gateway, which
        /// pushes the units' alarms to it.
        /// </summary>
        void SendPushToken(string ip, string account)
        {
            string token = DependencyService.Get<IFCMTokenService>()?.GetFCMToken();
            string url = string.Format(UrlFormat.PushNotifyToken, ip);
            string sendJson = JsonConvert.SerializeObject(new PushToken { Account = account, Token = token });
            string response = ServerConnection.SendAndReceive(sendJson, url);
            Console.WriteLine(string.Format("{0} LoginPageVM SendPushToken response={1}", DateTime.Now, response));
        }
    }
}
