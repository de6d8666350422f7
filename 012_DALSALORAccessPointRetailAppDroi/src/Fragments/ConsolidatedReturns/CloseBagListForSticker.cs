/*
 * Shows a list of returned packages that can go into one bag, and lets the user pick them by
 * scanning or typing a pre-label number or by ticking boxes. It then passes the selected packages
 * on to close-and-ship. OnCreateView builds the view once and sets up the scan controls for the
 * device type. OnResume fills closeBagList once from a carton-status call, then binds it to the
 * adapter. SetBarcode and SetPackageNumber mark matching rows as selected. UpdateTabTitle keeps
 * the count label, the select-all box and the close button in step with the IsSelected flags.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns{
    public class CloseBagListForSticker : BaseFragment{
        View rootView;
        CustomButton btnCloseAndShip, btnCancel;
        EditText txtPackageRefNumber;
        ImageButton btn_clear_package_number;
        TextView txtToastMessage;
        RecyclerView rvPpATN;
        /// <summary>
        /// The package rows shown on screen. The same list instance is given to the adapter, so
        /// setting IsSelected here and then calling Notify shows the change. It stays null until
        /// the first OnResume.
        /// </summary>
        List<PPATNCloseBagPackage> closeBagList;
        PpATNBagListItemAdapter mPpATNBagListItemAdapter;
        CustomCheckBox chkSelectAll;
        TextView lblBagCountTitle;
        CustomScanTextView lblTrackingNumber;
        CustomScanEditText txtTrackingNumber;
        LinearLayout baglist_title_ll;
        /// <summary>
        /// The bag tracking number for the close. It is read with Trim() in several places, so it
        /// must not be null; a blank value means no bag number is known yet.
        /// </summary>
        string bagTrackingNumber;
        /// <summary>
        /// Chooses between two setups when the view is built: a bag-title row, or the select-all
        /// box and package entry locked until a bag tracking number is set. SetPackageNumber also
        /// reads it to decide whether a package can be added without a bag number.
        /// </summary>
        bool IsPrintingSupported;
        ProcessData mProcessData;
        /// <summary>
        /// Only stores the values. The tracking number is trimmed later in OnCreateView, so passing
        /// null would throw there.
        /// </summary>
        public CloseBagListForSticker(string _bagTrackingNumber,bool _IsPrintingAllowedForCloseBagDetails)
        {
            bagTrackingNumber = _bagTrackingNumber;
            IsPrintingSupported = _IsPrintingAllowedForCloseBagDetails;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The process data is read once here. OnResume later reads and clears its
            // duplicate-tracking-number flag.
            mProcessData = TakeAction.GetProcessData();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // rootView is cached, so inflating and wiring handlers happen once per fragment
            // instance. Later calls return the same view without adding the click and text
            // handlers again.
            if (rootView == null)
            {
                rootView = inflater.Inflate(Resource.Layout.close_bag_list_frag, container, false);
                SetTextForSyncTimer(rootView);
                rvPpATN = rootView.FindViewById<RecyclerView>(Resource.Id.rvPpATN);
                RecyclerViewLinearLayoutManager layoutManager = new RecyclerViewLinearLayoutManager(this.Activity);
                layoutManager.Orientation = RecyclerView.Vertical;
                rvPpATN.SetLayoutManager(layoutManager);
                baglist_title_ll = rootView.FindViewById<LinearLayout>(Resource.Id.baglist_title_ll);
                lblBagCountTitle = rootView.FindViewById<TextView>(Resource.Id.lblBagCountTitle);
                txtToastMessage = rootView.FindViewById<TextView>(Resource.Id.txtToastMessage);
                txtPackageRefNumber = rootView.FindViewById<EditText>(Resource.Id.txtPackageRefNumber);
                txtPackageRefNumber.TextChanged += TxtPackageRefNumber_TextChanged;
                lblTrackingNumber = rootView.FindViewById<CustomScanTextView>(Resource.Id.lblTrackingNumber);
                txtTrackingNumber = rootView.FindViewById<CustomScanEditText>(Resource.Id.txtTrackingNumber);
                chkSelectAll = rootView.FindViewById<CustomCheckBox>(Resource.Id.chkSelectAll);
                chkSelectAll.Click += (s, e) =>
                {
                    this.SelectAllPackages(chkSelectAll.Checked);
                };
                btn_clear_package_number = rootView.FindViewById<ImageButton>(Resource.Id.btn_clear_package_number);
                btn_clear_package_number.Click += (s, e) =>
                {
                    txtPackageRefNumber.Text = "";
                };
                btnCloseAndShip = rootView.FindViewById<CustomButton>(Resource.Id.btnCloseAndShip);
                btnCloseAndShip.Click += BtnCloseAndShip_Click;
                btnCancel = rootView.FindViewById<CustomButton>(Resource.Id.btnCancel);
                btnCancel.Click += BtnCancel_Click;
                // Zebra and Belretia devices have a built-in scanner, so they get the key-in
                // button and the hardware scanner. Other devices use the camera scan button and
                // floating button instead.
                if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                {
                    TakeAction.EnableScanButton(true);
                    TakeAction.EnableKeyInButton(false);
                    TakeAction.FabButtonVisibility(ViewStates.Visible);
                    TakeAction.DisableScannerDevice();
                }
                else
                {
                    TakeAction.EnableScanButton(false);
                    TakeAction.EnableKeyInButton(true);
                    TakeAction.FabButtonVisibility(ViewStates.Gone);
                    // -1 and -2 are the platform's MATCH_PARENT and WRAP_CONTENT. The tracking row
                    // fills the width with no right margin when the camera button is not used.
                    LinearLayout.LayoutParams btnTrackingKeyIn = new LinearLayout.LayoutParams(-1, -2) { RightMargin = 0 };
                    rootView.FindViewById<LinearLayout>(Resource.Id.trxl_tracking).LayoutParameters = btnTrackingKeyIn;
                    TakeAction.EnableScannerDevice();
                }


                if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                {
                    txtTrackingNumber.Visibility = ViewStates.Gone;
                    lblTrackingNumber.Visibility = ViewStates.Visible;
                    // On camera devices the tracking label opens ScanActivity for a result with
                    // request code 19. The result goes back to the host activity, not to this
                    // fragment.
                    lblTrackingNumber.SetScanAction(new EventHandler((s, e) =>
                    {
                        Intent intent = new Intent(Activity, typeof(ScanActivity));
                        Bundle extra = new Bundle();
                        extra.PutBoolean("IS_PPATN_BAG_TRACKING_NUMBER", true);
                        extra.PutString("TITLE", Resources.GetString(Resource.String.lbl_Scan_Label));
                        intent.PutExtra("SCAN_BUNDLE", extra);
                        int REQUEST_IDENTIFIER = 19;
                        this.Activity.StartActivityForResult(intent, REQUEST_IDENTIFIER);
                    }));
                }
                else
                {
                    txtTrackingNumber.Visibility = ViewStates.Visible;
                    lblTrackingNumber.Visibility = ViewStates.Gone;
                    // On the other devices the scan action does not start ScanActivity. It hands
                    // the typed text to the host HomeActivity's HandleDecodeData with false.
                    txtTrackingNumber.SetScanAction(new EventHandler((s, e) =>
                    {
                        Intent intent = new Intent(Activity, typeof(ScanActivity));
                        Bundle extra = new Bundle();
                        extra.PutBoolean("IS_PPATN_BAG_TRACKING_NUMBER", true);
                        extra.PutString("TITLE", Resources.GetString(Resource.String.lbl_Scan_Label));
                        intent.PutExtra("SCAN_BUNDLE", extra);
                        (this.Activity as HomeActivity).HandleDecodeData(txtTrackingNumber.GetText(), false);
                    }));
                }


                if (IsPrintingSupported)
                {
                    // The bag-title row is shown only when a non-blank tracking number was passed
                    // in.
                    baglist_title_ll.Visibility = bagTrackingNumber.Trim().Length > 0 ? ViewStates.Visible : ViewStates.Gone;
                }
                else
                {
                    // Without printing, select-all and package entry start disabled.
                    // SetBagTrackingNumber just below enables them again if the tracking number is
                    // non-blank.
                    chkSelectAll.Selected = false;
                    chkSelectAll.Enabled = false;
                    txtPackageRefNumber.Text = string.Empty;
                    txtPackageRefNumber.Enabled = false;
                    if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                    {
                        TakeAction.EnableScanButton(false);
                        TakeAction.FabButtonVisibility(ViewStates.Gone);
                    }
                    else
                    {
                        TakeAction.EnableKeyInButton(false);
                        TakeAction.EnableScannerDevice();
                    }
                }
                // Runs last so that a non-blank number can override the disabled state set by the
                // branch above.
                SetBagTrackingNumber(bagTrackingNumber);
            }
            return rootView;
        }         

        void BtnCancel_Click(object sender, EventArgs e)
        {
            // Clears the shared process data before going home, so the next flow does not start
            // from this close's leftover state.
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "User Cliked Cancel  Button Navigated to Home.");
            TakeAction.ClearProcessData();
            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
        }
        /// <summary>
        /// Posts to the UI thread, so it can be called from any thread. The toast view is restyled
        /// on every call before the helper shows the message.
        /// </summary>
        public void Show_ToastMessage(string message)
        {
            this.Activity.RunOnUiThread(() =>
            {
                txtToastMessage.SetBackgroundColor(Android.Graphics.Color.ParseColor("#01b59a"));
                txtToastMessage.SetTextColor(Android.Graphics.Color.ParseColor("#ffffff"));
                txtToastMessage.SetTextSize(Android.Util.ComplexUnitType.Sp, 18f);
                txtToastMessage.SetPadding(10, 10, 10, 10);
                CustomToastMessageHelper toastMessageHelper = new CustomToastMessageHelper();
                toastMessageHelper.ShowToastMesssage(txtToastMessage, message, 300L);
            });
        }
        /// <summary>
        /// Sets every row to the same IsSelected value and redraws the whole list. UpdateTabTitle
        /// then refreshes the count, the select-all box and the close button.
        /// </summary>
        public void SelectAllPackages(bool value)
        {
            for (int i = 0; i < closeBagList.Count; i++)
            {
                closeBagList[i].IsSelected = value;
            }

            mPpATNBagListItemAdapter.NotifyDataSetChanged();
            UpdateTabTitle();
        }
        /// <summary>
        /// Counts rows with IsSelected set. SetPackageNumber compares this count with the
        /// configured maximum bag size, and SetCloseAndShipEnable uses it to decide whether the
        /// close button is enabled.
        /// </summary>
        public int SelectedPackagesCount()
        {
            int count = 0;
            for (int i = 0; i < closeBagList.Count; i++)
            {
                if (closeBagList[i].IsSelected)
                {
                    count++;
                }
            }
            return count;
        }
        public List<PPATNCloseBagPackage> GetClosePolybagList()
        {
            return closeBagList;
        }
        /// <summary>
        /// Recomputes the selection count and updates three views. For example, 3 of 5 selected
        /// gives "&lt;lbl_Packages&gt; 3/5" with select-all unchecked, while 5 of 5 checks it. An
        /// empty list counts as all selected (0 == 0), but the close button stays disabled because
        /// nothing is selected.
        /// </summary>
        void UpdateTabTitle()
        {
            int bagCountSelected = 0;
            foreach (var item_pkg in closeBagList)
            {
                if (item_pkg.IsSelected)
                    bagCountSelected++;

            }
            chkSelectAll.Checked = (bagCountSelected == closeBagList.Count);
            lblBagCountTitle.Text = GetString(Resource.String.lbl_Packages) + " " + bagCountSelected.ToString() + "/" + closeBagList.Count.ToString();
            SetCloseAndShipEnable();
        }
        /// <summary>
        /// Checks only txtTrackingNumber, which is the tracking control shown on devices where
        /// either device check is true.
        /// </summary>
        public bool HasFocusOnBagTrackingTextbox()
        {
            return txtTrackingNumber.HasFocus;
        }
        /// <summary>
        /// A non-blank number unlocks package selection and locks the tracking control so it cannot
        /// be changed. A blank number only clears the tracking text.
        /// </summary>
        public void SetBagTrackingNumber(string trackingNumber)
        {
            bagTrackingNumber = trackingNumber;
            if (trackingNumber.Trim().Length > 0)
            {
                chkSelectAll.Selected = true;
                chkSelectAll.Enabled = true;
                txtPackageRefNumber.Text = string.Empty;
                txtPackageRefNumber.Enabled = true;
                if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                {
                    // Fills the label only when it is blank, so a value already scanned into it is
                    // kept.
                    if (lblTrackingNumber.GetText().Trim().Length == 0)
                        lblTrackingNumber.SetText(trackingNumber);
                    lblTrackingNumber.ButtonVisibility(false);
                    lblTrackingNumber.Enabled = false;
                    TakeAction.EnableScanButton(true);
                    TakeAction.FabButtonVisibility(ViewStates.Visible);
                }
                else
                {
                    if (txtTrackingNumber.GetText().Trim().Length == 0)
                        txtTrackingNumber.SetText(trackingNumber);
                    txtTrackingNumber.ButtonVisibility(false);
                    txtTrackingNumber.EnableTextBox(false);
                    txtTrackingNumber.Enabled = false;
                    TakeAction.EnableKeyInButton(false);
                    TakeAction.EnableScannerDevice();
                }
            }
            else
            {
                if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                {
                    lblTrackingNumber.SetText("");
                }
                else
                {
                    txtTrackingNumber.SetText("");
                }    
            }
        }
        /// <summary>
        /// Returns 0 for blank input, for a package that was not found, or when SetPackageNumber
        /// showed an alert and returned 0. Any other result, including -1 (already added) and -2
        /// (limit reached), becomes 1 and clears the entry box. Clearing the box fires TextChanged
        /// again, but that call ends at the blank check here.
        /// </summary>
        public int SetBarcode(string barcode, bool showToastMsg, bool isKeyIn = false)
        {
            int result = 0;
            if (barcode.Trim().Length == 0)
            {
                return result;
            }
            result = SetPackageNumber(barcode, showToastMsg, isKeyIn);
            if (result != 0)
            {
                txtPackageRefNumber.Text = "";
                HideKeyboard(txtPackageRefNumber);
                result = 1;
            }
            SetCloseAndShipEnable();
            return result;
        }
        /// <summary>
        /// Returns 1 when a row was newly selected, -1 when it was already selected, -2 when the
        /// bag size limit stopped it, and 0 when nothing matched or the input was rejected before
        /// the search.
        /// </summary>
        public int SetPackageNumber(string packageNumber, bool showToastMsg, bool isKeyIn)
        {
            int result = 0;
            // Without printing, packages can only be added once a bag tracking number is known;
            // otherwise an alert is shown and 0 is returned.
            if (bagTrackingNumber.Trim().Length == 0 && !IsPrintingSupported)
            {
                CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                mAlertDialog.SetupTitle(GetString(Resource.String.lbl_710_tracking_number_alert));
                mAlertDialog.SetupMessage(Resources.GetString(Resource.String.lbl_710_tracking_number_desc_alert));
                mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.lbl_ok), (senderAlert, args) =>
                {
                    mAlertDialog.Dismiss();
                });
                mAlertDialog.Create();
                mAlertDialog.Show();
                return result;
            }
            // Typed input shorter than 11 characters returns 0 at once. Partial typing therefore
            // triggers no search and no "not found" toast.
            if (isKeyIn && packageNumber.Trim().Length < 11)
            {
                return result;
            }

            string toastMessage = Resources.GetString(Resource.String.lbn_package_not_found);
            // The match ignores case. The loop does not stop at the first match, so every row with
            // the same pre-label number is handled, and the last one handled sets the message.
            for (int i = 0; i < closeBagList.Count; i++)
            {
                if (closeBagList[i].PpatNPreLabelNumber.ToUpper().Equals(packageNumber.ToUpper()))
                {
                    if (closeBagList[i].IsSelected)
                    {
                        result = -1;
                        toastMessage = Resources.GetString(Resource.String.lbl_package_already_added);
                    }
                    else
                    {
                        int maxAgpSize;
                        // If the property is missing or not an integer, TryParse leaves maxAgpSize
                        // at 0. Then any new match reaches the limit dialog and returns -2.
                        int.TryParse(App.Container.Resolve<IAppConfig>().GetProperty("MaximumBagSizeForPPATN"),out maxAgpSize);
                        if (this.SelectedPackagesCount() >= maxAgpSize)
                        {
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.lbl_710_tracking_number_alert));
                            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.lbl_max_agp_package_range_exceeds));
                            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.lbl_ok), (senderAlert, args) =>
                            {
                                mAlertDialog.Dismiss();
                            });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                            return -2;
                        }
                        result = 1;
                        closeBagList[i].IsSelected = true;
                        // Redraws only the changed row, unlike SelectAllPackages, which redraws
                        // the whole list.
                        mPpATNBagListItemAdapter.NotifyItemChanged(i);
                        UpdateTabTitle();
                        toastMessage = Resources.GetString(Resource.String.lbl_package_tracking_number);
                    }
                }
            }
            if (showToastMsg && toastMessage != "")
            {
                // Each '#' in the chosen message is replaced with the scanned number before the
                // toast is shown.
                toastMessage = toastMessage.Replace("#", packageNumber);
                this.Show_ToastMessage(toastMessage);
            }
            return result;
        }
        public void SetCloseAndShipEnable()
        {
            btnCloseAndShip.Enabled = (SelectedPackagesCount() > 0);
        }
        void TxtPackageRefNumber_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Only text typed while the box has focus counts as input. Text set by code while
            // another view has focus, such as the clearing in SetBagTrackingNumber, does not start
            // a lookup.
            if (txtPackageRefNumber.IsFocused)
            {
                // The third argument marks this as key-in, so the minimum-length check in
                // SetPackageNumber applies to each keystroke.
                this.SetBarcode(txtPackageRefNumber.Text, true, true);
                if (txtPackageRefNumber.Text.Trim().Length == 0)
                {
                    btn_clear_package_number.Visibility = ViewStates.Invisible;
                }
                else
                {
                    btn_clear_package_number.Visibility = ViewStates.Visible;
                }
            }
        }
        void BtnCloseAndShip_Click(object sender, EventArgs e)
        {
            // Collects the EatnNumber of each selected row, in list order.
            List<string> eatnList = new List<string>();
            foreach (var rowData in GetClosePolybagList())
            {
                if (!rowData.IsSelected)
                    continue;
                eatnList.Add(rowData.EatnNumber);
            }
            // Checks the same MaximumBagSizeForPPATN limit as SetPackageNumber. Here int.Parse
            // throws if the property is not an integer.
            if (eatnList.Count > int.Parse(App.Container.Resolve<IAppConfig>().GetProperty("MaximumBagSizeForPPATN")))
            {
                this.Activity.RunOnUiThread(() =>
                {
                    CustomAlertDialog alertDialogSDK = new CustomAlertDialog(Activity);
                    alertDialogSDK.SetupTitle(Application.Context.GetString(Resource.String.lbl_error));
                    alertDialogSDK.SetupMessage(Application.Context.GetString(Resource.String.lbl_max_agp_package_range_exceeds));
                    alertDialogSDK.SetupPositiveButton(Application.Context.GetString(Resource.String.lbl_ok), (senderAlert, args) =>
                    {
                        alertDialogSDK.Dismiss();
                    });
                    alertDialogSDK.Create();
                    alertDialogSDK.SetAllCaps(false);
                    alertDialogSDK.Show();
                });
                return;
            }
            // In demo mode the RMA details for the chosen numbers are updated before the weight
            // and scale checks below.
            if (App.IsDemoRunning)
            {
                IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                consolidationManager.UpdateRmaDetailforClosedBag(eatnList);
            }
            // Without a scale, the details screen is not navigated to: it is built and its
            // Submit_Action is called directly. With a scale, the code navigates to that screen so
            // the user can go on from there.
            if (!Utility.GetAccessPointDetails().ScaleIndicator)
            {
                // In demo mode without printing the close stops here. Pressing OK resets the
                // tracking controls and clears all selections, ready for a new start.
                if (App.IsDemoRunning && !IsPrintingSupported)
                {
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.lbl_error));
                    mAlertDialog.SetupMessage(GetString(Resource.String.empty_weight_validation_msg));
                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.lbl_ok), (senderAlert, args) =>
                    {
                        chkSelectAll.Checked = false;

                        txtTrackingNumber.SetText(string.Empty);
                        lblTrackingNumber.SetText(string.Empty);
                        if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                        {
                            lblTrackingNumber.ButtonVisibility(true);
                            lblTrackingNumber.Enabled = true;
                            TakeAction.EnableScanButton(false);
                            TakeAction.FabButtonVisibility(ViewStates.Gone);
                        }
                        else
                        {
                            txtTrackingNumber.ButtonVisibility(true);
                            txtTrackingNumber.EnableTextBox(true);
                            txtTrackingNumber.Enabled = true;
                            TakeAction.EnableKeyInButton(false);
                            TakeAction.EnableScannerDevice();
                        }


                        SelectAllPackages(false);
                        mAlertDialog.Dismiss();

                    });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                    return;
                }

                // The count label text is passed along as it currently reads, for example
                // "<lbl_Packages> 3/5".
                CloseBagDetailsForSticker frag = new CloseBagDetailsForSticker(lblBagCountTitle.Text, bagTrackingNumber, eatnList, IsPrintingSupported);
                frag.Submit_Action(this.Activity, 0, 0, 0, 0);
            }
            else
            {
                TakeAction.NavigateToCloseBagDetailsForSticker(lblBagCountTitle.Text, bagTrackingNumber, eatnList, IsPrintingSupported);
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            try
            {
                // Work happens only while the view exists and the fragment is attached and
                // visible.
                if (this != null && Activity != null && rootView != null && IsVisible && this.IsAdded)
                {
                    // OnResume runs on the UI thread, so this action starts at once and runs until
                    // its first await. The duplicate-flag block below runs after that point.
                    this.Activity.RunOnUiThread(async () =>
                    {
                        // The list is fetched on each resume until it holds packages. Later resumes
                        // keep the existing list and its selections.
                        if (closeBagList == null)
                            closeBagList = new List<PPATNCloseBagPackage>();
                        // The list is fetched only while it is empty. With no network outside demo
                        // mode, an error is shown and the empty list is still bound below.
                        if (closeBagList.Count == 0)
                        {
                            if (!App.IsDemoRunning && !NetworkConnectivityHelper.IsConnected(Activity))
                            {
                                this.Activity.RunOnUiThread(() =>
                                {
                                    CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                    AlertDialog.SetupTitle(this.Activity.Resources.GetString(Resource.String.lbl_error));
                                    AlertDialog.SetupMessage(this.Activity.Resources.GetString(Resource.String.lbl_network_error_message));
                                    AlertDialog.SetupPositiveButton(this.Activity.Resources.GetString(Resource.String.lbl_ok), (senderAlert, args) =>
                                    {
                                        AlertDialog.Dismiss();
                                    });
                                    AlertDialog.Create();
                                    AlertDialog.Show();
                                });
                            }
                            else
                            {
                                IConsolidationManager _consolidationManager = App.Container.Resolve<IConsolidationManager>();
                                // The server call runs on a worker thread, and this action goes on
                                // on the UI thread when it returns. If the fragment has left the
                                // screen meanwhile, or another resume's call has filled the list,
                                // nothing more is done.
                                CartonStatusResponse response = await System.Threading.Tasks.Task.Run(() => _consolidationManager.TriggerCartonStatusAPICall());
                                // After the await the fragment may have been detached, or another
                                // resume may have filled the list. Either way this call's result
                                // is dropped.
                                if (Activity == null || !IsAdded || closeBagList.Count > 0)
                                    return;

                                if (response != null)
                                {
                                    if (response.IsSuccessResponse)
                                    {
                                        if (response.Response != null && response.Response.cartonList != null)
                                        {
                                            bool IsMenuItemCloseBagIconVisibile = false;
                                            foreach (var item in response.Response.cartonList)
                                            {
                                                // The close-bag menu icon is shown when any carton
                                                // has a CloseIndicator of "TRUE", ignoring case and
                                                // surrounding spaces.
                                                if (!string.IsNullOrEmpty(item.CloseIndicator) && item.CloseIndicator.Trim().ToUpper().Equals("TRUE"))
                                                    IsMenuItemCloseBagIconVisibile = true;
                                                // Only MIXED cartons add rows. Each RMA becomes an
                                                // unselected row with its reception date formatted
                                                // for display.
                                                if ("MIXED".Equals(item.CartonSortType) && item.RmaIdList != null)
                                                {
                                                    (this.Activity as HomeActivity).CloseBagReachedPackageCount = 0;
                                                    foreach (var itemRMAList in item.RmaIdList)
                                                    {
                                                        closeBagList.Add(new PPATNCloseBagPackage { DropOffDateTime = Utility.FormatDroppedOffTimeForCartonStatus(itemRMAList.ReceptionDate), IsSelected = false, PpatNPreLabelNumber = itemRMAList.AlternateTrackingNumber, EatnNumber = itemRMAList.RmaId, TrackingNumber = itemRMAList.TrackingNumber });
                                                    }
                                                    // Each MIXED carton overwrites
                                                    // CloseBagReachedPackageCount, so the host ends up
                                                    // with the last MIXED carton's RMA count rather than
                                                    // a total.
                                                    int ReachedCloseBagPackageCount = item.RmaIdList.Count;
                                                    (this.Activity as HomeActivity).CloseBagReachedPackageCount = ReachedCloseBagPackageCount;
                                                }
                                            }
                                            (this.Activity as HomeActivity).IsMenuItemCloseBagIconVisibile = IsMenuItemCloseBagIconVisibile;
                                        }
                                    }
                                    else
                                    {
                                        this.Activity.RunOnUiThread(() =>
                                        {
                                            CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                            AlertDialog.SetupTitle(this.Activity.Resources.GetString(Resource.String.lbl_error));
                                            // A mapped error message is preferred. If none exists,
                                            // the server message is shown with the error code
                                            // appended.
                                            string ErrorMessage = UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(response.ErrorCode, this.Activity.Resources);
                                            if (string.IsNullOrEmpty(ErrorMessage))
                                            {
                                                ErrorMessage = response.ErrorMessage + "[Error Code : " + response.ErrorCode + "]";
                                            }
                                            AlertDialog.SetupMessage(ErrorMessage);
                                            AlertDialog.SetupPositiveButton(this.Activity.Resources.GetString(Resource.String.lbl_ok), (senderAlert, args) =>
                                            {
                                                AlertDialog.Dismiss();
                                            });
                                            AlertDialog.Create();
                                            AlertDialog.Show();
                                        });
                                    }
                                }
                            }
                        }
                        // The adapter is created once and keeps the closeBagList reference. Later
                        // resumes rebind and refresh it, and the selections are kept.
                        if (mPpATNBagListItemAdapter == null)
                        {
                            mPpATNBagListItemAdapter = new PpATNBagListItemAdapter(Activity, rvPpATN, closeBagList, true);
                            rvPpATN.AddItemDecoration(new DividerItemDecoration(this.Activity));
                            mPpATNBagListItemAdapter.ItemClick += (object sender, int position) =>
                            {
                            };
                            // A tap on a package's own control changes its IsSelected in the
                            // adapter, so the count and close button are recomputed here.
                            mPpATNBagListItemAdapter.PackageClicked += (s, e) =>
                            {
                                UpdateTabTitle();
                            };
                        }
                        rvPpATN.SetAdapter(mPpATNBagListItemAdapter);
                        mPpATNBagListItemAdapter.NotifyDataSetChanged();
                        UpdateTabTitle();
                    });
                    // After a duplicate tracking number error, the tracking control is unlocked so
                    // a new number can be entered. The flag is cleared and saved back, so this
                    // unlock happens once per error.
                    if (mProcessData.IsDuplicateTrackingNumberErrorTrigeredInCLoseBag)
                    {
                        if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                        {
                            lblTrackingNumber.ButtonVisibility(true);
                            lblTrackingNumber.Enabled = true;
                        }
                        else
                        {
                            txtTrackingNumber.ButtonVisibility(true);
                            txtTrackingNumber.EnableTextBox(true);
                            txtTrackingNumber.Enabled = true;
                        }
                        mProcessData.IsDuplicateTrackingNumberErrorTrigeredInCLoseBag = false;
                        TakeAction.SetProcessData(mProcessData);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "OnResume Exception");
            }
        }
        public void SetTextForSyncTimer(View contentView)
        {
            if (App.IsDemoRunning)
            {
                TextView txtLastSyncTime;
                txtLastSyncTime = (TextView)contentView.FindViewById(Resource.Id.txtLastSyncTime);
                txtLastSyncTime.Text = GetString(Resource.String.lbl_online_processing_mode);
                txtLastSyncTime.SetTextColor(Color.Red);
                // GetDimension returns pixels; dividing by the screen density gives the value
                // passed as sp. For example, 24 px at density 2 gives 12.
                txtLastSyncTime.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.txtLastSyncTime_text_size_demo) / Resources.DisplayMetrics.Density);
            }
            else
            {
                TextView txtLastSyncTime;
                txtLastSyncTime = (TextView)contentView.FindViewById(Resource.Id.txtLastSyncTime);
                if (txtLastSyncTime != null)
                {
                    // Shows the refresh label followed by the next refresh time, or nothing when
                    // no refresh time is available.
                    txtLastSyncTime.Text = (Utility.GetNextRefreshTime() != string.Empty) ? string.Format(Resources.GetString(Resource.String.lbl_Timer_refresh_text) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                    txtLastSyncTime.SetTextColor(new Color(Activity.GetColor(Resource.Color.absBlack)));
                    txtLastSyncTime.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.txtLastSyncTime_text_size) / Resources.DisplayMetrics.Density);
                }
            }
        }
    }
}
