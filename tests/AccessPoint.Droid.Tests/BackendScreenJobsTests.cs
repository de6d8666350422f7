using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using Xunit;
using R = DALSALOR.AccessPoint.RetailApp.Droid.Resource;

namespace AccessPoint.Droid.Tests
{
    /// <summary>
    /// Access Point jobs on screen against the backend stand-in, from Home on a commissioned,
    /// signed-in device: a user's taps and keyed-in codes through HomeActivity, its fragments and
    /// the scan screen.
    /// </summary>
    public class BackendScreenJobsTests : IClassFixture<CommissionedDevice>
    {
        private readonly CommissionedDevice device;

        public BackendScreenJobsTests(CommissionedDevice device)
        {
            this.device = device;
            ActivityHost.Loop.Attach();
            Assert.True(device.SignedIn);
            // Each job starts from Home, as the Done of a finished job leaves it.
            AccessPointHost.DismissAlerts();
            Home.ClearProcessData();
            Home.NavigateandClearBackstack(EFragmentIdentifier.Home);
            Run(1000);
            AccessPointHost.DismissAlerts();
        }

        static HomeActivity Home => (HomeActivity)ActivityHost.CurrentActivity;

        static void Run(int ms) => ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(ms));

        static void Tap(params string[] names)
        {
            foreach (var name in names)
            {
                Assert.True(ActivityHost.Tap(name), name + string.Concat(ActivityHost.Dialogs.Select(d => " over " + d.GetType().Name)));
                Run(300);
            }
        }

        static bool Visible(View v)
        {
            for (var p = v; p != null; p = p.Parent as View)
                if (p.Visibility != ViewStates.Visible)
                    return false;
            return v != null;
        }

        static bool Shown(int id) => AccessPointHost.Until(() => Visible(Home.FindViewById(id)), 20);

        static string Text(int id) => Shown(id) ? ((TextView)Home.FindViewById(id)).Text : null;

        static string AlertMessage() => AccessPointHost.Until(() => ActivityHost.Dialogs.Any(d => d is CustomAlertDialog), 20)
            ? ((TextView)ActivityHost.FindView(ActivityHost.Dialogs.Last(d => d is CustomAlertDialog).ContentView, "alertMessage")).Text : null;

        static string String(int id) => Application.Context.GetString(id);

