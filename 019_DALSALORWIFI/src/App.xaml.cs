/*
 * Starts the app on a login page inside a navigation stack and keeps two shared view models in
 * static fields. On resume, if MainService flags a page connection, it either goes back a page or
 * stops list updates.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.WIFI.ViewModels;
using DALSALOR.WIFI.Services;
using DALSALOR.WIFI.Views;
using DALSALOR.WIFI.Resx;
using DALSALOR.WIFI.Models;

namespace DALSALOR.WIFI
{
    public partial class App : Application
    {
        /// <summary>
        /// Static fields are created once, before any page, so every page can share the same view
        /// model instances.
        /// </summary>
        public static DALSALORPageViewModel UPSPVM = new DALSALORPageViewModel();
        public static DALSALORListViewModel UPSLVM = new DALSALORListViewModel();
        public string Title = "Wireless DALSALOR Monitor";
        public bool IsEngineer = false;

        public App()
        {
            InitializeComponent();
            // Wrapping the login page in a NavigationPage lets later pages be pushed onto a back
            // stack.
            MainPage = new NavigationPage(new LoginPage());
                        
        }

        protected override void OnStart()
        {
            Console.WriteLine($"{DateTime.Now} APP OnStart()");
        }
        
        protected override void OnSleep()
        {
            Console.WriteLine($"{DateTime.Now} APP OnSleep()");
        }

        protected override void OnResume()
        {
            Console.WriteLine($"{DateTime.Now} APP OnResume()");

            if (MainService.pageConnect) {
                // Direct connections leave their page; any other connection type only stops the
                // list's updates.
                if (MainService.ConnectType == ConnectType.Direct)
                    UPSPVM.backPage();
                else
                    UPSLVM.StopUpdate();
            }
        }
    }
}
