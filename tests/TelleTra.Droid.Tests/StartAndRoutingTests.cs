using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using DALSALOR.TelleTra.Droid;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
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
        public static bool Until(Func<bool> condition, int seconds = 60)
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

        // Adding a mobile number for text alerts, on the page the app opens for it, with the United
        // States chosen: a number that does not follow its numbering, or one without the accepted
        // terms, is refused with its message before anything is sent.
        [Theory]
        [InlineData("212555010", true, "contextualError_enterMobileNumber")]
        [InlineData("2125550100", false, "acceptTerms")]
        public void SmsAlertNumber_RefusedWithItsMessage(string number, bool termsAccepted, string message)
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null && App.Instance?.MainPage != null));
            AppValues.SelectedLocale = new Locale("en", "US");
            var page = new AddSMSTextPage();
            ActivityHost.Loop.Attach();
            // As the package alert recipients page opens it.
            var opened = App.NavigationService.PushAsync(page, "");
            Assert.True(TelleTraHost.Until(() => opened.IsCompleted));
            try
            {
                var viewModel = (AddSMSTextViewModel)page.ViewModel;
                viewModel.PhoneNumber = number;
                viewModel.HasAcceptedTerms = termsAccepted;

                viewModel.SaveCommand.Execute(null);

                var screen = new StringWriter();
                bool shown = TelleTraHost.Until(() => ActivityHost.Dialogs.Count > 0);
                ActivityHost.WriteScreen(screen);
                Assert.True(shown, screen.ToString());
                Assert.Contains(AppStringResources.ResourceManager.GetString(message), screen.ToString());
            }
            finally
            {
                while (ActivityHost.Dialogs.Count > 0 && ActivityHost.Tap(AppStringResources.ok))
                    ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(50));
                App.NavigationService.PopAsync();
                Assert.True(TelleTraHost.Until(() => App.NavigationService.CurrentPage != page));
            }
        }
    }
}