        // Home's smart scan with codes keyed in; the alert of each refused code is kept and
        // confirmed. Ends back on Home once a code is taken.
        static List<string> SmartScan(params string[] codes)
        {
            var refused = new List<string>();
            Tap("ivSmartscan");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
            Tap("scanKeyInButton");
            foreach (var code in codes)
            {
                Assert.True(ActivityHost.Type("package_ref_no", code));
                Tap("bAddItem");
                if (AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity || ActivityHost.Dialogs.Any(d => d is CustomAlertDialog), 20) && ActivityHost.CurrentActivity is ScanActivity)
                {
                    refused.Add(AlertMessage());
                    AccessPointHost.DismissAlerts();
                }
            }
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            Run(500);
            return refused;
        }

        // The toolbar's messages icon opens the messages; a refresh brings them from the backend,
        // and Confirm on one sends its read flag up.
        [Fact]
        public void Messages_RefreshThenConfirmRead()
        {
            Tap("nav_menu_action_message");
            Tap("messageRefreshButtonIcon");
            Assert.True(AccessPointHost.Until(() => Text(R.Id.messageCount) == "2"));
            Tap("Holiday hours");
            Assert.Equal("Holiday hours", Text(R.Id.message_title));
            Tap("btn_confirm");
            Assert.True(AccessPointHost.Until(() => device.Backend.State.Messages.First(x => x.MsgId == "101").Read));
            Assert.True(AccessPointHost.Until(() => !Home.FindViewById(R.Id.btn_confirm).Enabled));
            Assert.Equal(0, CommissionedDevice.Resolve<IMessageManager>().GetUnReadMessageCount());
        }

        // While packages wait for the carrier, Home shows the smart pickup indicator.
        [Fact]
        public void SmartPickupIndicator_ShownOnHome()
        {
            Assert.True(Shown(R.Id.dtsPkgView));
        }

        // A smart-scanned package that needs a commercial invoice is dropped off after the caution;
        // a mistyped number is refused first.
        [Fact]
        public void SmartScanDropOff_CommercialInvoiceCaution()
        {
            var refused = SmartScan("1ZAP0010300000007X", "1ZAP00103000000073");
            Assert.Single(refused);
            Tap("alertFirstOptionButton");
            Assert.Equal(String(R.String.commercialInvoiceRequiredForText), AlertMessage());
            Tap("alertPositiveButton");
            Assert.Equal("1", Text(R.Id.txtScanCounter));
            Assert.Equal("1ZAP00103000000073", Text(R.Id.codeTV));
        }

        // A shipping ticket is re-rated by the backend: its two packages and the payment due; a
        // ticket number with a wrong check digit is refused. Paid in full (a short payment is
        // refused), it is dropped off: the packages wait for the carrier and their labels print.
        [Fact]
        public void ShippingTicket_ReRatedThenDroppedOff()
        {
            using var printer = new AccessPoint.Tests.FakeLabelPrinter("zpl", 9100);
            Assert.Single(SmartScan("86816390", "86816399"));
            Assert.Equal("86816399", Text(R.Id.ShippingTicketId));
            Assert.Equal("2", Text(R.Id.NumberScannedPackages));
            Assert.Equal("21.30 USD", Text(R.Id.shipmentPaymentValue));
            Tap("continueButton");
            Assert.True(ActivityHost.Type("etPaymentReceivedAmt", "20.00"));
            Tap("btnSubmit");
            Assert.StartsWith(String(R.String.PaymentDetailsAlertMsg), AlertMessage());
            AccessPointHost.DismissAlerts();
            Assert.True(ActivityHost.Type("etPaymentReceivedAmt", "21.30"));
            Tap("btnSubmit");
            Assert.Equal("86816399", Text(R.Id.ShippingTicketSummary_tvShippingTicketId));
            Assert.True(AccessPointHost.Until(() => printer.Printed.Contains("1ZAP00103000000206") && !ActivityHost.Dialogs.Any(d => d is CustomProgressDialog)));
            Assert.Equal("READY_FOR_DALSALOR_PICKUP", device.Package("1ZAP00103000000199").Status);
        }

        // An eATN dropped off without printing: Submit waits for the package's pre-label, keyed
        // in on the scan screen; then the drop-off goes to the backend and the receipt opens.
        [Fact]
        public void EatnDropOff_PreLabelKeyedIn()
        {
            Assert.Empty(SmartScan("E4004312896"));
            Tap("AppidmntN", "ContinueButton");
            Assert.True(Shown(R.Id.button_eatn_package_submit));
            Assert.False(Home.FindViewById(R.Id.button_eatn_package_submit).Enabled);
            Tap("scan button");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
            Tap("scanKeyInButton");
            Assert.True(ActivityHost.Type("package_ref_no", "ZA0000000016"));
            Tap("bAddItem");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity && Home.FindViewById(R.Id.button_eatn_package_submit).Enabled));
            Tap("button_eatn_package_submit");
            Assert.True(Shown(R.Id.btnGetReciept));
            Assert.Equal("READY_FOR_DALSALOR_PICKUP", device.Package("1ZAP00103000000237")?.Status);
        }

        // A labelless return for a shipper whose consignee pays: after the notice, the backend's
        // rate is the payment due.
        [Fact]
        public void LabellessReturn_Rated()
        {
            Tap("android:home", "nav_customerdropoff", "txtLabellessReturn", "printOptionNo", "Book Store", "done_button");
            Assert.Equal(String(R.String.RecepientRateInfo), AlertMessage());
            Tap("alertPositiveButton");
            Assert.Equal("7.50 USD", Text(R.Id.mTextView_PaymentRequiredAmount));
        }

        // When that rate is refused, the return goes on with a shipper who pays.
        [Fact]
        public void LabellessReturn_RateRefused_ThenAnotherShipper()
        {
            device.Backend.State.LabellessRates.Remove("S10002");
            try
            {
                Tap("android:home", "nav_customerdropoff", "txtLabellessReturn", "printOptionNo", "Book Store", "done_button", "alertPositiveButton");
                Assert.NotNull(AlertMessage());
                AccessPointHost.DismissAlerts();
                Assert.True(ActivityHost.Type("shipper_name_et", "Shoe Shop"));
                Tap("done_button");
                Assert.Equal("Shoe Shop", Text(R.Id.mTextView_LRP_ShipperName));
            }
            finally
            {
                device.Backend.State.LabellessRates["S10002"] = 7.5;
            }
        }

        // A consolidated return by eATN: one whose package is not for the access point's returns
        // account is refused; one that is opens its return and, with its pre-label, goes into a
        // carton.
        [Fact]
        public void ConsolidatedReturn_EatnIntoACarton()
        {
            Tap("android:home", "nav_closepolybag", "rdbConsolidateNonConsolidate", "BtnNext");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
            Tap("scanKeyInButton");
            Assert.True(ActivityHost.Type("package_ref_no", "E4004312887"));
            Tap("bAddItem");
            Assert.Equal(String(R.String.msg_LabelRequired), AlertMessage());
            AccessPointHost.DismissAlerts();
            Assert.True(ActivityHost.Type("package_ref_no", "E5000000005"));
            Tap("bAddItem");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            Assert.Equal("1ZR300010300000016", Text(R.Id.TrackingNumber));
            // Its pre-label, then Done: the backend takes the return into an open carton.
            Tap("scan button");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
            Tap("scanKeyInButton");
            Assert.True(ActivityHost.Type("package_ref_no", "ZA0000000008"));
            Tap("bAddItem");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            Tap("BtnDone");
            Assert.True(AccessPointHost.Until(() => device.Backend.State.Rmas.First(x => x.RmaID == "E5000000005").CartonID != null));
        }

        // Close bag lists the returns of the open carton by pre-label: an unknown pre-label is not
        // found, the keyed one is picked, and with its weight the carton closes and its label prints.
        [Fact]
        public void CloseBag_ClosesTheCartonWithItsWeight()
        {
            using var printer = new AccessPoint.Tests.FakeLabelPrinter("zpl", 9100);
            var manager = CommissionedDevice.Resolve<IConsolidationManager>();
            Assert.True(CommissionedDevice.Run(() => manager.TriggerConsolidateReturnAPICall("RMA_ACCEPTED", trackingNumber: "1ZRMA0000000000002", rmaId: "RMA0002", sortType: "EATN", alternateTrackingNumber: "ZA0000000017")).IsSuccessResponse);
            Tap("android:home", "nav_closepolybag", "rdbBag", "BtnNext");
            Assert.True(Shown(R.Id.lblBagCountTitle));
            Assert.True(ActivityHost.Type("txtPackageRefNumber", "ZA0000000099"));
            Assert.Equal(String(R.String.lbn_package_not_found), Text(R.Id.txtToastMessage));
            Assert.True(ActivityHost.Type("txtPackageRefNumber", "ZA0000000017"));
            Assert.StartsWith(String(R.String.lbl_Packages) + " 1/", Text(R.Id.lblBagCountTitle));
            Tap("btnCloseAndShip");
            Assert.True(ActivityHost.Type("txtWeight", "7"));
            Tap("btnSubmit");
            Assert.True(AccessPointHost.Until(() => printer.Printed.Contains("CARTON") && !ActivityHost.Dialogs.Any(d => d is CustomProgressDialog)));
            var carton = device.Backend.State.Cartons.First(x => x.CartonID == device.Backend.State.Rmas.First(r => r.RmaID == "RMA0002").CartonID);
            Assert.True(carton.Closed);
            Assert.Equal(7, carton.Weight);
        }

        // Close bag asks the backend for the cartons' returns off the UI thread, so the screen
        // keeps working while the backend answers.
        [Fact]
        public void CloseBag_CartonStatusFetchedOffTheUiThread()
        {
            var manager = CommissionedDevice.Resolve<IConsolidationManager>();
            var recorder = DispatchProxy.Create<IConsolidationManager, CallThreads>();
            ((CallThreads)(object)recorder).Target = manager;
            DALSALOR.AccessPoint.RetailApp.App.Container.RegisterInstance(recorder);
            try
            {
                Tap("android:home", "nav_closepolybag", "rdbBag", "BtnNext");
                Assert.True(AccessPointHost.Until(() => Text(R.Id.lblBagCountTitle)?.StartsWith(String(R.String.lbl_Packages) + " 0/") == true));
                var threads = ((CallThreads)(object)recorder).Threads;
                Assert.NotEmpty(threads);
                Assert.DoesNotContain(ActivityHost.Loop.Thread, threads);
            }
            finally
            {
                DALSALOR.AccessPoint.RetailApp.App.Container.RegisterInstance(manager);
            }
        }

        // Records the threads that ask for the carton status, and hands each call on.
        public class CallThreads : DispatchProxy
        {
            public IConsolidationManager Target;
            public readonly List<Thread> Threads = new List<Thread>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                if (method.Name == nameof(IConsolidationManager.TriggerCartonStatusAPICall))
                    lock (Threads)
                        Threads.Add(Thread.CurrentThread);
                return method.Invoke(Target, args);
            }
        }

        // A carton close that the backend refuses (no open TTS carton) shows its error and keeps
        // the bag details with the weight typed in, for another Print.
        [Fact]
        public void ReturnBagDetails_CartonCloseRefused_StaysOnTheScreen()
        {
            Home.NavigateToReturnManagementBagDetails("TTS (1/1)", new List<string> { "RMA0001" }, "TTS");
            Assert.True(Shown(R.Id.editTextBoxWeight));
            Assert.True(ActivityHost.Type("editTextBoxWeight", "7"));
            Tap("btnPrint");
            Assert.Contains("70810", AlertMessage());
            AccessPointHost.DismissAlerts();
            Run(500);
            Assert.Equal("7", Text(R.Id.editTextBoxWeight));
        }

        // With two languages on offer, Continue without a pick shows the language error and stays;
        // the picked one becomes the enrollment's locale.
        [Fact]
        public void MyChoiceEnrollment_TwoLanguages_NeedsAPick()
        {
            var data = Home.GetProcessData();
            data.MyChoiceEnrollmentDetails = new MyChoiceEnrollmentDtls { ConsigneeFirstName = "Dan", MyChoiceLanguages = new CountryLanguageMapping { PrimaryLanguageCode = "en_US", SecondaryLanguageCode = "fr_CA" } };
            Home.SetProcessData(data);
            Home.NavigateToView(EFragmentIdentifier.MyChoiceEnrollment);
            Assert.True(Shown(R.Id.rdbtn_languageOption_2));
            Tap("ContinueButton1");
            Assert.True(Shown(R.Id.languageTypeError));
            Assert.Null(data.MyChoiceEnrollmentDetails.Locale);
            Tap("rdbtn_languageOption_2", "ContinueButton1");
            Assert.Equal("Dan", Text(R.Id.firstNameEdtText));
            Assert.Equal("fr_CA", data.MyChoiceEnrollmentDetails.Locale);
        }

        // The consignee collects a package and takes the MyChoice offer: a mistyped e-mail
        // confirmation is refused, then the enrollment goes to the backend.
        [Fact]
        public void MyChoiceEnrollment_AfterPickup()
        {
            Tap("android:home", "nav_pickup");
            Assert.True(Shown(R.Id.mainScanFlottingButton));
            Tap("mainScanFlottingButton");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
            Tap("scanKeyInButton");
            Assert.True(ActivityHost.Type("package_ref_no", "1ZAP00103000000037"));
            Tap("bAddItem");
            Run(1000);
            Tap("doneButton");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            Assert.Equal("Dan Wu", Text(R.Id.mCustomerName));
            Assert.True(Shown(R.Id.btn_submit));
            Tap("btn_submit");
            Assert.True(Shown(R.Id.pkg_upload_submit_btn));
            Tap("signature pad", "pkg_upload_submit_btn");
            Assert.True(Shown(R.Id.MyChoiceCheckBox));
            Tap("MyChoiceCheckBox", "dropOffContinueButton");
            Assert.True(Shown(R.Id.ContinueButton1));
            Tap("ContinueButton1");
            Assert.Equal("Dan", Text(R.Id.firstNameEdtText));
            Assert.True(ActivityHost.Type("emailEdtText", "dan@example.com"));
            Assert.True(ActivityHost.Type("confirmEmailEdtText", "dan@example.org"));
            Tap("ContinueButton1");
            Assert.Equal(String(R.String.err_my_choice_email_mismatch), AlertMessage());
            AccessPointHost.DismissAlerts();
            Assert.True(ActivityHost.Type("confirmEmailEdtText", "dan@example.com"));
            Tap("ContinueButton1");
            Assert.True(AccessPointHost.Until(() => device.Backend.State.Enrollments.Any(x => x.TrackingNumber == "1ZAP00103000000037" && x.ConsigneeEmailAddress == "dan@example.com")));
            Assert.Equal("DISPOSSESSION", device.Package("1ZAP00103000000037").Status);
        }

        // An eATN brings the packages behind it; a malformed one is refused.
        [Fact]
        public void Eatn_ShowsItsPackages()
        {
            Assert.Single(SmartScan("E4004312880", "E4004312887"));
            Assert.Equal("E4004312887", Text(R.Id.BarCodeId));
            Assert.Equal("2", Text(R.Id.NumberScannedPackages));
        }
    }
}
