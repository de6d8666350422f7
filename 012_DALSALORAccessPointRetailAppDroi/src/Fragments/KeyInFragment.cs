/*
 * Shows a full-screen dialog in which the user types, scans or pastes a package barcode, and
 * passes it to the hosting ScanActivity for checking. The TITLE argument picks one of two layouts.
 * In the add-packages layout, text of certain lengths submits by itself, errors show inline, and
 * Done acts as a second submit button. In the other layout, Done hands control to the activity to
 * finish. Each submit strips whitespace, beeps, and runs one activity validator on a background
 * task, chosen by the activity's mode flags. The field is then cleared and the counter and buttons
 * are refreshed on the UI thread. Button states are copied into the activity's mIsCancelEnabled
 * and mIsDoneEnabled fields so the two stay in step.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class KeyInFragment : AndroidX.Fragment.App.DialogFragment
    {
        private View mContentView;
        private TextView mScannedPackagecount, mTitleView, lbl_package_error;
        private EditText mPackageRefNumber;
        private Button mAddItem, mCancelButton, mDoneButton;
        /// <summary>
        /// Set by a cast in OnCreate, so the host activity must be a ScanActivity or OnCreate
        /// throws InvalidCastException.
        /// </summary>
        private ScanActivity mActivity;
        /// <summary>
        /// lbl_package_error and btn_clear_package_number exist only in the add-packages layout, so
        /// every use sits behind a title check.
        /// </summary>
        private LinearLayout package_number_ll;
        private ImageButton btn_clear_package_number;
        /// <summary>
        /// Holds the TITLE argument, which decides the layout and the submit routing, so it must
        /// stay equal to the localized strings it is compared with.
        /// </summary>
        private String mViewTitle;
        private TextView txtToastMessage;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // SetStyle has to run before the dialog is built, which is why it is called here
            // rather than in OnCreateView.
            SetStyle(AndroidX.Fragment.App.DialogFragment.StyleNormal, Resource.Style.AppThemeDialog);
            mActivity = (ScanActivity)Activity;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Back presses and outside touches cannot close the dialog, so it closes only through
            // the toolbar's left menu or through the activity.
            Cancelable = false;
            View view = Dialog.Window.DecorView;
            view.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.Visible;

            // When no TITLE is supplied, the title falls back to "Smart Scan", which chooses the
            // plain layout.
            mViewTitle = Arguments.GetString("TITLE", "Smart Scan");
            if (mViewTitle.Equals(GetString(Resource.String.Label_addpackages)))
            {
                mContentView = inflater.Inflate(Resource.Layout.key_in_fragment_pkg, null);
                package_number_ll = mContentView.FindViewById<LinearLayout>(Resource.Id.pkg_scan_package_details);

                btn_clear_package_number = mContentView.FindViewById<ImageButton>(Resource.Id.btn_clear_package_number);
                // Clearing the text raises TextChanged. With an empty field and no scanned
                // packages, that disables Cancel and Done again.
                btn_clear_package_number.Click += delegate { mPackageRefNumber.Text = ""; };
                lbl_package_error = mContentView.FindViewById<TextView>(Resource.Id.lbl_package_error);
            }
            else
            {
                mContentView = inflater.Inflate(Resource.Layout.key_in_fragment, null);
            }
            txtToastMessage = mContentView.FindViewById<TextView>(Resource.Id.txtToastMessage);
            InitToolBar();
            mScannedPackagecount = mContentView.FindViewById<TextView>(Resource.Id.scanCounter);
            mPackageRefNumber = mContentView.FindViewById<EditText>(Resource.Id.package_ref_no);
            mPackageRefNumber.TextChanged += MPackageRefNumber_TextChanged;
            mAddItem = mContentView.FindViewById<Button>(Resource.Id.bAddItem);
            mCancelButton = mContentView.FindViewById<Button>(Resource.Id.cancelButton);
            mDoneButton = mContentView.FindViewById<Button>(Resource.Id.doneButton);
            mAddItem.Click += MAddItem_Click;
            mCancelButton.Click += MCancelButton_Click;

            // In add-packages mode, Done submits the typed barcode instead of finishing the scan
            // session.
            if (mTitleView.Text.Equals(GetString(Resource.String.Label_addpackages)))
                mDoneButton.Click += MAddItem_Click;
            else
                mDoneButton.Click += MDoneButton_Click;

            UpdatePackageCounter();
            EnableCancelButtonAction(mActivity.mIsCancelEnabled);
            ShowKeyboard(mPackageRefNumber);

            // EnableCancelButtonAction has just forced Cancel and Done on in add-packages mode.
            // This turns them off again because the field starts empty.
            if (mTitleView.Text.Equals(GetString(Resource.String.Label_addpackages)))
            {
                mCancelButton.Enabled = false;
                mActivity.mIsCancelEnabled = false;
                UpdateDoneButtonState(false);
            }

            ImageView mHelpMenuItem = mContentView.FindViewById<ImageView>(Resource.Id.HelpMenuItem);
            mHelpMenuItem.Click += MHelpMenuItem_Click;

            return mContentView;
        }

        /// <summary>
        /// In add-packages mode, runs on each edit: toggles the buttons and the clear icon, and
        /// submits once the text matches a barcode length.
        /// </summary>
        private void MPackageRefNumber_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (mTitleView.Text.Equals(GetString(Resource.String.Label_addpackages)))
            {
                string jscannedstring = mPackageRefNumber.Text.Trim().ToUpper();
                if (jscannedstring.Length > 0)
                {
                    lbl_package_error.Visibility = ViewStates.Gone;
                }
                // Cancel and Done are turned off only when the field is empty and nothing has been
                // scanned yet. Otherwise they stay available.
                if (jscannedstring.Length == 0 && mActivity.GetScannedPackageListCount() == 0)
                {
                    mCancelButton.Enabled = false;
                    mActivity.mIsCancelEnabled = false;
                    UpdateDoneButtonState(false);
                    btn_clear_package_number.Visibility = ViewStates.Invisible;
                }
                else
                {
                    mCancelButton.Enabled = true;
                    mActivity.mIsCancelEnabled = true;
                    UpdateDoneButtonState(true);
                    btn_clear_package_number.Visibility = ViewStates.Visible;
                    // Removes inner whitespace too, so "1Z 123..." is counted without its spaces
                    // when checking the lengths below.
                    var barcodeWithoutAsciiChar = string.Concat(jscannedstring.Where(c => !char.IsWhiteSpace(c)));
                    // Auto-submit rules, checked in order. A "1Z" prefix needs 18 characters, an
                    // "E" prefix needs 14, and any other text needs 12. Eleven characters submit
                    // only when they came in one piece (scanned or pasted), as a number typed one
                    // character at a time passes 11 on its way to 12, 14 or 18.
                    if (barcodeWithoutAsciiChar.ToUpper().StartsWith("1Z") && barcodeWithoutAsciiChar.Trim().Length == 18)
                    {
                        // Passing nulls is harmless because MAddItem_Click never reads sender or
                        // e.
                        MAddItem_Click(null, null);
                    }
                    else if (barcodeWithoutAsciiChar.ToUpper().StartsWith("E") && barcodeWithoutAsciiChar.Trim().Length == 14)
                    {
                        MAddItem_Click(null, null);
                    }
                    else if (!barcodeWithoutAsciiChar.ToUpper().StartsWith("1Z") && !barcodeWithoutAsciiChar.ToUpper().StartsWith("E") && barcodeWithoutAsciiChar.Trim().Length == 12)
                    {
                        MAddItem_Click(null, null);
                    }
                    else if (barcodeWithoutAsciiChar.Trim().Length == 11 && e.AfterCount - e.BeforeCount > 1)
                    {
                        MAddItem_Click(null, null);
                    }
                }
            }


        }

        /// <summary>
        /// Refreshes the header label each time the dialog resumes. It shows a red demo-mode
        /// notice, or otherwise the next pickup time, or nothing when no time is set.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            TextView txtVersion;
            if (App.IsDemoRunning)
            {
                txtVersion = (TextView)mContentView.FindViewById(Resource.Id.version);
                txtVersion.Text = GetString(Resource.String.Demo_Mode); //List header
                txtVersion.SetTextColor(Android.Graphics.Color.Red);
                // GetDimension returns pixels, and dividing by density turns that into a figure
                // applied as sp. For example, 36 px at density 3 becomes 12 sp.
                txtVersion.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.header_textsize_large) / Resources.DisplayMetrics.Density);
            }
            else
            {
                txtVersion = (TextView)mContentView.FindViewById(Resource.Id.version);
                txtVersion.Text = Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.NextPickupTime) + " {0}", Utility.GetNextRefreshTime()) : string.Empty; //List header
                txtVersion.SetTextColor(new Color(Activity.GetColor(Resource.Color.colorPrimary)));
                txtVersion.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.List_header_text_Size_mini) / Resources.DisplayMetrics.Density);
            }
        }


        /// <summary>
        /// Wires the left menu as a back button and sets the title text, which the rest of the
        /// fragment uses to tell the two modes apart.
        /// </summary>
        private void InitToolBar()
        {
            var toolbar = mContentView.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            var leftmenu = mContentView.FindViewById<LinearLayout>(Resource.Id.leftmenu);
            leftmenu.Click += MBackActionButtom_Click;
            mTitleView = mContentView.FindViewById<TextView>(Resource.Id.title);
            mTitleView.Text = mViewTitle;

        }

        /// <summary>
        /// Opens the scan help dialog on top of this one, using the fragment's own manager.
        /// </summary>
        void MHelpMenuItem_Click(object sender, EventArgs e)
        {
            ScanHelpFragmentDialog helpfrag = new ScanHelpFragmentDialog();
            AndroidX.Fragment.App.FragmentTransaction fragTranx = FragmentManager.BeginTransaction();
            helpfrag.Show(fragTranx, "SMART_SCAN_HELP_DIALOG_FRAGMENT");
        }

        /// <summary>
        /// Used only outside add-packages mode: logs, hides the keyboard and lets the activity
        /// finish the scan flow.
        /// </summary>
        void MDoneButton_Click(object sender, EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "EventLog:KeyInFragment -->Done Button Clicked.");
            HideKeyboard(mPackageRefNumber);
            mActivity.PerformDoneAction();
        }

        /// <summary>
        /// Asks for confirmation before undoing. On yes, the activity drops its last package, Add
        /// is re-enabled (single-scan mode may have disabled it), Cancel is turned off and the
        /// counter is refreshed.
        /// </summary>
        void MCancelButton_Click(object sender, EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "EventLog:KeyInFragment --> Cancel Button Clicked.");
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.keyin_fragment_cancel_alert_title));
            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.keyin_fragment_cancel_alert_message));
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.positive_button_text), delegate
            {
                mAddItem.Enabled = true;
                mActivity.ClearLastPackageAction();
                // In add-packages mode this false is ignored, because EnableCancelButtonAction
                // always turns Cancel and Done on there.
                EnableCancelButtonAction(false);
                UpdatePackageCounter();
                mAlertDialog.Dismiss();

            });
            mAlertDialog.SetupNegativeButton(Resources.GetString(Resource.String.negative_button_text), delegate
            {
                mAlertDialog.Dismiss();

            });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        /// <summary>
        /// Closes the dialog. Dismissing also triggers OnDismiss, which passes the event on to the
        /// activity.
        /// </summary>
        private void MBackActionButtom_Click(object sender, EventArgs e)
        {
            Activity.RunOnUiThread(() =>
            {
                HideKeyboard(mPackageRefNumber);
                Dismiss();
            });
        }

        /// <summary>
        /// Reports a validation message on the UI thread. In add-packages mode it uses the inline
        /// label. Otherwise it opens an alert whose OK button brings the keyboard back for another
        /// try.
        /// </summary>
        public void ShowError(string message)
        {
            HideKeyboard(mPackageRefNumber);
            Activity.RunOnUiThread(() =>
            {
                if(mViewTitle.Equals(GetString(Resource.String.Label_addpackages)))
                {
                    lbl_package_error.Text = message;
                    lbl_package_error.Visibility = ViewStates.Visible;
                }
                else
                {
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.keyin_fragment_error_alert_title));
                    mAlertDialog.SetupMessage(message);
                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.positive_button_text), delegate
                    {
                        ShowKeyboard(mPackageRefNumber);
                        mAlertDialog.Dismiss();
                    });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                }

            });


        }

        /// <summary>
        /// Submits the field's text. Empty input shows an error and clears the field. Other input
        /// is validated off the UI thread, and the view is then reset.
        /// </summary>
        private void MAddItem_Click(object sender, EventArgs e)
        {
            string scannedString = mPackageRefNumber.Text.Trim().ToUpper();
            if (scannedString != string.Empty)
            {
                // strip out all whitespace
                var keyedInBarcode = string.Concat(scannedString.Where(c => !char.IsWhiteSpace(c)));
                HideKeyboard(mPackageRefNumber);

                try
                {
                    // Plays a 150 ms pip and releases the generator 200 ms later, after the tone
                    // has ended. Audio failures are swallowed so that submission still goes ahead.
                    ToneGenerator toneGen1 = new ToneGenerator(Android.Media.Stream.Music, 100);
                    toneGen1.StartTone(Tone.CdmaPip, 150);
                    new Handler().PostDelayed(() =>
                    {
                        if (toneGen1 != null)
                        {
                            toneGen1.Release();
                            toneGen1 = null;
                        }
                    }, 200);
                }
                catch (Exception)
                {
                }

                // Validators run on a background task. The continuation runs however the task
                // ends, including after the early return, so the field is always cleared.
                Task.Run(() =>
                {
                    // In these three consolidation titles, a barcode that matches the bag account
                    // goes straight to the close-bag list and skips the other validators.
                    if (mViewTitle.Equals(GetString(Resource.String.Consolidation_ATN_bag_notrack_title)) || mViewTitle.Equals(GetString(Resource.String.Consolidation_EATN_title)) || mViewTitle.Equals(GetString(Resource.String.Label_addpackages)))
                    {
                        if (UtilityHelper.GetConsolidationBagAccountMatch(keyedInBarcode.Trim(), mActivity.IsPpATNBagTrackingNumber, mActivity))
                        {
                            mActivity.NavigateToCloseBagListForSticker(keyedInBarcode.Trim());
                            return;
                        }
                    }

                    // Only the first activity flag that is true chooses the validator, so the
                    // order of these checks decides which mode wins when several are set.
                    if (mActivity.IsCloseBagListForSticker)
                    {
                        mActivity.ValidateForPpATNListBarcode(keyedInBarcode.Trim());
                    }
                    else if (mActivity.mIsFromSmartScan)
                    {
                        mActivity.ValidateSmartScanBarcode(keyedInBarcode.Trim());
                    }
                    else if (mActivity.IsEATN_PPATN)
                    {
                        mActivity.ValidatePPATNBarCode(keyedInBarcode.Trim());
                    }
                    else if (mActivity.IsLabellessReturn)
                    {
                        mActivity.ValidateLabellessPrelabelBarcode(keyedInBarcode.Trim());
                    }
                    else if (mActivity.IsShippingTicketPreLabel)
                    {
                        mActivity.ValidateShippingTicketPreLabelPackage(keyedInBarcode.Trim());
                    }
                    else if (mActivity.IsVoidScan)
                    {
                        mActivity.ValidateVoidScan(keyedInBarcode.Trim());
                    }
                    else if (mActivity.IsFromPickUpSwap)
                    {
                        mActivity.ValidatePickUpSwapPackageAndNavigate(keyedInBarcode.Trim());
                    }
                    else if (mActivity.IsTrackingNumberSearch)
                    {
                        mActivity.ValidateTrackNo(keyedInBarcode.Trim());
                    }
                    else if (mActivity.IsPrelabel_Ppatn_Returns_Package)
                    {
                        mActivity.ValidateLabellessPrelabelBarcode(keyedInBarcode.Trim());
                    }
                    else
                    {
                        // When no mode flag is set, the barcode goes to the general scan
                        // validator.
                        mActivity.ValidateBarcode(keyedInBarcode.Trim(), ModuleType.Scan, mActivity.IsConsolidatedReturnView);
                    }
                }).ContinueWith(x =>
                {
                    UpdateViewonScanComplete();
                });
            }
            else
            {
                ShowError(Resources.GetString(Resource.String.Label_InvalidBarcode));
                mPackageRefNumber.Text = string.Empty;
            }
        }

        /// <summary>
        /// Public and self-marshalling to the UI thread, so it can run from the background
        /// continuation. Clearing the text triggers TextChanged, which in add-packages mode updates
        /// the buttons again.
        /// </summary>
        public void UpdateViewonScanComplete()
        {
            mActivity.RunOnUiThread(() =>
            {
                mPackageRefNumber.Text = string.Empty;
                // In single-scan mode only one package can be added. Add stays off until the
                // cancel confirmation turns it back on.
                if (mActivity.mIsSingleScanEnabled)
                    mAddItem.Enabled = false;

                EnableCancelButtonAction(mActivity.mIsCancelEnabled);
                UpdatePackageCounter();
            });
        }

        /// <summary>
        /// In add-packages mode it ignores its argument: it hides Add, relabels Done as Proceed,
        /// and turns both Cancel and Done on. Otherwise it sets Cancel to the given value and
        /// mirrors it into the activity.
        /// </summary>
        private void EnableCancelButtonAction(bool enableButton)
        {
            if (mTitleView.Text.Equals(GetString(Resource.String.Label_addpackages)))
            {
                mAddItem.Visibility = ViewStates.Invisible;
                mDoneButton.Text = GetString(Resource.String.Label_Proceed);
                mCancelButton.Enabled = true;
                mActivity.mIsCancelEnabled = true;
                UpdateDoneButtonState(true);
            }
            else
            {
                HideKeyboard(mPackageRefNumber);
                if (enableButton)
                {
                    mCancelButton.Enabled = true;
                    mActivity.mIsCancelEnabled = true;
                }
                else
                {
                    mCancelButton.Enabled = false;
                    mActivity.mIsCancelEnabled = false;
                }
            }
        }

        /// <summary>
        /// Sets Done and the activity's mirror flag together. Turning Done off also hides the
        /// keyboard.
        /// </summary>
        private void UpdateDoneButtonState(bool value)
        {
            if (!value)
                HideKeyboard(mPackageRefNumber);

            mDoneButton.Enabled = value;
            mActivity.mIsDoneEnabled = value;
        }

        /// <summary>
        /// Stretches the dialog window to fill the screen in both directions. Dialog is null when
        /// the fragment is not being shown as a dialog.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            Dialog dialog = Dialog;
            if (dialog != null)
            {
                int width = ViewGroup.LayoutParams.MatchParent;
                int height = ViewGroup.LayoutParams.MatchParent;
                dialog.Window.SetLayout(width, height);
            }
        }

        /// <summary>
        /// Shows the activity's scanned count on a highlighted background, or "0" on a grey one.
        /// Outside add-packages mode, Done is enabled only when the activity's package list is
        /// non-null and non-empty.
        /// </summary>
        private void UpdatePackageCounter()
        {
            if (mActivity.GetScannedPackageListCount() > 0)
            {
                mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.radial));
                mScannedPackagecount.Text = mActivity.GetScannedPackageListCount().ToString();
            }
            else
            {
                mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.radial_grey));
                mScannedPackagecount.Text = "0";
            }
            // In add-packages mode, Done's state is handled by the text handler and
            // EnableCancelButtonAction instead.
            if (!mTitleView.Text.Equals(GetString(Resource.String.Label_addpackages)))
                UpdateDoneButtonState(mActivity.GetPackageList() != null && mActivity.GetPackageList().Count > 0);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // Passes the dismiss event on so the activity can react once this dialog closes.
            mActivity?.OnDismiss(dialog);
        }

        /// <summary>
        /// Android recreates fragments through a public parameterless constructor, so this must
        /// remain.
        /// </summary>
        public KeyInFragment() { }

        /// <summary>
        /// Focuses the view and asks the input method manager for the soft keyboard. A null view is
        /// ignored.
        /// </summary>
        void ShowKeyboard(View pView)
        {
            if (pView != null)
            {
                pView.RequestFocus();
                if (Activity.ApplicationContext.GetSystemService("input_method") is InputMethodManager imm)
                {
                    imm.ShowSoftInput(pView, ShowFlags.Forced);
                    imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
                }
            }
        }

        /// <summary>
        /// Does nothing while the view has no window token, such as before it is attached.
        /// </summary>
        void HideKeyboard(View pView)
        {
            if (pView.WindowToken != null)
            {
                if (Activity.ApplicationContext.GetSystemService("input_method") is InputMethodManager imm)
                    imm.HideSoftInputFromWindow(pView.WindowToken, 0);
            }
        }



        /// <summary>
        /// Shows a brief message in the layout's inline toast label on the UI thread. When
        /// isDefaultView is false, the label's current styling is kept.
        /// </summary>
        public void Show_ToastMessage(string message, bool isDefaultView = true)
        {
            Activity.RunOnUiThread(() =>
            {
                if (isDefaultView)
                {
                    txtToastMessage.SetBackgroundColor(Android.Graphics.Color.ParseColor("#01b59a"));
                    txtToastMessage.SetTextColor(Android.Graphics.Color.ParseColor("#ffffff"));
                    txtToastMessage.SetTextSize(ComplexUnitType.Sp, 18);
                    txtToastMessage.SetPadding(10, 10, 10, 10);
                }
                CustomToastMessageHelper helper = new CustomToastMessageHelper();
                helper.ShowToastMesssage(txtToastMessage, message, 300);
            });
        }
    }
}
