using System;
using System.IO;
using Android.App;
using Android.Content;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Google.Android.Material.Navigation;
using Xunit;

namespace AccessPoint.Droid.Tests
{
    /// <summary>
    /// The app started from its launcher (SplashActivity) on the host stand-in, on an empty device.
    /// The app keeps its container in statics, so one start serves every test, in order.
    /// </summary>
    public sealed class AccessPointHost
    {
        public AccessPointHost()
        {
            ActivityHost.DataDirectory = Path.Combine(Path.GetTempPath(), "accesspoint-droid-tests-" + Guid.NewGuid().ToString("N"));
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

        /// <summary>
        /// Waits until the current activity has stayed the same for the splash's delay, so the
        /// start has settled before the user acts.
        /// </summary>
        public static void Settle(int seconds = 4)
        {
            ActivityHost.Loop.Attach();
            var current = ActivityHost.CurrentActivity;
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(50));
                if (ActivityHost.CurrentActivity != current)
                {
                    current = ActivityHost.CurrentActivity;
                    end = DateTime.Now.AddSeconds(seconds);
                }
            }
        }

        /// <summary>Taps the positive button of each alert on the screen.</summary>
        public static void DismissAlerts()
        {
            for (int i = 0; i < 5 && ActivityHost.Dialogs.Count > 0; i++)
            {
                ActivityHost.Tap("alertPositiveButton");
                ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(200));
            }
        }
    }

    // The app keeps its state in statics: every test class that starts it shares one start and
    // runs in turn.
    [CollectionDefinition("AccessPoint")]
    public class AccessPointCollection : ICollectionFixture<AccessPointHost>
    {
    }

    [Collection("AccessPoint")]
    public class StartRoutingTests
    {
        // The splash waits three seconds, then MainActivity routes the device: without its
        // commissioning (a new device) to the commissioning screen; once it holds it (the
        // DeviceInfo row the commission call saves) to sign-in; after decommissioning, back.
        [Fact]
        public void MainActivity_RoutesByCommissioning()
        {
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is CommissionActivity || ActivityHost.CurrentActivity is SignInActivity));
            Assert.IsType<CommissionActivity>(ActivityHost.CurrentActivity);
            var repository = App.Container.Resolve<IBaseRepository<DeviceInfo>>();
            repository.SaveItem(new DeviceInfo { DeviceId = "DEVICE-1", SerialNo = "SN-1", ModelNo = "TC52", AccessPointID = "AP0001" });

            ActivityHost.CurrentActivity.StartActivity(new Intent(Application.Context, typeof(MainActivity)));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is SignInActivity));

            App.Container.Resolve<IDeviceCommissionManager>().DecommissionDevice();
            ActivityHost.CurrentActivity.StartActivity(new Intent(Application.Context, typeof(MainActivity)));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is CommissionActivity));
        }

        // Training mode needs no commissioning: from the commissioning screen the user picks a
        // country, the demo database is set up and the home screen opens; its toolbar button opens
        // the drawer, and a drawer item opens its screen. Signing out returns to commissioning.
        [Fact]
        public void TrainingMode_ReachesHomeWithDrawer()
        {
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is CommissionActivity));
            AccessPointHost.Settle();
            Assert.True(ActivityHost.Tap("btnTrainingMode"));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is TrainingModeCountrySelectionActivity));
            Assert.True(ActivityHost.Tap(Application.Context.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.receipt_country_us)));
            Assert.True(ActivityHost.Tap("continue_button"));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            var home = (HomeActivity)ActivityHost.CurrentActivity;
            try
            {
                Assert.True(App.IsDemoRunning);
                Assert.NotNull(home.SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT"));
                AccessPointHost.DismissAlerts();

                var drawer = home.FindViewById<NavigationView>(DALSALOR.AccessPoint.RetailApp.Droid.Resource.Id.nav_view);
                Assert.NotEqual(Android.Views.ViewStates.Visible, drawer.Visibility);
                Assert.True(ActivityHost.Tap("android:home"));
                Assert.Equal(Android.Views.ViewStates.Visible, drawer.Visibility);
                Assert.True(ActivityHost.Tap("nav_settings"));
                Assert.True(AccessPointHost.Until(() => home.SupportFragmentManager.FindFragmentByTag("SETTINGS_FRAGMENT") != null));
            }
            finally
            {
                home.PerformSignOut();
                Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is CommissionActivity));
            }
            Assert.False(App.IsDemoRunning);
        }
    }
}
