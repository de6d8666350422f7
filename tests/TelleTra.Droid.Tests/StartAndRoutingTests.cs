using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using DALSALOR.TelleTra.Droid;
using DALSALOR.TelleTra.Droid.Providers.Services;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Firebase.Messaging;
using Xunit;

namespace TelleTra.Droid.Tests
{
    /// <summary>
    /// The app started from its launcher (SplashActivity) on the host stand-in, on a new device.
    /// The app keeps its services and App in statics, so one start serves every test, in order.
    /// </summary>
    public sealed class TelleTraHost
    {
        public TelleTraHost()
        {
            ActivityHost.DataDirectory = Path.Combine(Path.GetTempPath(), "telletra-droid-tests-" + Guid.NewGuid().ToString("N"));
            ActivityHost.Output = TextWriter.Null;
            ActivityHost.Launch(typeof(SplashActivity).Assembly);
        }

        /// <summary>Pumps the host's UI loop until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int seconds = 20)
        {
            ActivityHost.Loop.Attach();
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(50));
            }
            return true;
        }

        public static DordaDorMainActivity Main => ActivityHost.Activities.OfType<DordaDorMainActivity>().SingleOrDefault();
    }

    public class StartAndRoutingTests : IClassFixture<TelleTraHost>
    {
        // The splash hands over to DordaDorMainActivity, which loads App; on a new device the legal
        // terms come first. The platform services are there before the activity resolves them.
        [Fact]
        public void Start_ShowsTheFirstPage()
        {
            Assert.True(TelleTraHost.Until(() => ActivityHost.CurrentActivity is DordaDorMainActivity && Xamarin.Forms.Application.Current?.MainPage != null));
            Assert.Same(App.Instance, Xamarin.Forms.Application.Current);
            Assert.IsType<DALSALOR.TelleTra.Forms.Views.Navigation.LogoNavigationPage>(App.Instance.MainPage);
            Assert.IsType<DroidVirtualAssistantService>(ServiceContainer.Resolve<IVirtualAssistantService>());
            Assert.IsType<DeviceInfoService>(ServiceContainer.Resolve<IDeviceInfoService>());
        }

        // A link of the app's own scheme comes to the running activity (single task) and is handed
        // to App as the virtual assistant's call to action; it waits there until the terms are
        // accepted.
        [Fact]
        public void DeepLink_OfTheAppScheme_ReachesTheCallToAction()
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null && App.Instance != null));
            var main = TelleTraHost.Main;
            App.Instance.CTACleanUp();

            var link = new Intent(Intent.ActionView, Android.Net.Uri.Parse("dordador://mychoice/login"));
            link.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(link);

            Assert.True(TelleTraHost.Until(() => App.Instance.IntentInformation != null));
            Assert.True(App.Instance.IsReturningFromVA);
            Assert.Same(main, TelleTraHost.Main);
        }

        // A push with a tracking number and alert type becomes a notification; its tap opens the
        // running activity, which hands the tracking number to App and clears the notification.
        [Fact]
        public void PushNotification_Tapped_ReachesTheCallToAction()
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null && App.Instance != null));
            App.Instance.CTACleanUp();
            var notifications = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);

            FirebaseMessaging.Deliver(null, null, new Dictionary<string, string>
            {
                { "trackingNumber", "1Z999AA10123456784" },
                { "alertTypeCode", "DBDV2" },
                { "shipper", "ACME" },
                { "byTime", "5:00 PM" }
            });
            Assert.True(TelleTraHost.Until(() => notifications.GetActiveNotifications().Length > 0));
            var posted = notifications.GetActiveNotifications().Single();

            posted.Notification.ContentIntent.Send();

            Assert.True(TelleTraHost.Until(() => App.Instance.IntentInformation != null));
            Assert.Equal("1Z999AA10123456784", App.Instance.IntentInformation.TrackingNumber);
            Assert.Empty(notifications.GetActiveNotifications());
        }
    }
}
