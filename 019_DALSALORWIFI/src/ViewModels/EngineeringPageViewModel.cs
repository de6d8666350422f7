using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms;
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Models;
using DALSALOR.WIFI.Views;

namespace DALSALOR.WIFI.ViewModels
{
    /// <summary>
    /// Engineering mode: the account is checked by the gateway (kept as connect_ip); an account
    /// the gateway lets see the control page (ctrlpageVisible) turns on engineering and test mode
    /// and opens a new login page above this one, which keeps both modes while this page is on the
    /// stack (LoginPage.OnAppearing).
    /// </summary>
    public class EngineeringPageViewModel : BaseViewModel
    {
        private string account = "";
        private string password = "";
        private bool remember;

        public string Account
        {
            get => account;
            set => SetProperty(ref account, value);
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

        public ICommand EngineerCommand
        {
            get { return new Command(OnEngineerCommand); }
        }

        public EngineeringPageViewModel()
        {
            remember = Preferences.Get("engineer_remember", false);
            if (remember)
                account = Preferences.Get("engineer_account", "");
        }

        async void OnEngineerCommand(object obj)
        {
            string ip = Preferences.Get("connect_ip", null);
            Message message = await Task.Run(() => LoginPageViewModel.Login(ip, Account, Password));
            if (message == null)
            {
                await UserDialogs.Instance.AlertAsync("Server is disconnected.", "Error");
                return;
            }
            if (message.StatusCode != "200" || !message.ctrlpageVisible)
            {
                await UserDialogs.Instance.AlertAsync(message.StatusCode != "200" ? message.messageString : "Not an engineering account", "Error");
                return;
            }

            if (Remember)
                Preferences.Set("engineer_account", Account);
            (Application.Current as App).IsEngineer = true;
            DALSALORComm.IsTest = true;
            Console.WriteLine(string.Format("{0} EngineeringPageVM OnEngineerCommand IsTest={1}", DateTime.Now, DALSALORComm.IsTest));
            await Navigation.PushAsync(new LoginPage());
        }
    }
}
