/*
 * Starts two UPS unit servers and a gateway server on loopback, then launches the Android app's
 * activity in-process against them. The gateway knows two accounts, one of them an engineer, and
 * three units. Tests drive the app through static helpers, each of which attaches the host's UI
 * loop, acts, and then pumps the loop. Dispose pauses the main service first, then stops the
 * gateway and both units.
 */
using System;
using System.IO;
using System.Net;
using Android.App;
using DALSALOR.WIFI;
using DALSALOR.WIFI.Services;
using WifiGateway;
using Xamarin.Forms;
using Xunit;

namespace WIFI.Tests
{
    /// <summary>
    /// The WIFI app started from its Android head on the host stand-in, with two UPS unit
    /// stand-ins and the gateway stand-in on loopback (the gateway on its own loopback address at
    /// the port the app's UrlFormat names). The app keeps its state in statics, so one app serves
    /// every test, in order.
    /// </summary>
    public sealed class WifiHost : IDisposable
    {
        /// <summary>
        /// A loopback address of its own, used with port 32767 when the gateway starts below.
        /// </summary>
        public const string GatewayHost = "127.0.3.19";

        public WifiHost()
        {
            Normal = new UpsUnit("UPS-01", "00A0C9140101").Start(IPAddress.Loopback);
            // This unit starts with utility fail and off-line set and a battery voltage of 12.8.
            Alarm = new UpsUnit("UPS-02", "00A0C9140102") { UtilityFail = true, OffLine = true, BatteryVoltage = 12.8 }.Start(IPAddress.Loopback);
            // UPS-03 is listed as known at loopback port 1, but no server is started for it here.
            Gateway = new Gateway(
                new[]
                {
                    new Gateway.Account { Name = "user", Password = "1234" },
                    new Gateway.Account { Name = "engineer", Password = "5678", Engineer = true }
                },
                new[]
                {
                    Known(Normal),
                    Known(Alarm),
                    new Gateway.KnownUnit { DeviceName = "UPS-03", Mac = "00A0C9140103", Address = "127.0.0.1:1" }
                }).Start(GatewayHost, 32767);

            // A GUID in "N" format is 32 hex digits with no hyphens, so each fixture gets a fresh
            // data directory.
            ActivityHost.DataDirectory = Path.Combine(Path.GetTempPath(), "wifi-tests-" + Guid.NewGuid().ToString("N"));
            ActivityHost.Output = TextWriter.Null;
            // Launch comes after the data directory and output are set.
            ActivityHost.Launch(typeof(DALSALOR.WIFI.Droid.MainActivity).Assembly);
        }

        public UpsUnit Normal { get; }
        public UpsUnit Alarm { get; }
        public Gateway Gateway { get; }

        static Gateway.KnownUnit Known(UpsUnit unit) =>
            new Gateway.KnownUnit { DeviceName = unit.Name, Mac = unit.Mac, Address = "127.0.0.1:" + unit.EndPoint.Port };

        /// <summary>
        /// These casts throw if the main page is not a NavigationPage.
        /// </summary>
        public static App App => (App)Xamarin.Forms.Application.Current;
        public static NavigationPage Navigation => (NavigationPage)App.MainPage;
        public static Page Top => Navigation.CurrentPage;

        /// <summary>Pumps the host's UI loop until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int seconds = 60)
        {
            ActivityHost.Loop.Attach();
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(50));
                if (condition())
                    return true;
                if (DateTime.Now > end)
                    return false;
            }
        }

        public static void Tap(string name)
        {
            ActivityHost.Loop.Attach();
            // If the control is missing, the assertion fails and its message carries the screen
            // dump.
            Assert.True(ActivityHost.Tap(name), "no " + name + " on the screen:\n" + Screen());
            ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(50));
        }

        public static void Type(string name, string text)
        {
            ActivityHost.Loop.Attach();
            Assert.True(ActivityHost.Type(name, text), "no " + name + " on the screen:\n" + Screen());
            ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(50));
        }

        public static string Screen()
        {
            var writer = new StringWriter();
            ActivityHost.WriteScreen(writer);
            return writer.ToString();
        }

        /// <summary>Back to the first login page, as a user would: dialogs answered, pages left.</summary>
        public static void ToLogin()
        {
            ActivityHost.Loop.Attach();
            // Runs at most 20 steps, and each step answers a dialog with OK before it tries going
            // back. The loop stops once there are no dialogs, no modal pages and a stack depth of
            // one.
            for (int i = 0; i < 20 && (ActivityHost.Dialogs.Count > 0 || Navigation.Navigation.ModalStack.Count > 0 || Navigation.StackDepth > 1); i++)
            {
                if (ActivityHost.Dialogs.Count > 0)
                    ActivityHost.Tap("OK");
                else
                    ActivityHost.Back();
                ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(100));
            }
            // Fails with the screen dump if 20 steps did not reach the root page.
            Assert.True(Navigation.StackDepth == 1, Screen());
        }

        public void Dispose()
        {
            MainService.Pause();
            Gateway.Dispose();
            Normal.Dispose();
            Alarm.Dispose();
        }
    }

    /// <summary>
    /// Test classes marked with the collection name "WIFI app" share one WifiHost, and they never
    /// run in parallel.
    /// </summary>
    [CollectionDefinition("WIFI app", DisableParallelization = true)]
    public class WifiAppCollection : ICollectionFixture<WifiHost>
    {
    }
}
