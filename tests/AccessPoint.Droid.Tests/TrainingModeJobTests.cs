/*
 * Drives each training-mode job through the host's UI loop the way a user would. Every test waits
 * for the commissioning screen, enters training mode for a receipt country, and reaches
 * HomeActivity. It then works through drawer items, scan screens, dialogs and fragments, and signs
 * out in a finally block so the next test in the shared collection starts from commissioning
 * again. Tap and Run pump the loop after each action, Scan keys codes in on ScanActivity and waits
 * for HomeActivity to return, and Shown and Text wait for a view to be on screen before reading
 * it. Assertions read view text, the activity's process data, open dialogs and what a label
 * printer received.
 */
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xunit;
using R = DALSALOR.AccessPoint.RetailApp.Droid.Resource;

namespace AccessPoint.Droid.Tests
{
    /// <summary>
    /// Each Access Point job in training mode, from the commissioning screen as a user runs it on
    /// the host: training mode, the US, Continue, then the job through HomeActivity and its
    /// fragments. Training mode reads the demo database and calls no backend.
    /// </summary>
    [Collection("AccessPoint")]
    public partial class TrainingModeJobTests
    {
        /// <summary>
        /// The cast throws InvalidCastException if another activity, such as ScanActivity, is
        /// current, so callers use it only after waiting for HomeActivity.
        /// </summary>
        static HomeActivity Home => (HomeActivity)ActivityHost.CurrentActivity;

