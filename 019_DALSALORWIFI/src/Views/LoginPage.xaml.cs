/*
 * Drives the login screen: the constructor hands the page's navigation to its view model and sets
 * the app title, the switch handlers save the remember choice and swap visible inputs, and each
 * appearance resets the shared connection state and, unless an engineering page is still on the
 * stack, clears the engineer and test flags.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

using System.Net.Sockets;
using System.Linq;
using DALSALOR.WIFI.Domain;
using DALSALOR.WIFI.Communication;
using Rg.Plugins.Popup.Extensions;
using static DALSALOR.WIFI.Communication.GlobalConstant;
using DALSALOR.WIFI.Services;

namespace DALSALOR.WIFI.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginPage : ContentPage
	{
		public LoginPage()
		{
			// The next step expects the XAML to set a LoginPageViewModel as the binding context;
			// any other type makes the cast yield null and the assignment throw.
			InitializeComponent();
			
			(BindingContext as ViewModels.LoginPageViewModel).Navigation = this.Navigation;
			Console.WriteLine($"{DateTime.Now} LoginPage LoginPage Services.MainService.pageConnect={MainService.pageConnect}");
			(App.Current as App).Title = "Wireless DALSALOR Monitor";
		}

		private void OnRememberToggled(object sender, ToggledEventArgs args)
		{
			// Saves the switch state under the "remember" key in device preferences, so it
			// persists across app launches.
			Preferences.Set("remember", args.Value);
		}

		private void OnSingleConnectToggled(object sender, ToggledEventArgs args)
		{
            // In single-connect mode only Label1 shows and the IP, username, password and clear
            // controls are hidden; turning it off reverses all five.
            Label1.IsVisible = args.Value;
            Entry_ip.IsVisible = !args.Value;
            Entry_username.IsVisible = !args.Value;
            Entry_password.IsVisible = !args.Value;
            Entry_clear.IsVisible = !args.Value;
        }


		protected override void OnAppearing()
		{
			base.OnAppearing();
			Console.WriteLine($"{DateTime.Now} LoginP OnAppearing IsEngineer={((App)App.Current).IsEngineer}");
			Console.WriteLine($"{DateTime.Now} LoginP OnAppearing IsTest={DALSALORComm.IsTest}");
			Console.WriteLine($"{DateTime.Now} LoginP OnAppearing DALSALORComm.language={DALSALORComm.language}");
			// Runs on every return to this page, so no connection status or page-connect flag
			// carries over from a previous session.
			MainService.singleConnectStatus = 0;//reset
			MainService.pageConnect = false;
			Console.WriteLine($"{DateTime.Now} LoginP OnAppearing Services.MainService.pageConnect={MainService.pageConnect}");

			// Because the if body is only the return, the two resets below run only when no
			// EngineeringPage is in the navigation stack.
			if (Navigation.NavigationStack.Any(item => item.GetType() == typeof(EngineeringPage)))
                return;
				(App.Current as App).IsEngineer = false;
				DALSALORComm.IsTest = false;
		}
	}
}
