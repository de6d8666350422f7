using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AccessPointBackend;
using Android.App;
using Android.Content;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.AppConfig;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Webservice;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Repository;
using DALSALOR.AccessPoint.RetailApp.Utils;
using SQLite;
using Xunit;

// The app keeps its container and the host its activities in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccessPoint.Droid.Tests
{
    /// <summary>
    /// A device already commissioned by the test's own setup (the DeviceInfo row and the access
    /// licence setting the commissioning would have saved), its app pointed at the backend stand-in
    /// through a pushed config, started from the launcher and signed in.
    /// </summary>
    public class CommissionedDevice : IDisposable
    {
        public const string DeviceId = "D-SN-TEST";

        public CommissionedDevice() : this(false)
        {
        }

        protected CommissionedDevice(bool disabled)
        {
            Backend = AccessPointBackend.Backend.Start(0);
            if (disabled)
                Backend.State.DisabledDevices.Add(DeviceId);
            ActivityHost.DataDirectory = Path.Combine(Path.GetTempPath(), "accesspoint-backend-tests-" + Guid.NewGuid().ToString("N"));
            string pushed = Directory.CreateDirectory(Path.Combine(ActivityHost.DataDirectory, "external", "DALSALOR")).FullName;
            using (var stream = typeof(App).Assembly.GetManifestResourceStream("DALSALOR.AccessPoint.RetailApp.AppConfig.Production.AppConfig.xml"))
                File.WriteAllText(Path.Combine(pushed, "AppConfig.xml"), new StreamReader(stream).ReadToEnd().Replace("http://127.0.0.1:5090", Backend.BaseUrl));
            using (var database = new SQLiteConnection(Path.Combine(Directory.CreateDirectory(Path.Combine(ActivityHost.DataDirectory, "files")).FullName, "DALSALORDatabase.db3")))
            {
                database.CreateTable<DeviceInfo>();
                database.CreateTable<Settings>();
                database.Insert(new DeviceInfo { DeviceId = DeviceId, SerialNo = "SN-TEST", ModelNo = "TC52", AccessPointID = Backend.State.AccessPointID });
                database.Insert(new Settings { Key = "AccessLicense", Value = "AL-TEST" });
            }
            ActivityHost.Output = TextWriter.Null;
            ActivityHost.Launch(typeof(SplashActivity).Assembly);
            AccessPointHost.Until(() => ActivityHost.CurrentActivity is SignInActivity);
            // The container lives once per process: the app's config repository is made afresh so
            // that it reads this device's pushed config.
            App.Container.RegisterInstance<IAppConfig>(new AppConfigRepository(DEPLOYMENT_ENV.PROD, App.Container.Resolve<IEncryptionHelper>()));
            AccessPointHost.Settle();
            ActivityHost.Tap("btnSignIn");
            SignedIn = AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity || ActivityHost.CurrentActivity is DecommissionedActivity) && ActivityHost.CurrentActivity is HomeActivity;
            AccessPointHost.DismissAlerts();
        }

        public Backend Backend { get; }

        public bool SignedIn { get; }

        public Package Package(string trackingNumber) => Backend.State.Packages.FirstOrDefault(x => x.TrackingNumber == trackingNumber);

        public static T Resolve<T>() => App.Container.Resolve<T>();

        /// <summary>Runs a manager call off the UI loop, as the screens' tasks do, while the loop runs.</summary>
        public static T Call<T>(Func<Task<T>> call) => Wait(Task.Run(call));

        public static T Run<T>(Func<T> call) => Wait(Task.Run(call));

        static T Wait<T>(Task<T> task)
        {
            AccessPointHost.Until(() => task.IsCompleted, 60);
            return task.GetAwaiter().GetResult();
        }

        public static ScanDetails Scan(string trackingNumber, ScanModule module) => new ScanDetails
        {
            Barcode = new BarcodeBase(trackingNumber, module, BarcodeType.TrackingNumber),
            ScanType = Utility.GetScanTypeCode(module),
            ScanTime = DateTime.Now,
            Carrier = new Carrier { CarrierType = CarrierType.DALSALOR },
            DetectedCarriers = new List<Carrier>()
        };

        public void Dispose() => Backend.Dispose();
    }

    public class BackendJobsTests : IClassFixture<CommissionedDevice>
    {
        private readonly CommissionedDevice device;

        public BackendJobsTests(CommissionedDevice device)
        {
            this.device = device;
            ActivityHost.Loop.Attach();
        }

        // The screen as the user works it: taps and keyed-in codes, the UI loop running between.
        static void Tap(params string[] names)
        {
            foreach (var name in names)
            {
                Assert.True(AccessPointHost.Until(() => ActivityHost.Tap(name), 20), name + " " + ActivityHost.CurrentActivity + string.Join(",", ActivityHost.Dialogs.Select(d => d.GetType().Name)));
                ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(500));
            }
        }

        static void Drawer(string item)
        {
            AccessPointHost.DismissAlerts();
            Tap("android:home", item);
        }

        // Back to Home, as Done would, from a screen whose Up is no drawer.
        static void LeaveForHome()
        {
            AccessPointHost.DismissAlerts();
            ((HomeActivity)ActivityHost.CurrentActivity).NavigateandClearBackstack(DALSALOR.AccessPoint.RetailApp.Droid.Utils.EFragmentIdentifier.Home);
            ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(500));
        }

        // The scan screen from a button, each code keyed in (a refused one answers with an alert),
        // then Done back to Home.
        static void KeyIn(string button, params string[] codes)
        {
            Tap(button);
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
            Tap("scanKeyInButton");
            foreach (var code in codes)
            {
                Assert.True(ActivityHost.Type("package_ref_no", code));
                Tap("bAddItem");
                AccessPointHost.Until(() => ActivityHost.Dialogs.Count(d => d is DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomProgressDialog) == 0, 20);
                ActivityHost.Tap("alertPositiveButton");
            }
            // Smart scan goes back by itself after its code.
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity || ActivityHost.Tap("doneButton")));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
        }

        static bool Shown(string text) => AccessPointHost.Until(() => ActivityHost.FindView(ActivityHost.CurrentActivity.ContentView, text) != null, 30);

        // Drop-off on screen: two new packages and a number with a wrong check digit (refused at
        // key-in); Submit makes both ready for the carrier and reaches the e-mailed receipt.
        [Fact]
        public void DropOff_OnScreen()
        {
            Drawer("nav_customerdropoff");
            KeyIn("mainScanFlottingButton", "1ZAP00103000000153", "1ZAP00103000000127", "1ZAP00103000000162");
            Tap("btnSubmit");
            Assert.True(AccessPointHost.Until(() => device.Package("1ZAP00103000000162")?.Status == "READY_FOR_DALSALOR_PICKUP"));
            Assert.Equal("READY_FOR_DALSALOR_PICKUP", device.Package("1ZAP00103000000153").Status);
            Assert.Null(device.Backend.State.Packages.FirstOrDefault(x => x.TrackingNumber == "1ZAP00103000000127"));
            AccessPointHost.DismissAlerts();
            Tap("customerDropOffCompleteContinue_button", "rb_Email");
            Assert.True(ActivityHost.Type("emailEdtTxt", "eva@example.com"));
            Tap("btnGetReciept");
            Assert.True(AccessPointHost.Until(() => device.Backend.State.Receipts.Count > 0));
            AccessPointHost.DismissAlerts();
            Tap("btnDone");
        }

        // Void on screen: a number never dropped off is refused, and the refusal is final (it is
        // not queued to fail every later sync). Of two packages dropped off, one is then voided
        // (cancel drop-off, the first type): the backend takes it back from the carrier's pickup,
        // the other stays, and the sync after the void takes it off the device.
        [Fact]
        public void Void_DropOffOnScreen()
        {
            Drawer("nav_customerdropoff");
            KeyIn("mainScanFlottingButton", "1ZAP00103000000304", "1ZAP00103000000313");
            Tap("btnSubmit");
            Assert.True(AccessPointHost.Until(() => device.Package("1ZAP00103000000313")?.Status == "READY_FOR_DALSALOR_PICKUP"));
            AccessPointHost.DismissAlerts();
            Tap("customerDropOffCompleteContinue_button", "btnDone");
            Drawer("nav_void_shipping");
            KeyIn("mainScanFlottingButton", "1ZAP00103000000322");
            Tap("submit_button");
            var refused = Application.Context.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.message_sorry_something_went_wrong);
            Assert.True(AccessPointHost.Until(() => ActivityHost.Dialogs.Any(d => ActivityHost.FindView(d.ContentView, refused) != null)));
            // Up on the refused void asks to clear its session: yes opens the void screen anew.
            AccessPointHost.DismissAlerts();
            Tap("android:home", "alertPositiveButton");
            KeyIn("mainScanFlottingButton", "1ZAP00103000000304");
            Tap("submit_button");
            Assert.True(AccessPointHost.Until(() => device.Package("1ZAP00103000000304").Status == "DROP_OFF"));
            Assert.Equal("READY_FOR_DALSALOR_PICKUP", device.Package("1ZAP00103000000313").Status);
            var inventory = CommissionedDevice.Resolve<IInventoryManager>();
            Assert.True(AccessPointHost.Until(() => inventory.GetPackageByTrackNo("1ZAP00103000000304") == null));
            Assert.NotNull(inventory.GetPackageByTrackNo("1ZAP00103000000313"));
            LeaveForHome();
        }

        // Void by the hardware scanner (its scan intent to Home): a pre-label is taken for a
        // cancel drop-off as the pre-label it was validated as, so the inventory check that only
        // tracking numbers need does not refuse it.
        [Fact]
        public void Void_PreLabelByHardwareScan_IsTaken()
        {
            Drawer("nav_void_shipping");
            ActivityHost.CurrentActivity.StartActivity(new Intent(Application.Context, typeof(HomeActivity)).SetAction("home.RECVR").PutExtra("com.motorolasolutions.emdk.datawedge.data_string", "ZA0000000008"));
            var home = (HomeActivity)ActivityHost.CurrentActivity;
            Assert.True(AccessPointHost.Until(() => home.GetScannedPackageList()?.Any(x => x.Barcode.Code == "ZA0000000008") == true, 20));
            LeaveForHome();
        }

        // Inventory on screen: the search screen finds a consignee's packages by name; a package
        // waiting for its consignee gets a new shelf location, which reaches the backend.
        [Fact]
        public void Inventory_SearchByNameThenShelfLocation()
        {
            Drawer("nav_inventory");
            Tap("searchFilterButton");
            Assert.True(ActivityHost.Type("inventory_search_text_id", "Carla"));
            Tap("search button");
            Assert.True(Shown("1ZAP00103000000046"));
            Assert.Null(ActivityHost.FindView(ActivityHost.CurrentActivity.ContentView, "Dan Wu"));
            // Up goes back to the inventory tabs.
            Tap("android:home");
            var tab = Application.Context.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.ready_for_consignee);
            Assert.True(AccessPointHost.Until(() => Enumerable.Range(0, 10).Any(n => ActivityHost.Tap(tab + " " + n))));
            Tap("layout");
            Assert.True(ActivityHost.Type("et_shelf_location", "C3"));
            Tap("button_log_pu_continue");
            Assert.True(AccessPointHost.Until(() => device.Backend.State.Packages.Any(x => x.ShelfLocation == "C3")));
            LeaveForHome();
        }

        // Driver delivery on screen: smart scan of an inbound package opens driver delivery, its
        // scan button adds a second; Submit puts both in the inventory, and the incremental sync
        // brings them to the device.
        [Fact]
        public void DriverDelivery_OnScreen()
        {
            Drawer("nav_home");
            KeyIn("ivSmartscan", "1ZAP00103000000242");
            Assert.True(Shown("Ivo Petrov"));
            KeyIn("mainScanFlottingButton", "1ZAP00103000000251");
            Assert.True(Shown("Jun Sato"));
            Tap("signSubmit");
            Assert.True(AccessPointHost.Until(() => device.Package("1ZAP00103000000251").Status == "READY_FOR_CONSIGNEE_PICKUP"));
            Assert.Equal("READY_FOR_CONSIGNEE_PICKUP", device.Package("1ZAP00103000000242").Status);
            Assert.True(AccessPointHost.Until(() => CommissionedDevice.Resolve<IInventoryManager>().GetPackageByTrackNo("1ZAP00103000000251")?.PackageStatus == "03"));
        }

        // Pickup on screen: the consignee is found by name, the package is scanned for release
        // (an inbound one is refused), its COD is paid, she signs, and it leaves the access point.
        [Fact]
        public void Pickup_OnScreen_PaymentDueAndSignature()
        {
            Drawer("nav_pickup");
            Assert.True(ActivityHost.Type("pickup_search_edit_text", "Carla"));
            Tap("checkbox", "continue_button", "checkbox", "checkbox", "btn_pkg_continue", "selectedItemsContinue");
            KeyIn("mainScanFlottingButton", "1ZAP00103000000028", "1ZAP00103000000019");
            Tap("btn_submit", "alertPositiveButton", "1ZAP00103000000028");
            Assert.True(Shown("12.50 USD"));
            Assert.True(ActivityHost.Type("emPaymentReceived", "12.50"));
            Tap("btnContinue", "btn_submit", "signature pad", "pkg_upload_submit_btn");
            Assert.True(AccessPointHost.Until(() => device.Package("1ZAP00103000000028").Status == "DISPOSSESSION"));
            Assert.Equal("INBOUND", device.Package("1ZAP00103000000019").Status);
            // Paid: the receipt screen follows; Done goes home.
            Tap("dropOffContinueButton", "btnDone");
        }

        // Sign-in on a device that never synced gets the access point profile and the inventory by
        // the first full sync, then opens Home.
        [Fact]
        public void SignIn_FirstFullSyncGetsTheProfile_ThenHome()
        {
            Assert.True(device.SignedIn);
            var profile = Utility.GetAccessPointDetails();
            Assert.Equal("US", profile.CountryCode);
            Assert.Equal((int)ProgramState.ACTIVE_AVAILABLE, profile.ProgramState);
            Assert.Equal("SMART", profile.PickupType);
            var inventory = CommissionedDevice.Resolve<IInventoryManager>();
            Assert.Equal("01", inventory.GetPackageByTrackNo("1ZAP00103000000019").PackageStatus);
            Assert.Equal("02", inventory.GetPackageByTrackNo("1ZAP00103000000055").PackageStatus);
            Assert.Null(inventory.GetPackageByTrackNo("1ZAP00103000000064"));
            Assert.NotNull(CommissionedDevice.Resolve<ISyncManager>().GetLastFullSyncTime());
            Assert.Equal(2, CommissionedDevice.Resolve<IMessageManager>().FillMessageDataFromDB().Count);
        }

        // A driver delivers a package not on its way to the access point: the backend refuses it
        // and the refusal lands in the list the driver delivery screen alerts with. (The screen
        // test submits only packages on their way.)
        [Fact]
        public void DriverDelivery_OfAPackageNotOnItsWay_IsRefused()
        {
            Assert.True(CommissionedDevice.Call(() => CommissionedDevice.Resolve<IPackageManager>().SubmitScans(new List<ScanDetails> { CommissionedDevice.Scan("1ZAP00103000000082", ScanModule.PackageDelivery) })));
            Assert.Equal("LABEL_CREATED", device.Package("1ZAP00103000000082").Status);
            Assert.Contains("1ZAP00103000000082", PackageManager.InvalidStatusPackages);
        }

        // A package already dropped off here is refused by the backend and reported as a duplicate
        // on the drop-off's complete screen. (On screen the key-in refuses it first, as the
        // device's inventory holds it.)
        [Fact]
        public void DropOff_AlreadyDroppedOffHere_IsReportedAsADuplicate()
        {
            CommissionedDevice.Call(() => CommissionedDevice.Resolve<ICustomerDropOffManager>().SubmitScans(new List<ScanDetails> { CommissionedDevice.Scan("1ZAP00103000000055", ScanModule.PackageDropOff) }));
            Assert.Contains("1ZAP00103000000055", CustomerDropOffManager.DuplicateDropOffSameAPPackages);
        }

        // A package that is not waiting for its consignee cannot be collected.
        [Fact]
        public void Pickup_OfAPackageNotInInventory_IsRefused()
        {
            var package = CommissionedDevice.Scan("1ZAP00103000000019", ScanModule.PackagePickUp).ToPickupPackageForProcessing();
            CommissionedDevice.Run(() => CommissionedDevice.Resolve<ICustomerPickupManager>().SubmitPickUpPackages(new List<CPPackageData> { package }));
            Assert.Contains("1ZAP00103000000019", CustomerPickupManager.InvalidStatusPackages);
            Assert.Equal("INBOUND", device.Package("1ZAP00103000000019").Status);
        }

        // The licensing service refuses the access licence: without a stored licence the
        // commissioning gets none.
        [Fact]
        public void Commissioning_LicenceRefused()
        {
            var helper = CommissionedDevice.Resolve<IAndroidDeviceCommissionHelper>();
            var agreement = CommissionedDevice.Call(() => helper.CallLicenseAgreementService(XMLHandler.Serialize(helper.GetAccessLicenseAgreementRequest())));
            Assert.Equal("0", agreement.Response.ResponseStatusCode);
            var licence = CommissionedDevice.Call(() => helper.SendAccessLicenseRequest(agreement.AccessLicenseText));
            Assert.Equal("0", licence.Response.ResponseStatusCode);

            var settings = CommissionedDevice.Resolve<IBaseRepository<Settings>>();
            var stored = settings.GetItems().First(x => x.Key == "AccessLicense");
            settings.DeleteItem(stored);
            try
            {
                Assert.Equal(string.Empty, helper.PerformLicensingDeviceForAutoCommission(agreement, licence));
            }
            finally
            {
                settings.SaveItem(new Settings { Key = "AccessLicense", Value = stored.Value });
            }
        }
    }

    public class DeviceDisabledTests : IClassFixture<CommissionedDevice>
    {
        private readonly CommissionedDevice device;

        public DeviceDisabledTests(CommissionedDevice device)
        {
            this.device = device;
            ActivityHost.Loop.Attach();
        }

        // The backend answers 70013 for a disabled device: the device is decommissioned and Home
        // gives way to the decommissioned screen.
        [Fact]
        public void DeviceDisabled_OpensTheDecommissionedScreen()
        {
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            device.Backend.State.DisabledDevices.Add(CommissionedDevice.DeviceId);
            try
            {
                CommissionedDevice.Call(() => CommissionedDevice.Resolve<IMessageManager>().DownloadAndSaveMessages(false));
                Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is DecommissionedActivity));
                Assert.False(CommissionedDevice.Resolve<IDeviceCommissionManager>().IsCommissioned());
                Assert.False(ActivityHost.IsClosed);
            }
            finally
            {
                device.Backend.State.DisabledDevices.Clear();
            }
        }
    }

    /// <summary>A device the backend has disabled before it signs in.</summary>
    public sealed class DisabledDevice : CommissionedDevice
    {
        public DisabledDevice() : base(true)
        {
        }
    }

    public class SignInOnDisabledDeviceTests : IClassFixture<DisabledDevice>
    {
        // The sign-in's first sync is answered 70013: the decommissioned screen opens, not Home.
        [Fact]
        public void SignIn_DisabledDevice_OpensTheDecommissionedScreen()
        {
            ActivityHost.Loop.Attach();
            Assert.True(ActivityHost.CurrentActivity is DecommissionedActivity);
            Assert.False(CommissionedDevice.Resolve<IDeviceCommissionManager>().IsCommissioned());
        }
    }
}
