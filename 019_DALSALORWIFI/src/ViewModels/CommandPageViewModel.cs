/*
 * Every button works the same way: a function builds the command's bytes, SendCommand logs the
 * bytes as ASCII and puts them on MainService.CommandQueue, and nothing is sent from here. The
 * timed commands first await a popup and pass the number it returns into that function. If
 * building the bytes throws, nothing is queued and the user sees an alert. Refresh copies the
 * buzzer flag of the latest Q1 into BuzzerStatus.
 */
using System;
using System.Windows.Input;
using Acr.UserDialogs;
using Xamarin.Forms;
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Models;
using DALSALOR.WIFI.Services;
using DALSALOR.WIFI.Views;

namespace DALSALOR.WIFI.ViewModels
{
    /// <summary>
    /// The unit page's Command tab. Each command's bytes (DALSALORComm.MakeSendBytes) go on
    /// MainService.CommandQueue, which the service sends between its reads; the next Q1 then shows
    /// the result. Timed commands first ask for the time in a popup that keeps it in range.
    /// </summary>
    public class CommandPageViewModel : BaseViewModel
    {
        // Longest times the frames can carry: Tnn, Snn (up to 10 minutes), S.nRnnnn.
        private const int TestMinutesMax = 99;
        private const int ShutdownMinutesMax = 10;
        /// <summary>
        /// The shutdown limit of the Shutdown and Restart popup; its restart entry is limited by
        /// RestartMinutesMax.
        /// </summary>
        private const int ShutdownAndRestartShutdownMax = 1;
        private const int RestartMinutesMax = 9999;

        /// <summary>
        /// Kept until Refresh sees a Q1, and kept again when a Refresh finds no Q1.
        /// </summary>
        private string buzzerStatus = "Buzzer Off";
        public string BuzzerStatus
        {
            get => buzzerStatus;
            set => SetProperty(ref buzzerStatus, value);
        }

        /// <summary>
        /// Each read of a command property builds a new Command; commands with fixed bytes skip the
        /// popup.
        /// </summary>
        public ICommand SelfTestTenSecondsCommand
        {
            get { return new Command(() => SendCommand(() => MainService.DalsalorComm.MakeSendBytes(CommandType.SelfTest))); }
        }
        public ICommand SelfTestXxMinutesCommand
        {
            get { return new Command(OnSelfTestXxMinutesCommand); }
        }
        public ICommand SelfTestToLowCommand
        {
            get { return new Command(() => SendCommand(() => MainService.DalsalorComm.MakeSendBytes(CommandType.TestUntilBatteryLow))); }
        }
        public ICommand CancelTestCommand
        {
            get { return new Command(() => SendCommand(() => MainService.DalsalorComm.MakeSendBytes(CommandType.CancelTest))); }
        }
        public ICommand ShutdownCommand
        {
            get { return new Command(OnShutdownCommand); }
        }
        public ICommand ShutdownAndRestartCommand
        {
            get { return new Command(OnShutdownAndRestartCommand); }
        }
        public ICommand BootCancelShutdownCommand
        {
            get { return new Command(() => SendCommand(() => MainService.DalsalorComm.MakeSendBytes(CommandType.Boot))); }
        }
        public ICommand TurnOnBuzzerCommand
        {
            get { return new Command(() => SendCommand(() => MainService.DalsalorComm.MakeSendBytes(CommandType.Buzzer))); }
        }

        async void OnSelfTestXxMinutesCommand(object obj)
        {
            // The popup limits the entry to TestMinutesMax, and the int it returns becomes the Tnn
            // time.
            int minutes = await new SingleEntryPopupPage("Self Test XX Minutes", "Minutes", TestMinutesMax).Show();
            SendCommand(() => MainService.DalsalorComm.MakeSendBytes(CommandType.TestForSpecifiedTimePeriod, minutes));
        }

        async void OnShutdownCommand(object obj)
        {
            // The float from the popup goes unchanged into MakeSendBytes.
            float minutes = await new ShutdownPopupPage("Shutdown", "Minutes", ShutdownMinutesMax).Show();
            SendCommand(() => MainService.DalsalorComm.MakeSendBytes(CommandType.ShutDown, minutes));
        }

        async void OnShutdownAndRestartCommand(object obj)
        {
            float[] times = await new DualEntryPopupPage("Shutdown and Restart", "Shutdown", "Restart", ShutdownAndRestartShutdownMax, RestartMinutesMax).Show();
            SendCommand(() => MainService.DalsalorComm.MakeSendBytes(CommandType.ShutDownAndRestart, times));
        }

        /// <summary>
        /// SendCommand takes a function rather than bytes, so an exception thrown while building
        /// the frame is caught here.
        /// </summary>
        void SendCommand(Func<byte[]> makeSendBytes)
        {
            try
            {
                byte[] sendByte = makeSendBytes();
                Console.WriteLine(string.Format("{0} CommandPageVM SendCommand {1}", DateTime.Now, System.Text.Encoding.ASCII.GetString(sendByte)));
                // Only queued here; MainService sends it between its reads, and the next Q1 shows
                // the outcome.
                MainService.CommandQueue.Enqueue(sendByte);
            }
            catch (Exception error)
            {
                // A time the frame cannot carry (e.g. 1 minute before a restart, sent as S.n).
                Console.WriteLine(string.Format("{0} CommandPageVM SendCommand error={1}", DateTime.Now, error.Message));
                // The alert is posted to the main thread, and SendCommand returns without waiting
                // for it.
                Device.BeginInvokeOnMainThread(async () => await UserDialogs.Instance.AlertAsync("Command Error", "Error"));
            }
        }

        /// <summary>Shows the buzzer state of the last Q1 on the buzzer button.</summary>
        public void Refresh()
        {
            // Response or its Q1 is null until a reply has been parsed; in that case BuzzerStatus
            // keeps its value.
            ResponseQ1 q1 = MainService.DalsalorComm.Response?.Q1;
            if (q1 != null)
                BuzzerStatus = q1.Buzzer ? "Buzzer On" : "Buzzer Off";
        }
    }
}
