/*
 * Drives the WIFI app as a user would, through the WifiHost injected for the "WIFI app"
 * collection. The host's gateway and its two UpsUnit instances, Normal and Alarm, answer the app,
 * and tests change the units' state and read the gateway's command log. Top, Type, Tap, Until and
 * Screen come in through the static import of WifiHost. Until reports whether its condition came
 * true and can take a limit as its second argument, and Screen's text serves as the failure
 * message. The constructor sends the app back to the login page before each test. Anything a test
 * changes on shared units, cultures or statics is put back in a finally block.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using Android.App;
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Services;
using DALSALOR.WIFI.ViewModels;
using DALSALOR.WIFI.Views;
using Firebase.Iid;
using WifiGateway;
using Xamarin.Forms;
using Xunit;
using static WIFI.Tests.WifiHost;

namespace WIFI.Tests
{
    /// <summary>One test per job of the WIFI app, driven as a user drives it through the host.</summary>
    [Collection("WIFI app")]
    public class WifiAppTests
    {
        /// <summary>
        /// The collection shares one host across tests, so changes to its units outlast a single
        /// test unless they are reset.
        /// </summary>
        readonly WifiHost host;

        public WifiAppTests(WifiHost host)
        {
            this.host = host;
            // Delays go back to zero so answers come at once. The tests that need slow answers
            // raise them again after this runs.
            host.Normal.Delay = host.Alarm.Delay = 0;
            // The single-unit switch is cleared after this, so a Single Connect test turns it on
            // itself.
            ToLogin();
            ((LoginPageViewModel)Top.BindingContext).IsSingle = false;
        }

        /// <summary>
        /// Fills the gateway address, user and password, then presses the Login button found by
        /// TapLogin.
        /// </summary>
        static void LogIn(string user, string password)
        {
            Type("Entry_ip", GatewayHost);
            Type("Entry_username", user);
            Type("Entry_password", password);
            TapLogin();
        }

        // The page's title label reads "Login" too, and the host taps the first element of a text.
        static void TapLogin()
        {
            // Single throws if the page's content holds no button reading "Login", or more than
            // one.
            var button = ((Layout)((ContentPage)Top).Content).Descendants().OfType<Button>().Single(item => item.Text == "Login");
            ((IButtonController)button).SendClicked();
        }

        /// <summary>Opens engineering (test) mode, then logs in to the unit list.</summary>
        static void LogInInTestMode()
        {
            // Typing the gateway address first means the later user login goes to the gateway.
            Type("Entry_ip", GatewayHost);
            // Tapping the version text opens EngineeringPage.
            Tap("V 2.00.01");
            Assert.True(Until(() => Top is EngineeringPage), Screen());
            Type("Account", "engineer");
            Type("Password", "5678");
            Tap("Login to Connect");
            // Landing on a LoginPage three pages deep marks the engineer login as done. The user
            // login then reaches the unit list.
            Assert.True(Until(() => Top is LoginPage && Navigation.StackDepth == 3), Screen());
            LogIn("user", "1234");
            Assert.True(Until(() => Top is DALSALORListView), Screen());
        }

        /// <summary>
        /// Casts Top, so it is only valid while the list view is on top. Callers first wait for Top
        /// is DALSALORListView.
        /// </summary>
        static DALSALORListViewModel ListModel => (DALSALORListViewModel)((DALSALORListView)Top).BindingContext;

        /// <summary>
        /// Searches each tab page of a tabbed page and returns the first matching label's text. It
        /// returns null when none matches, which is why callers fall back to "".
        /// </summary>
        static string Label(Page page, string automationId) =>
            page.LogicalChildren.OfType<ContentPage>().Select(tab => FindLabel(tab, automationId)).FirstOrDefault(text => text != null);

        /// <summary>
        /// Depth-first walk over logical children, returning the first label with the given
        /// AutomationId.
        /// </summary>
        static string FindLabel(Element element, string automationId)
        {
            if (element is Label label && label.AutomationId == automationId)
                return label.Text;
            return ((IElementController)element).LogicalChildren.Select(child => FindLabel(child, automationId)).FirstOrDefault(text => text != null);
        }

        /// <summary>Waits for the page's own unit's reading (its status holding own); none with other may come before it.</summary>
        static void ShowsOnlyItsOwnReading(Page page, string own, string other)
        {
            // Latches true once any poll sees the other unit's text. Even a brief flash of the
            // wrong reading before the right one fails the test.
            bool others = false;
            Assert.True(Until(() =>
            {
                string status = Label(page, "Status") ?? "";
                others |= status.Contains(other);
                return status.Contains(own);
            }), Screen());
            Assert.False(others, page.Title + "'s page showed another unit's reading");
        }

        // With the units' answers held 0.6 s, 1.3 s after a reading is shown the next read of the
        // unit waits for the gateway's answer, or (Single Connect) has its Q1 answer and waits to ask I.
        static void BackDuringARead()
        {
            // With the 600 ms delay, 1300 ms lands in the middle of the next read, so Back leaves
            // while an answer is still due.
            ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(1300));
            ActivityHost.Back();
        }

        [Fact]
        public void LogIn_ToTheGateway_ShowsTheUnitList_AndSendsThePushToken()
        {
            // Logging in also registers the push token for the user.
            LogIn("user", "1234");

            Assert.True(Until(() => Top is DALSALORListView), Screen());
            Assert.NotNull(FirebaseInstanceId.Instance.Token);
            // The gateway holds the token under the user name, and it must equal the device's
            // Firebase token.
            Assert.True(host.Gateway.PushTokens.TryGetValue("user", out string token));
            Assert.Equal(FirebaseInstanceId.Instance.Token, token);
        }

        [Fact]
        public void LogIn_WithAWrongPassword_StaysOnTheLoginPage()
        {
            LogIn("user", "9999");

            // A dialog appears, the screen shows the account error, and the app stays on the login
            // page.
            Assert.True(Until(() => ActivityHost.Dialogs.Count > 0), Screen());
            Assert.Contains("Account or password error", Screen());
            Assert.IsType<LoginPage>(Top);
        }

        [Fact]
        public void LogIn_WithNoConnectIp_ShowsTheLoginsMessage()
        {
            // Entry_clear is tapped and no address is typed before logging in.
            Tap("Entry_clear");
            Type("Entry_username", "user");
            Type("Entry_password", "1234");
            TapLogin();

            Assert.True(Until(() => ActivityHost.Dialogs.Count > 0), Screen());
            Assert.Contains("Server is disconnected.", Screen());
            Assert.IsType<LoginPage>(Top);
        }

        [Fact]
        public void UnitList_CountsTheUnits_AndStaysFresh()
        {
            LogIn("user", "1234");
            // Counts are two-digit strings. Three units split one online, one offline and one in
            // alarm.
            Assert.True(Until(() => Top is DALSALORListView && ListModel.Total == "03"), Screen());
            Assert.True(Until(() => ListModel.TotalOnline == "01" && ListModel.TotalOffline == "01" && ListModel.TotalAlarm == "01"), Screen());

            // A low battery moves Normal from online to alarm: alarm goes 01→02, and online goes
            // 01→00.
            host.Normal.BatteryLow = true;
            try
            {
                Assert.True(Until(() => ListModel.TotalAlarm == "02" && ListModel.TotalOnline == "00"), Screen());
            }
            finally
            {
                // Reset in finally so a failing assert can't leave the shared unit in alarm.
                host.Normal.BatteryLow = false;
            }
            // The list picks up the recovery without a new login.
            Assert.True(Until(() => ListModel.TotalAlarm == "01" && ListModel.TotalOnline == "01"), Screen());
        }

        [Fact]
        public void UnitList_ShowsAUnitThatJoinsTheGatewayWhileItIsOpen()
        {
            LogIn("user", "1234");
            Assert.True(Until(() => Top is DALSALORListView && ListModel.Total == "03"), Screen());

            // Online and normal, as the first unit is.
            var unit = new UpsUnit("UPS-04", "00A0C9140104").Start(IPAddress.Loopback);
            host.Gateway.Add(new Gateway.KnownUnit { DeviceName = unit.Name, Mac = unit.Mac, Address = "127.0.0.1:" + unit.EndPoint.Port });
            try
            {
                Assert.True(Until(() => ListModel.Total == "04" && ListModel.TotalOnline == "02"), Screen());
                // The items are in name order, with the new unit last.
                Assert.Equal(new[] { "UPS-01", "UPS-02", "UPS-03", "UPS-04" }, ListModel.Items.Select(item => item.DeviceName));
            }
            finally
            {
                // Removed and disposed even on failure, so later tests see three units again.
                host.Gateway.Remove(unit.Mac);
                unit.Dispose();
            }
        }

        [Fact]
        public void UnitLists_DropAUnitThatLeavesTheGateway()
        {
            // Test mode is needed because the Comm Count Test button is tapped below.
            LogInInTestMode();
            Assert.True(Until(() => ListModel.Total == "03"), Screen());
            // Two units join, online and normal as the first unit is; then the first of them leaves.
            var units = new[] { new UpsUnit("UPS-04", "00A0C9140104"), new UpsUnit("UPS-05", "00A0C9140105") };
            foreach (UpsUnit unit in units)
                host.Gateway.Add(new Gateway.KnownUnit { DeviceName = unit.Name, Mac = unit.Mac, Address = "127.0.0.1:" + unit.Start(IPAddress.Loopback).EndPoint.Port });
            try
            {
                Assert.True(Until(() => ListModel.Total == "05"), Screen());
                Tap("Comm Count Test");
                // The count page lists all five units before one is removed.
                Assert.True(Until(() => Top is CommandCountPage && ((CommandCountViewModel)Top.BindingContext).Items.Count == 5), Screen());
                var model = (CommandCountViewModel)Top.BindingContext;
                // Only the first new unit leaves, so UPS-05 must stay while UPS-04 drops from both
                // pages.
                host.Gateway.Remove(units[0].Mac);
                var names = new[] { "UPS-01", "UPS-02", "UPS-03", "UPS-05" };
                Assert.True(Until(() => model.Items.Select(item => item.DeviceName).SequenceEqual(names)), Screen());

                ActivityHost.Back();
                // Back on the list, the total falls to 04 with two online: UPS-01 and UPS-05.
                Assert.True(Until(() => Top is DALSALORListView && ListModel.Total == "04" && ListModel.TotalOnline == "02"), Screen());
                Assert.Equal(names, ListModel.Items.Select(item => item.DeviceName));
            }
            finally
            {
                foreach (UpsUnit unit in units)
                {
                    host.Gateway.Remove(unit.Mac);
                    unit.Dispose();
                }
            }
        }

        [Fact]
        public void UnitPage_ShowsStatusFromQ1_AndInfoFromIAndF()
        {
            LogIn("user", "1234");
            Assert.True(Until(() => Top is DALSALORListView && ListModel.Total == "03"), Screen());

            // Opens a unit's page by tapping its name in the list.
            Tap("UPS-02");

            Assert.True(Until(() => Top is DALSALORPage), Screen());
            Page page = Top;
            // The status label fills first. Its reading holds both Utility Fail and Off-Line.
            Assert.True(Until(() => (Label(page, "Status") ?? "").Contains("Utility Fail")), Screen());
            Assert.Contains("Off-Line", Label(page, "Status"));
            Assert.Equal("Battery Capacity : 80 %", Label(page, "BatteryCapacity"));
            // The Information tab's fields come after, so the test waits for the company line
            // before reading the rest.
            Tap("tab: Information");
            Assert.True(Until(() => Screen().Contains("Company : DALSALOR")), Screen());
            string screen = Screen();
            Assert.Contains("Model : WIFI-UPS", screen);
            Assert.Contains("Version : V2.00.01", screen);
            Assert.Contains("Rating Voltage : 220 V", screen);
            Assert.Contains("Rating Frequency : 50 Hz", screen);
        }

        [Fact]
        public void UnitPage_OpenedAfterAnother_NeverShowsTheOthersReading()
        {
            LogIn("user", "1234");
            Assert.True(Until(() => Top is DALSALORListView && ListModel.Total == "03"), Screen());
            // Answers are held 600 ms so that a read is still in flight when the page is left.
            host.Normal.Delay = host.Alarm.Delay = 600;
            Tap("UPS-02");
            // The first page must have shown its reading before Back, or no late answer would be
            // pending.
            Assert.True(Until(() => Top is DALSALORPage && (Label(Top, "Status") ?? "").Contains("Utility Fail")), Screen());
            BackDuringARead();
            Assert.True(Until(() => Top is DALSALORListView), Screen());

            Tap("UPS-01");
            Assert.True(Until(() => Top is DALSALORPage), Screen());
            Assert.Equal("UPS-01", Top.Title);
            // UPS-01's page must reach On-Line without ever showing the Utility Fail reading from
            // the read left behind.
            ShowsOnlyItsOwnReading(Top, "On-Line", "Utility Fail");
        }

        [Fact]
        public void SingleConnect_ReadsTheUnitDirectly()
        {
            host.Normal.Delay = host.Alarm.Delay = 600;
            // Single Connect takes a unit's own address and port, with no user or password.
            Type("Entry_ip", "127.0.0.1:" + host.Normal.EndPoint.Port);
            ((LoginPageViewModel)Top.BindingContext).IsSingle = true;
            TapLogin();

            Assert.True(Until(() => Top is DALSALORPage), Screen());
            Page page = Top;
            // The page title is the typed address.
            Assert.Equal("127.0.0.1:" + host.Normal.EndPoint.Port, page.Title);
            Assert.True(Until(() => Label(page, "BatteryCapacity") == "Battery Capacity : 100 %"), Screen());
            Assert.Contains("On-Line", Label(page, "Status"));

            // A command goes to the unit after its MAC.
            bool buzzer = host.Normal.Buzzer;
            ((CommandPageViewModel)page.LogicalChildren.OfType<CommandPage>().Single().BindingContext).TurnOnBuzzerCommand.Execute(null);
            // Executing the command must flip the unit's buzzer, and the page label then shows the
            // new state.
            Assert.True(Until(() => host.Normal.Buzzer != buzzer), Screen());
            Assert.True(Until(() => Label(page, "Buzzer") == (buzzer ? "Buzzer : Off" : "Buzzer : On")), Screen());

            // Then the other unit, while a read of this one is in flight.
            BackDuringARead();
            // The app goes back to the login page, not to a list.
            Assert.True(Until(() => Top is LoginPage), Screen());
            var login = (LoginPageViewModel)Top.BindingContext;
            login.IsSingle = false;
            Type("Entry_ip", "127.0.0.1:" + host.Alarm.EndPoint.Port);
            login.IsSingle = true;
            TapLogin();
            // Top != page waits for a new page, not the old one.
            Assert.True(Until(() => Top is DALSALORPage && Top != page), Screen());
            // The Alarm unit's page must show only its own Utility Fail and never the Normal
            // unit's On-Line.
            ShowsOnlyItsOwnReading(Top, "Utility Fail", "On-Line");
        }

        [Fact]
        public void SingleConnect_OnACommaDecimalPhone_ReadsDecimalsAsTheUnitSendsThem()
        {
            // The culture and the comm language are saved so that the finally block can restore
            // them for the tests that follow.
            CultureInfo culture = CultureInfo.CurrentCulture;
            string language = DALSALORComm.language;
            CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            DALSALORComm.language = "de-DE";
            // Bypass and off-line with the input below the output: Boost.
            host.Alarm.Bypass = true;
            // The unit reports 215.5, written with a decimal point.
            host.Alarm.InputVoltage = 215.5;
            try
            {
                Type("Entry_ip", "127.0.0.1:" + host.Alarm.EndPoint.Port);
                ((LoginPageViewModel)Top.BindingContext).IsSingle = true;
                TapLogin();

                Assert.True(Until(() => Top is DALSALORPage), Screen());
                Page page = Top;
                Assert.True(Until(() => (Label(page, "Status") ?? "").Contains("Boost Activity")), Screen());
                Assert.Contains("Off-Line", Label(page, "Status"));
                // The phone's culture shows the same value as 215,5, so the unit's decimal point
                // must be read as a point and not as a group separator.
                Assert.Equal("Input Voltage : 215,5 V", Label(page, "InputVoltage"));
                Assert.Equal("Battery Capacity : 77 %", Label(page, "BatteryCapacity"));
                Tap("tab: Information");
                Assert.True(Until(() => Screen().Contains("Rating Voltage : 220 V")), Screen());
                Assert.Contains("Battery Voltage : 12 V", Screen());
            }
            finally
            {
                // Setting DefaultThreadCurrentCulture to null returns new threads to the system
                // culture.
                CultureInfo.CurrentCulture = culture;
                CultureInfo.DefaultThreadCurrentCulture = null;
                DALSALORComm.language = language;
                host.Alarm.Bypass = false;
                // The Alarm unit's input voltage goes back to 220.0.
                host.Alarm.InputVoltage = 220.0;
            }
        }

        [Fact]
        public void SingleConnect_ToAnAddressWithoutAPort_StaysOnTheLoginPage()
        {
            // An address with no port.
            Type("Entry_ip", "127.0.0.1");
            ((LoginPageViewModel)Top.BindingContext).IsSingle = true;
            TapLogin();

            Assert.True(Until(() => ActivityHost.Dialogs.Count > 0), Screen());
            // The login page shows the disconnect dialog and stays where it is.
            Assert.Contains("Communication Disconnect", Screen());
            Assert.IsType<LoginPage>(Top);
        }

        [Fact]
        public void EngineeringMode_TurnsOnTestMode()
        {
            Type("Entry_ip", GatewayHost);
            Tap("V 2.00.01");
            Assert.True(Until(() => Top is EngineeringPage), Screen());
            Type("Account", "engineer");
            Type("Password", "5678");
            // Logging in with the engineer account turns on App.IsEngineer and
            // DALSALORComm.IsTest.
            Tap("Login to Connect");

            Assert.True(Until(() => Top is LoginPage && Navigation.StackDepth == 3), Screen());
            Assert.True(App.IsEngineer);
            Assert.True(DALSALORComm.IsTest);
            LogIn("user", "1234");
            Assert.True(Until(() => Top is DALSALORListView), Screen());
            // In test mode the list shows the Comm_test button.
            Assert.True(((DALSALORListView)Top).FindByName<Button>("Comm_test").IsVisible);
        }

        [Fact]
        public void EngineeringMode_RefusesAnAccountThatMayNotOpenIt()
        {
            Type("Entry_ip", GatewayHost);
            Tap("V 2.00.01");
            Assert.True(Until(() => Top is EngineeringPage), Screen());
            // A user account is refused here: a dialog appears, the page stays, and test mode
            // stays off.
            Type("Account", "user");
            Type("Password", "1234");
            Tap("Login to Connect");

            Assert.True(Until(() => ActivityHost.Dialogs.Count > 0), Screen());
            Assert.IsType<EngineeringPage>(Top);
            Assert.False(DALSALORComm.IsTest);
        }

        [Fact]
        public void Commands_ChangeTheUnit_AndTheResultShowsOnItsPage()
        {
            LogIn("user", "1234");
            Assert.True(Until(() => Top is DALSALORListView && ListModel.Total == "03"), Screen());
            Tap("UPS-01");
            Assert.True(Until(() => Top is DALSALORPage), Screen());
            Page page = Top;
            var commands = (CommandPageViewModel)page.LogicalChildren.OfType<CommandPage>().Single().BindingContext;
            Tap("tab: Command");

            // Each self test sets TestInProgress on the unit, and the status label follows.
            Tap("Self Test Ten Seconds");
            Assert.True(Until(() => host.Normal.TestInProgress), Screen());
            Assert.True(Until(() => (Label(page, "Status") ?? "").Contains("Test in Progress")), Screen());

            Tap("Cancel Test");
            Assert.True(Until(() => !host.Normal.TestInProgress && !Label(page, "Status").Contains("Test in Progress")), Screen());

            Tap("Self Test To Low");
            Assert.True(Until(() => host.Normal.TestInProgress), Screen());
            Tap("Cancel Test");
            Assert.True(Until(() => !host.Normal.TestInProgress), Screen());

            Tap("Self Test XX Minutes");
            Assert.True(Until(() => Navigation.Navigation.ModalStack.LastOrDefault() is SingleEntryPopupPage), Screen());
            // Five minutes goes to the unit as "T05", zero-padded to two digits.
            Type("entry1", "5");
            Tap("OK");
            Assert.True(Until(() => host.Gateway.CommandLog.Any(item => item.Value == "T05")), Screen());
            Assert.True(Until(() => host.Normal.TestInProgress), Screen());
            Tap("Cancel Test");

            string buzzerText = commands.BuzzerStatus;
            Tap(buzzerText);
            Assert.True(Until(() => commands.BuzzerStatus != buzzerText), Screen());

            // Shutdown, shutdown and restart, boot: their buttons are hidden in the page's XAML.
            commands.ShutdownCommand.Execute(null);
            // Shutdown asks for its minutes in ShutdownPopupPage.
            Assert.True(Until(() => Navigation.Navigation.ModalStack.LastOrDefault() is ShutdownPopupPage), Screen());
            // With the popup's entry left as it is, OK sends "S.2".
            Tap("OK");
            Assert.True(Until(() => host.Gateway.CommandLog.Any(item => item.Value == "S.2")), Screen());
            Assert.True(Until(() => Label(page, "Status").Contains("Shutdown Active")), Screen());

            // This command clears an active shutdown on the unit and on its status.
            commands.BootCancelShutdownCommand.Execute(null);
            Assert.True(Until(() => !host.Normal.ShutdownActive && !Label(page, "Status").Contains("Shutdown Active")), Screen());

            commands.ShutdownAndRestartCommand.Execute(null);
            Assert.True(Until(() => Navigation.Navigation.ModalStack.LastOrDefault() is DualEntryPopupPage), Screen());
            // 0.5 minutes to shut down and 15 to restart go out as "S.5R0015": the restart time is
            // zero-padded to four digits.
            Type("entry1", "0.5");
            Type("entry2", "15");
            Tap("OK");
            Assert.True(Until(() => host.Gateway.CommandLog.Any(item => item.Value == "S.5R0015")), Screen());
            Assert.True(Until(() => host.Normal.ShutdownActive), Screen());
            commands.BootCancelShutdownCommand.Execute(null);
            Assert.True(Until(() => !host.Normal.ShutdownActive), Screen());
        }

        [Fact]
        public void CommandPopups_KeepTheirInputInRange()
        {
            // The entry is limited to the range 1 to 99.
            var single = new SingleEntryPopupPage("Self Test XX Minutes", "Minutes", 99);
            var entry = single.FindByName<Entry>("entry1");
            entry.Text = "150";
            // 150 is cut to the maximum, 99. Both 0 and non-numeric text come back as 1.
            Assert.Equal("99", entry.Text);
            entry.Text = "0";
            Assert.Equal("1", entry.Text);
            entry.Text = "x";
            Assert.Equal("1", entry.Text);

            // The shutdown entry keeps one decimal: 0.05 rises to the minimum of 0.2, 0.35 becomes
            // 0.3, and 12 is cut to the maximum of 10.
            var shutdown = new ShutdownPopupPage("Shutdown", "Minutes", 10);
            entry = shutdown.FindByName<Entry>("entry1");
            entry.Text = "0.05";
            Assert.Equal("0.2", entry.Text);
            entry.Text = "0.35";
            Assert.Equal("0.3", entry.Text);
            entry.Text = "12";
            Assert.Equal("10", entry.Text);

            // The restart entry's range is 1 to 9999: 0 becomes 1, and 10000 becomes 9999.
            var dual = new DualEntryPopupPage("Shutdown and Restart", "Shutdown", "Restart", 1, 9999);
            var restart = dual.FindByName<Entry>("entry2");
            restart.Text = "0";
            Assert.Equal("1", restart.Text);
            restart.Text = "10000";
            Assert.Equal("9999", restart.Text);
        }

        [Fact]
        public void CommandCountTest_StartsStopsAndZeroes_ThenCountsAgainFromZero()
        {
            LogInInTestMode();

            Tap("Comm Count Test");
            Assert.True(Until(() => Top is CommandCountPage), Screen());
            var model = (CommandCountViewModel)Top.BindingContext;

            // Started before the page has listed the units, and pressed twice: one worker queries a
            // unit, then waits 3 s before the next.
            int sent = MainService.sendNo;
            // Two presses in a row must start one worker, not two.
            Tap("Count Start");
            Tap("Count Start");
            Assert.True(Until(() => MainService.sendNo > sent), Screen());
            ActivityHost.Loop.RunFor(TimeSpan.FromSeconds(1));
            // One second after the first query there is only one more send, so a single worker is
            // running and waiting between units.
            Assert.Equal(sent + 1, MainService.sendNo);
            Assert.True(Until(() => MainService.sendNo >= 2 && MainService.receiveNo >= 2, 30), Screen());
            Assert.True(Until(() => model.Items.Count == 3 && model.Items[0].CommandCount > 0), Screen());
            // The Alarm unit's MAC appears with "Q" in the gateway log, so the worker reaches
            // units beyond the first.
            Assert.Contains(host.Gateway.CommandLog, item => item.Key == host.Alarm.Mac && item.Value == "Q");
            Assert.Equal(0, MainService.errorNo);
            Tap("Count End");
            // Count End clears the running flag at once. The worker thread is then awaited until
            // it exits.
            Assert.False(MainService.commandCountRunning);
            Assert.True(Until(() => !CommandCountViewModel.dalsalorCommand.IsAlive, 10));

            // Return Zero resets both the page's counts and MainService's send counter to zero.
            Tap("Return Zero");
            Assert.True(Until(() => model.SendCount == "0" && model.ReceiveCount == "0" && model.Items.All(item => item.CommandCount == 0)), Screen());
            Assert.Equal(0, MainService.sendNo);

            Tap("Count Start");
            Assert.True(Until(() => model.Items[0].CommandCount > 0 && model.SendCount != "0", 30), Screen());
            Tap("Count End");
            Assert.True(Until(() => !CommandCountViewModel.dalsalorCommand.IsAlive, 10));
            // After a restart from zero, the sends equal the sum of the per-unit command counts.
            Assert.Equal(MainService.sendNo, MainService.commandCount.Values.Sum());
        }

        [Fact]
        public void PushMessage_OfAnAlarm_IsShownAsANotification()
        {
            LogIn("user", "1234");
            Assert.True(Until(() => Top is DALSALORListView && ListModel.Total == "03"), Screen());
            var manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);

            // Utility fail on Normal must produce a notification titled UPS-01 and raise the alarm
            // count to 02.
            host.Normal.UtilityFail = true;
            try
            {
                Assert.True(Until(() => manager.GetActiveNotifications().Any(item => item.Notification.Extras.GetString(Notification.ExtraTitle) == "UPS-01")), Screen());
                Assert.True(Until(() => ListModel.TotalAlarm == "02"), Screen());
            }
            finally
            {
                // Reset in finally so the shared unit recovers even if an assert fails.
                host.Normal.UtilityFail = false;
            }
            // Read after the reset. Last picks the newest UPS-01 notification, in case the unit
            // raised more than one.
            Notification notification = manager.GetActiveNotifications().Last(item => item.Notification.Extras.GetString(Notification.ExtraTitle) == "UPS-01").Notification;
            Assert.Contains("Utility Fail", notification.Extras.GetString(Notification.ExtraText));
            // The notification goes out on channel "1", which must exist.
            Assert.Equal("1", notification.ChannelId);
            Assert.NotNull(manager.GetNotificationChannel("1"));
            // Recovery brings the alarm count back to 01.
            Assert.True(Until(() => ListModel.TotalAlarm == "01"), Screen());
        }

        [Fact]
        public void PushMessage_WithOnlyData_IsShownAsANotification()
        {
            var manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
            // Notifications already showing are counted so that only a new one counts.
            int shown = manager.GetActiveNotifications().Length;
            using (var client = new HttpClient())
                Assert.True(client.PostAsync(FirebaseInstanceId.Instance.Token, new StringContent("{\"data\":{\"MAC\":\"" + host.Alarm.Mac + "\"}}")).Result.IsSuccessStatusCode);
            Assert.True(Until(() => manager.GetActiveNotifications().Length > shown), Screen());
        }
    }
}