        // Training mode for the US (or the given receipt country); the start alerts lead on to the
        // inventory screen.
        static void StartTraining(int country = R.String.receipt_country_us)
        {
            // The previous test must have signed out, so the start waits for the commissioning
            // screen first.
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is CommissionActivity));
            // Settle lets any activity change finish first, so the tap lands on the settled
            // commissioning screen and not on one that is about to be replaced.
            AccessPointHost.Settle();
            Assert.True(ActivityHost.Tap("btnTrainingMode"));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is TrainingModeCountrySelectionActivity));
            // Lets the country screen lay itself out before its country is tapped by the display
            // text from resources.
            Run(300);
            Assert.True(ActivityHost.Tap(Application.Context.GetString(country)));
            Assert.True(ActivityHost.Tap("continue_button"));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            // Gives HomeActivity's start alerts time to appear; DismissAlerts stops as soon as no
            // dialog is shown, so it would miss alerts that come later.
            Run(500);
            AccessPointHost.DismissAlerts();
        }

        /// <summary>
        /// Every test calls this in its finally block, so a failing test still leaves the shared
        /// app on the commissioning screen for the next one.
        /// </summary>
        static void SignOut()
        {
            Home.PerformSignOut();
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is CommissionActivity));
        }

        /// <summary>
        /// A fixed pause with no condition, used where posted UI work only needs time to run.
        /// </summary>
        static void Run(int ms) => ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(ms));

        // Taps each in turn, letting the UI loop run after each; alerts on the way (training mode
        // notices) are confirmed.
        static void Tap(params string[] names)
        {
            foreach (var name in names)
            {
                // The tapped name is the assertion message, so a failure reports which name found
                // nothing to tap.
                Assert.True(ActivityHost.Tap(name), name);
                Run(300);
            }
        }

        /// <summary>
        /// Opens the drawer with the toolbar's home button, taps the item, then confirms any
        /// training notice the item raises.
        /// </summary>
        static void Drawer(string item)
        {
            Tap("android:home", item);
            AccessPointHost.DismissAlerts();
        }

        // The scan button of the screen (or the home screen's smart scan), then each code keyed in.
        static void Scan(string button, bool done, params string[] codes)
        {
            // Alerts raised by the scan button are confirmed before the wait for ScanActivity.
            Tap(button);
            AccessPointHost.DismissAlerts();
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
            // Switches the scan screen to manual entry, so codes can be typed into package_ref_no.
            Tap("scanKeyInButton");
            foreach (var code in codes)
            {
                Assert.True(ActivityHost.Type("package_ref_no", code));
                Tap("bAddItem");
                // An extra second per code lets each added code be handled before the next one is
                // typed.
                Run(1000);
            }
            // With done false, the test relies on the scan screen returning to HomeActivity by
            // itself once the code is added, as the smart scan and single-code scans here do.
            if (done)
                Tap("doneButton");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            Run(500);
        }

        /// <summary>
        /// A view counts as visible only if it and every ancestor are Visible; for example, a
        /// Visible TextView inside a Gone layout gives false. A null view skips the loop and also
        /// gives false.
        /// </summary>
        static bool Visible(View v)
        {
            for (var p = v; p != null; p = p.Parent as View)
                if (p.Visibility != ViewStates.Visible)
                    return false;
            return v != null;
        }

        /// <summary>
        /// Waits up to ten seconds and then looks the view up again; on timeout it returns null, so
        /// the caller's assertion fails instead of the wait hanging.
        /// </summary>
        static View Shown(int id) => AccessPointHost.Until(() => Visible(Home.FindViewById(id)), 10) ? Home.FindViewById(id) : null;

        /// <summary>
        /// Gives null if the view never shows, and throws InvalidCastException if the id is not a
        /// TextView.
        /// </summary>
        static string Text(int id) => ((TextView)Shown(id))?.Text;

        [Fact]
        public void TrainingCountry_ContinueWithoutPick_ShowsCountryError()
        {
            // The spinner's first selection (the placeholder) arrives after the screen subscribes,
            // so Continue without a pick explains itself instead of failing.
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is CommissionActivity));
            // Unlike StartTraining, no country is tapped before the first Continue.
            AccessPointHost.Settle();
            Assert.True(ActivityHost.Tap("btnTrainingMode"));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is TrainingModeCountrySelectionActivity));
            Run(300);
            Tap("continue_button");
            // The explanation appears as a CustomAlertDialog, which is confirmed before the real
            // pick.
            Assert.Contains(ActivityHost.Dialogs, d => d is CustomAlertDialog);
            AccessPointHost.DismissAlerts();
            Assert.True(ActivityHost.Tap(Application.Context.GetString(R.String.receipt_country_us)));
            Tap("continue_button");
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            SignOut();
        }

        [Fact]
        public void DropOff_FromDrawer_TwoPackagesReachTheReceipt()
        {
            StartTraining();
            try
            {
                Drawer("nav_customerdropoff");
                // Two codes are keyed in one scan session, then Done; the drop-off screen's
                // counter and its list should both show two.
                Scan("mainScanFlottingButton", true, "1Z999AA10123456784", "1Z999AA10123456793");
                Assert.Equal("2", Text(R.Id.txtScanCounter));
                var rows = (ViewGroup)Shown(R.Id.scannedPackagesRV);
                Assert.Equal(2, rows.ChildCount);
                // The row layout's swipe layout comes from an assembly nothing had loaded yet.
                Assert.Equal("SwipeHorizontalMenuLayout", rows.GetChildAt(0).FindViewById(R.Id.swipableView).GetType().Name);
                // Submit leads to the completion screen, and that screen's Continue leads to the
                // receipt choice.
                Tap("btnSubmit");
                Assert.NotNull(Shown(R.Id.customerDropOffCompleteContinue_button));
                Tap("customerDropOffCompleteContinue_button");
                Assert.NotNull(Shown(R.Id.btnGetReciept));
                // No receipt chosen: Done ends the drop-off on the home screen.
                Tap("radioBtnDefault", "btnDone");
                // The smart scan icon belongs to the home screen, so its showing proves the flow
                // ended there.
                Assert.NotNull(Shown(R.Id.ivSmartscan));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void DropOff_SubmitTappedAgainSecondsLater_IsNoRepeat()
        {
            // The submit buttons stamp an accepted tap with SystemClock.ElapsedRealtime(): a tap
            // at once is a repeat, one two seconds later (the UI loop idle between) is not.
            long lastClickTime = Android.OS.SystemClock.ElapsedRealtime();
            // A stamp taken just now reports a repeat.
            Assert.True(lastClickTime.IsReprocessingClick());
            Run(2000);
            Assert.False(lastClickTime.IsReprocessingClick());
        }

        [Fact]
        public void SmartScan_TrackingNumber_OpensDropOffWithIt()
        {
            StartTraining();
            try
            {
                Drawer("nav_home");
                // The smart scan starts from the home screen's icon and the scan screen returns
                // without Done.
                Scan("ivSmartscan", false, "1Z999AA10123456800");
                // After the tracking number is scanned, the first option of the alert is taken,
                // which the test expects to open drop-off.
                Tap("alertFirstOptionButton");
                // The wait dialog closes and the drop-off screen, built on a later turn of the UI
                // loop, shows the scanned package.
                Assert.Equal("1", Text(R.Id.txtScanCounter));
                // The wait dialog may outlive the screen change, so its closing is awaited
                // separately.
                Assert.True(AccessPointHost.Until(() => !ActivityHost.Dialogs.Any(d => d is CustomProgressDialog)));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void SmartScan_PackageNeedingAnInvoice_IsDroppedOffOnlyWhenTheInvoiceIsThere()
        {
            StartTraining();
            try
            {
                // A training package that needs a commercial invoice: without it the scan is
                // dropped, with it the drop-off opens with the package.
                Drawer("nav_home");
                Scan("ivSmartscan", false, "1ZTRN0010300202004");
                Tap("alertFirstOptionButton");
                Assert.True(AccessPointHost.Until(() => ActivityHost.Dialogs.Any(d => d is CustomAlertDialog)));
                // Answering no builds no drop-off screen, and the activity's process data keeps no
                // scanned package.
                Tap("alertNegativeButton");
                Assert.Null(Home.FindViewById(R.Id.txtScanCounter));
                Assert.Empty(Home.GetProcessData().mScannedPackagesList);
                // The same code is scanned again to take the other answer.
                Scan("ivSmartscan", false, "1ZTRN0010300202004");
                Tap("alertFirstOptionButton");
                Assert.True(AccessPointHost.Until(() => ActivityHost.Dialogs.Any(d => d is CustomAlertDialog)));
                // Answering yes opens drop-off with the single package, and no wait dialog is left
                // open.
                Tap("alertPositiveButton");
                Assert.Equal("1", Text(R.Id.txtScanCounter));
                Assert.DoesNotContain(ActivityHost.Dialogs, d => d is CustomProgressDialog);
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void SmartScan_Eatn_OpensItsDetails()
        {
            StartTraining();
            try
            {
                Drawer("nav_home");
                Scan("ivSmartscan", false, "E4004312887");
                // An eATN code opens its details screen, which shows the code that was scanned.
                Assert.Equal("E4004312887", Text(R.Id.BarCodeId));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void SmartScan_ShippingTicket_OpensItsDetails()
        {
            StartTraining();
            try
            {
                Drawer("nav_home");
                Scan("ivSmartscan", false, "86816399");
                // A shipping ticket number opens the ticket details with that number.
                Assert.Equal("86816399", Text(R.Id.ShippingTicketId));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void DropOff_ShippingTicket_OpensItsDetailsWithThePaymentDue()
        {
            StartTraining();
            try
            {
                Drawer("nav_customerdropoff");
                // The same ticket scanned from drop-off with Done also opens its details, here
                // with the amount to pay taken from the training data.
                Scan("mainScanFlottingButton", true, "86816399");
                Assert.Equal("86816399", Text(R.Id.ShippingTicketId));
                Assert.Equal("25.25 USD", Text(R.Id.shipmentPaymentValue));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void Pickup_TickedPackage_IsScannedForRelease()
        {
            StartTraining();
            try
            {
                Drawer("nav_pickup");
                // Ticks a package in the pickup list and continues to the list of selected items.
                Tap("checkbox", "continue_button");
                // The selected list takes a fresh tick before Continue.
                Tap("checkbox", "checkbox", "btn_pkg_continue");
                // Continue in the selected-items dialog must close it before the release scan can
                // start.
                Tap("selectedItemsContinue");
                Assert.DoesNotContain(ActivityHost.Dialogs, d => d is CustomInventorySelectedItemsAlert);
                // The release scan uses the screen's floating button and Done; the screen should
                // then count one package and show its tracking number.
                Scan("mainScanFlottingButton", true, "1ZTRN0010300401003");
                Assert.Equal("1", Text(R.Id.tv_package_count));
                Assert.Equal("1ZTRN0010300401003", Text(R.Id.mPackageId));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void Pickup_Report_IsPrintedAsAPdfByThePrintService()
        {
            // Deleted first, so a PDF left by an earlier run cannot satisfy the wait below.
            var pdf = System.IO.Path.Combine(ActivityHost.DataDirectory, "print", "DALSALORPrint.pdf");
            if (System.IO.File.Exists(pdf))
                System.IO.File.Delete(pdf);
            StartTraining();
            try
            {
                Drawer("nav_pickup");
                Tap("report_button");
                // The report is only checked to be a file containing a page object, which shows a
                // PDF page was written.
                Assert.True(AccessPointHost.Until(() => System.IO.File.Exists(pdf)));
                Assert.Contains("/Type /Page /Parent", System.IO.File.ReadAllText(pdf));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void LabellessReturn_PickedShipper_Continues()
        {
            // This job runs with the PL receipt country.
            StartTraining(R.String.receipt_country_pl);
            try
            {
                Drawer("nav_customerdropoff");
                // Opens labelless return from drop-off and picks the training shipper by its shown
                // name.
                Tap("txtLabellessReturn", "Training Shipper Two");
                // One print option at a time, and Continue goes on (after the recipient rate notice).
                Assert.Equal(R.Id.printOptionYes, ((RadioGroup)Shown(R.Id.radioGroup_printOption)).CheckedRadioButtonId);
                Tap("done_button");
                AccessPointHost.DismissAlerts();
                // Continue has worked once the return screen shows the chosen shipper.
                Assert.True(AccessPointHost.Until(() => Text(R.Id.mTextView_LRP_ShipperName) == "Training Shipper Two"));
                // In PL the VAT check asks for the customer: a consumer's details and the chosen
                // country are kept, and Continue goes back to the return.
                Tap("mCheckBox_LRP_CollectVAT", "radio_consumer");
                Assert.True(ActivityHost.Type("etReturnCustomerName", "Anna Nowak"));
                Assert.True(ActivityHost.Type("etReturnCustomerAddress1", "ul. Prosta 5"));
                Assert.True(ActivityHost.Type("etReturnCustomerCity", "Warszawa"));
                Tap("buttonContinue");
                Assert.True(AccessPointHost.Until(() => Text(R.Id.mTextView_LRP_ShipperName) == "Training Shipper Two"));
                var customer = Home.GetProcessData().mLabellessReturnDtls.CustomerDtls;
                // One tuple assertion checks name, type and country together; the country comes
                // from the PL setup, since no country is typed.
                Assert.Equal(("Anna Nowak", eCustomerType.CONSUMER, "PL"), (customer.CustomerName, customer.CustomerType, customer.Address.CountryCode));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void ConsolidatedReturns_Eatn_RunsToItsReceiptAndIntoTheBag()
        {
            StartTraining();
            try
            {
                Drawer("menu_consolidate_return");
                // The toolbar title confirms that the drawer item opened the consolidated returns
                // view.
                Assert.Equal(Application.Context.GetString(R.String.cm_consolidated_returns_view_title), Text(R.Id.toolbarTitle));
                // The eATN's package ships on a returns account of the training data, so it is
                // taken as a return; then the polybag label it goes into.
                Scan("mainScanFlottingButton", false, "E4097379089");
                // The screen shows the tracking number of the package behind the eATN, not the
                // eATN itself.
                Assert.Equal("1ZX5R6611307693115", Text(R.Id.TrackingNumber));
                // The polybag label is scanned through the control named "scan button", without
                // Done.
                Scan("scan button", false, "ZA0000000008");
                Tap("BtnDone");
                Assert.NotNull(Shown(R.Id.btnGetReciept));
                Tap("btnDone");
                // Close poly bag then lists the bag: 0/3 means three returns with none ticked, and
                // the third row, index 2, is the eATN just added.
                Drawer("nav_closepolybag");
                Tap("BtnNext");
                Assert.True(AccessPointHost.Until(() => Text(R.Id.lblBagCountTitle)?.EndsWith("0/3") == true));
                Assert.Equal("E4097379089", ((TextView)((ViewGroup)Shown(R.Id.rvPpATN)).GetChildAt(2).FindViewById(R.Id.lblEatnNumber)).Text);
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void CloseBag_TrainingCarton_PrintsItsLabelAndReprintsIt()
        {
            // The label printer listens on port 9100 for the whole test and is disposed at the end
            // of the method, after sign-out.
            using var printer = new AccessPoint.Tests.FakeLabelPrinter("zpl", 9100);
            StartTraining();
            try
            {
                Drawer("nav_closepolybag");
                Tap("BtnNext");
                // Two training returns are waiting in the bag, none ticked.
                Assert.True(AccessPointHost.Until(() => Text(R.Id.lblBagCountTitle)?.EndsWith("0/2") == true));
                Assert.Equal(2, ((ViewGroup)Shown(R.Id.rvPpATN)).ChildCount);
                // The training access point has a scale: Close and ship asks for the weight, and
                // Submit closes the carton and prints its label.
                Tap("chkSelectAll", "btnCloseAndShip");
                Assert.True(ActivityHost.Type("txtWeight", "7"));
                Tap("btnSubmit");
                // Waits up to 30 seconds for the carton text to show up in what the printer
                // received.
                Assert.True(AccessPointHost.Until(() => printer.Printed.Contains("TRAINING CARTON 1"), 30));
                // Gives the progress dialog up to five seconds to close; the result is not
                // asserted.
                AccessPointHost.Until(() => ActivityHost.Dialogs.All(d => !(d is CustomProgressDialog)), 5);
                // Close poly bag then offers the carton for reprint, and it prints again.
                Drawer("nav_closepolybag");
                Tap("rdbReprintPackageLabels", "BtnNext");
                // The reprint list is looked up in the content view of the newest dialog.
                var reprint = (ViewGroup)ActivityHost.FindView(ActivityHost.Dialogs.Last().ContentView, "reprintList");
                // The first row should start with "1 ".
                Assert.StartsWith("1 ", ((TextView)reprint.GetChildAt(0)).Text);
                ActivityHost.TapView(reprint.GetChildAt(0));
                // Splitting on the carton text gives three parts once it has been received twice,
                // original plus reprint: two occurrences make three pieces.
                Assert.True(AccessPointHost.Until(() => printer.Printed.Split("TRAINING CARTON 1").Length == 3, 30));
                AccessPointHost.Until(() => ActivityHost.Dialogs.All(d => !(d is CustomProgressDialog)), 5);
                Tap("reprintClose");
                // Bag after Reprint: only Bag ticked (and one print choice), and Next opens the bag list.
                Tap("rdbBag", "rdbNo");
                Assert.False(((CompoundButton)Shown(R.Id.rdbReprintPackageLabels)).Checked);
                Assert.False(((CompoundButton)Shown(R.Id.rdbYes)).Checked);
                Tap("BtnNext");
                // With the carton shipped, the bag list is empty and the title ends in 0/0.
                Assert.True(AccessPointHost.Until(() => Text(R.Id.lblBagCountTitle)?.EndsWith("0/0") == true));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void CloseBag_TappedReturn_IsTicked()
        {
            StartTraining();
            try
            {
                Drawer("nav_closepolybag");
                Tap("BtnNext");
                Assert.True(AccessPointHost.Until(() => Text(R.Id.lblBagCountTitle)?.EndsWith("0/2") == true));
                var row = ((ViewGroup)Shown(R.Id.rvPpATN)).GetChildAt(0);
                // Taps the first row's checkbox directly; the count title should move from 0/2 to
                // 1/2.
                Assert.True(ActivityHost.TapView(row.FindViewById(R.Id.chkIsPackageSelected)));
                Run(300);
                Assert.EndsWith("1/2", Text(R.Id.lblBagCountTitle));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void Void_ScannedDropOff_LandsOnTheVoidPackage()
        {
            StartTraining();
            try
            {
                Drawer("nav_void_shipping");
                // Scanning a drop-off package on the void screen opens it as the intended package,
                // ready to submit.
                Scan("mainScanFlottingButton", false, "1ZTRN0010300201005");
                Assert.Equal("1ZTRN0010300201005", Text(R.Id.intended_pkg_number));
                Assert.NotNull(Shown(R.Id.submit_button));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void Help_ToolbarIcon_OpensTheScreensHelp()
        {
            StartTraining();
            try
            {
                // The help icon sits on HomeActivity's toolbar; from the inventory screen that
                // StartTraining ends on, it opens help with the helpdesk number.
                Tap("nav_menu_action_help");
                Assert.NotNull(Shown(R.Id.tv_inventory_helpdesk_no));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void Message_Opened_ShowsItsBody()
        {
            StartTraining();
            try
            {
                Drawer("nav_messages");
                // Opens the message by tapping the visible text "Hello".
                Tap("Hello");
                var body = (WebView)Shown(R.Id.tv_message_content);
                // The body is read from the WebView's HostHtml on the host.
                Assert.Contains("urgent", body.HostHtml);
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void Eatn_Submitted_PrintsItsLabelOnTheWifiPrinter()
        {
            // A ZPL label printer on the loopback print port (where network discovery finds it): it
            // answers the language query and keeps what it is sent.
            using var printer = new AccessPoint.Tests.FakeLabelPrinter("zpl", 9100);
            StartTraining();
            try
            {
                Drawer("nav_home");
                Scan("ivSmartscan", false, "E4004312887");
                // Continue on the eATN details, then submit, which sends the label to the printer.
                Tap("ContinueButton", "button_eatn_package_submit");
                // ^XZ ends a ZPL label format, so its arrival means a whole label was received.
                Assert.True(AccessPointHost.Until(() => printer.Printed.Contains("^XZ"), 30));
                AccessPointHost.Until(() => ActivityHost.Dialogs.All(d => !(d is CustomProgressDialog)), 5);
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void DriverDelivery_DeliveredPackage_WaitsForItsConsigneeInPickup()
        {
            StartTraining();
            try
            {
                Drawer("nav_home");
                // Scanning this package on smart scan leads to a signature screen, and submitting
                // it returns home.
                Scan("ivSmartscan", false, "1ZTRN0010300301004");
                Tap("signSubmit");
                Assert.NotNull(Shown(R.Id.ivSmartscan));
                Drawer("nav_pickup");
                // The delivered package's tracking number must then appear somewhere in the pickup
                // screen's content.
                Assert.True(AccessPointHost.Until(() => ActivityHost.FindView(Home.ContentView, "1ZTRN0010300301004") != null));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void ConsolidatedReturns_PolybagLabel_IsCheckedAsAPreLabel()
        {
            StartTraining();
            try
            {
                Drawer("menu_consolidate_return");
                // The eATN is scanned first, so the screen then asks for the polybag label.
                Scan("mainScanFlottingButton", false, "E4097379089");
                // A label with a wrong check digit is refused on the scan screen; the right one is
                // taken.
                Tap("scan button");
                Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
                Tap("scanKeyInButton");
                Assert.True(ActivityHost.Type("package_ref_no", "ZA0000000009"));
                Tap("bAddItem");
                // The refused label raises an alert and keeps ScanActivity open.
                Assert.True(AccessPointHost.Until(() => ActivityHost.Dialogs.Any(d => d is CustomAlertDialog)));
                Assert.IsType<ScanActivity>(ActivityHost.CurrentActivity);
                AccessPointHost.DismissAlerts();
                // After the alert, the same key-in field takes the next label, and adding it
                // returns to HomeActivity.
                Assert.True(ActivityHost.Type("package_ref_no", "ZA0000000008"));
                Tap("bAddItem");
                Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
                Assert.NotNull(Shown(R.Id.BtnDone));
            }
            finally
            {
                SignOut();
            }
        }
    }
}
