/*
 * Ties the device page to the shared worker: the constructor subscribes CheckConnect to
 * MainService.UpdateEvent, and StartUpdate and StopUpdate only unpause or pause the worker.
 */
using Acr.UserDialogs;
using System;
using DALSALOR.WIFI.Services;
using DALSALOR.WIFI.Communication;
using Xamarin.Forms;

namespace DALSALOR.WIFI.ViewModels
{
    public class DALSALORPageViewModel :BaseViewModel
    {
        private int errorConnect = 0;
        public DALSALORPageViewModel()
        {
            MainService.UpdateEvent += CheckConnect;
        }
        public void StartUpdate()
        {
            Console.WriteLine(DateTime.Now.ToString() + " MainService.Start()");
            MainService.Start();
        }

        public void StopUpdate()
        {
            Console.WriteLine(DateTime.Now.ToString() + " MainService.Pause()");
            MainService.Pause();
        }

        /// <summary>
        /// Performs the same teardown as CheckConnect but stays on the page after the alert.
        /// </summary>
        public void backPage()
        {
            MainService.Pause();
            MainService.UpdateEvent = null;
            Device.BeginInvokeOnMainThread(async () =>
            {
                await UserDialogs.Instance.AlertAsync("Communication Disconnect", "Error");
            });
        }
        /// <summary>
        /// Runs on the worker thread after each poll. When the link is lost, it pauses the worker
        /// and clears every UpdateEvent subscriber, then shows the alert and pops the page on the
        /// main thread, ignoring any error from either step.
        /// </summary>
        public void CheckConnect(object s, EventArgs e)
        {
            if (MainService.IsConnect)
                return;

            MainService.Pause();
            MainService.UpdateEvent = null;
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await UserDialogs.Instance.AlertAsync("Communication Disconnect", "Error");
                    await Navigation.PopAsync();
                }
                catch { }

            });
        }
    }
}
