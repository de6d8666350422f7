/*
 * Builds a three-tab page for one unit and keeps it current from the latest Q1 reading.
 * OnAppearing subscribes OnUpdate and the connection check to MainService.UpdateEvent and starts
 * updates, and OnDisappearing unsubscribes OnUpdate and stops them. Each update that passes
 * OnUpdate's filter is handed to the main thread. There ShowStatus rewrites the Status labels and
 * the Information and Command view models refresh.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Models;
using DALSALOR.WIFI.Services;
using DALSALOR.WIFI.ViewModels;

namespace DALSALOR.WIFI.Views
{
    /// <summary>
    /// One unit's page, pushed from the unit list (or after Single Connect): tabs Status (the last
    /// Q1), Information (InfoPage: I and F) and Command (CommandPage). While shown, MainService
    /// reads the unit and each update refreshes the tabs; App.UPSPVM watches the connection.
    /// </summary>
    public class DALSALORPage : TabbedPage
    {
        /// <summary>
        /// Each label gets its text only in ShowStatus, so it stays empty until the first accepted
        /// update.
        /// </summary>
        private readonly Label inputVoltage = NewLabel("InputVoltage");
        private readonly Label inputFaultVoltage = NewLabel("InputFaultVoltage");
        private readonly Label outputVoltage = NewLabel("OutputVoltage");
        private readonly Label outputLoadPercentage = NewLabel("OutputLoadPercentage");
        private readonly Label inputFrequency = NewLabel("InputFrequency");
        private readonly Label batteryCapacity = NewLabel("BatteryCapacity");
        private readonly Label temperature = NewLabel("Temperature");
        private readonly Label status = NewLabel("Status");
        private readonly Label buzzer = NewLabel("Buzzer");
        private readonly InfoPage infoPage = new InfoPage();
        private readonly CommandPage commandPage = new CommandPage();
        // Over the gateway, the page's unit: each Q1 answer carries the MAC of the unit read.
        private readonly string mac = DALSALORComm.SelectMAC;

        public DALSALORPage()
        {
            // In Single Connect, the page's own reading: a read still in flight on the connection
            // before ends in that page's.
            if (MainService.ConnectType == ConnectType.Direct)
                MainService.DalsalorComm = new DALSALORComm();
            // Over the gateway the title is the selected device's name. Otherwise it is the saved
            // connect_ip preference, or empty if none was saved.
            Title = MainService.ConnectType == ConnectType.Server ? DALSALORComm.SelectDevice : Xamarin.Essentials.Preferences.Get("connect_ip", "");
            Children.Add(new ContentPage
            {
                Title = "Status",
                Content = new ScrollView
                {
                    Content = new StackLayout
                    {
                        Spacing = 15,
                        Padding = new Thickness(40, 20),
                        Children = { inputVoltage, inputFaultVoltage, outputVoltage, outputLoadPercentage, inputFrequency, batteryCapacity, temperature, status, buzzer }
                    }
                }
            });
            Children.Add(infoPage);
            Children.Add(commandPage);
        }

        /// <summary>
        /// The AutomationId lets each label be found by name, since the labels have no x:Name.
        /// </summary>
        private static Label NewLabel(string automationId)
        {
            return new Label { AutomationId = automationId, FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MainService.pageConnect = true;
            App.UPSPVM.Navigation = Navigation;
            // CheckConnect is dropped from UpdateEvent after a disconnect, so each visit adds it again.
            MainService.UpdateEvent -= App.UPSPVM.CheckConnect;
            MainService.UpdateEvent += App.UPSPVM.CheckConnect;
            // Removing OnUpdate before adding it keeps a single subscription if OnAppearing runs
            // twice without OnDisappearing; otherwise each update would refresh the tabs twice.
            MainService.UpdateEvent -= OnUpdate;
            MainService.UpdateEvent += OnUpdate;
            App.UPSPVM.StartUpdate();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainService.UpdateEvent -= OnUpdate;
            // Only OnUpdate is removed here, so CheckConnect stays subscribed after the page is
            // left.
            App.UPSPVM.StopUpdate();
        }

        private void OnUpdate(object sender, EventArgs e)
        {
            string read = MainService.DalsalorComm.Response?.Q1?.MACAddress;
            // Updates are skipped while disconnected and before any Q1 answer. Over the gateway,
            // answers from other units are skipped too: if the page shows unit A and the gateway
            // has just read unit B, the MACs differ and nothing changes. In Direct mode any MAC is
            // accepted.
            if (!MainService.IsConnect || read == null || MainService.ConnectType == ConnectType.Server && read != mac)
                return;
            // The label and view-model changes are queued to the UI thread, and OnUpdate returns
            // without waiting for them.
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowStatus();
                ((InfoPageViewModel)infoPage.BindingContext).Refresh();
                ((CommandPageViewModel)commandPage.BindingContext).Refresh();
            });
        }

        private void ShowStatus()
        {
            // Response is read again instead of reusing the answer OnUpdate checked, so the queued
            // work shows whatever answer is current when it runs, and null must be checked again.
            ResponseQ1 q1 = MainService.DalsalorComm.Response?.Q1;
            if (q1 == null)
                return;
            // Voltages, frequency and temperature are formatted with showCountry, while load and
            // battery capacity are shown as stored.
            inputVoltage.Text = "Input Voltage : " + DALSALORComm.showCountry(q1.InputVoltage) + " V";
            inputFaultVoltage.Text = "Input Fault Voltage : " + DALSALORComm.showCountry(q1.InputFaultVoltage) + " V";
            outputVoltage.Text = "Output Voltage : " + DALSALORComm.showCountry(q1.OutputVoltage) + " V";
            outputLoadPercentage.Text = "Output Load : " + q1.OutputLoadPercentage + " %";
            inputFrequency.Text = "Input Frequency : " + DALSALORComm.showCountry(q1.InputFrequency) + " Hz";
            batteryCapacity.Text = "Battery Capacity : " + q1.BatteryCapacity + " %";
            temperature.Text = "Temperature : " + DALSALORComm.showCountry(q1.Temperature) + " °C";
            // A null meter list gives "Status : " with nothing after it. Two meters A and B give
            // "Status : A, B".
            status.Text = "Status : " + string.Join(", ", (q1.ListMeter ?? new System.Collections.Generic.List<Q1DalsalorMeter>()).Select(item => item.Meter));
            buzzer.Text = "Buzzer : " + (q1.Buzzer ? "On" : "Off");
        }
    }
}
