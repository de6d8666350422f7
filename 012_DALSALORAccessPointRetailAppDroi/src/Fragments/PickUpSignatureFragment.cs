/*
 * Collects a receiver name and a drawn signature for a batch of customer pickup packages, then
 * uploads the batch and moves on to the completion screen. A shared ProcessData object from
 * TakeAction carries the package list, the in-progress signature points and the server response
 * between screens. OnPause writes out the signature and the typed name, and OnResume restores
 * them. Submit checks the name, then either confirms a pickup with no signature, or encrypts the
 * signature into every package, stamps the name on each, and either routes to a disclaimer or
 * uploads on a background task. Upload failures branch by EPRA exception into a retry dialog,
 * dropping a package, or an error alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Models;
using Xamarin.Controls;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils.Signature;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Implements IOnCheckedChangeListener itself so the no-signature checkbox reports to
    /// OnCheckedChanged, which clears the pad.
    /// </summary>
    public class PickUpSignatureFragment : BaseFragment, CompoundButton.IOnCheckedChangeListener
    {

        View rootView;

        LinearLayout mSignatureLayout;
        SignaturePadView mSignView;
        ImageView mClearIV;
        CustomCheckBox mchkSigNotAvailable;
        Button mSubmitBtn;
        CustomEditText mNameValueET;
        TextView mPackageCountValueTV;
        /// <summary>
        /// Taken from TakeAction in OnCreate and read by the other methods; changes to its package
        /// lists are passed back through TakeAction.SetProcessData before navigating.
        /// </summary>
        ProcessData mProcessData;
        CustomProgressDialog mProgressDialog;
        /// <summary>
        /// Last upload response, set on the background task and read later by the UI-thread failure
        /// branch and by the error alert's OK handler, so it must stay in place until that alert is
        /// dismissed.
        /// </summary>
        private PickUpResp mPkgUpResp;
        /// <summary>
        /// Name typed before the last pause; while it is empty, OnResume prefills the name from the
        /// packages instead of restoring it.
        /// </summary>
        string _enteredName = string.Empty;
        /// <summary>
        /// Lower bound on the signature point count, checked at submit together with IsBlank.
        /// </summary>
        private const int SIGNATURE_PAD_MIN_VALID_POINT_LENGTH = 0;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            TakeAction.EnableScanButton(false);
            mProcessData = TakeAction.GetProcessData();
            // Clearing the stored signature and name here gives each new fragment instance a blank
            // pad and a prefilled name, while pause and resume within one instance keep both.
            mProcessData.mCurrentSignature = null;
            _enteredName = string.Empty;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Use this to return your custom view for this Fragment
            rootView = inflater.Inflate(Resource.Layout.FragmentPickUpSignature, container, false);
            mSignatureLayout = rootView.FindViewById<LinearLayout>(Resource.Id.signatureLayout);
            mClearIV = rootView.FindViewById<ImageView>(Resource.Id.signatureClearIv);
            mchkSigNotAvailable = rootView.FindViewById<CustomCheckBox>(Resource.Id.chkSigNotAvailable);
            mSubmitBtn = rootView.FindViewById<CustomButton>(Resource.Id.pkg_upload_submit_btn);
            mNameValueET = rootView.FindViewById<CustomEditText>(Resource.Id.envelope_sender_name_val_edt);
            mPackageCountValueTV = rootView.FindViewById<TextView>(Resource.Id.pkg_up_sign_pkg_count_val_tv);

            // The checkbox is hidden but its listener is still wired, so setting Checked in code
            // clears the pad through OnCheckedChanged.
            mchkSigNotAvailable.SetOnCheckedChangeListener(this);
            mchkSigNotAvailable.Visibility = ViewStates.Gone;

            mClearIV.Click += MEraseSignAction;
            mSubmitBtn.Click += MSubmitBtn_Click;
            // Removes the red underline once any text is entered; clearing the text does not bring
            // the red line back here, only OnResume and submit set it.
            mNameValueET.TextChanged += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(e.Text.ToString()))
                    mNameValueET.SetBackgroundResource(Resource.Drawable.margin_underline);
            };
            // Must run after signatureLayout is found, because the pad is created in code and
            // added into that layout.
            InitSignatureSettings();
            return rootView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Restores the points saved by OnPause so a drawn signature survives leaving the
            // screen and returning to it.
            if (mProcessData.mCurrentSignature != null && mProcessData.mCurrentSignature.Length > 0)
                mSignView.LoadPoints(mProcessData.mCurrentSignature);

            string strUserName = string.Empty;
            if (mProcessData != null && mProcessData.mCPPackageList != null)
            {
                // Prefill only when nothing was typed before the last pause; otherwise the typed
                // name is kept.
                if (string.IsNullOrEmpty(_enteredName))
                {
                    if (mProcessData.mCPPackageList != null && mProcessData.mCPPackageList.Any())
                        strUserName = mProcessData.mCPPackageList.First().ClaimantName;

                    if (!string.IsNullOrEmpty(strUserName))
                        mNameValueET.Text = strUserName;


                    // When the list is non-empty this block always sets the text: a single package
                    // with a consignee name uses that name, and otherwise the first consignee name
                    // is used only if all packages share it. For example, consignees "A","A" give
                    // "A", and "A","B" give an empty field.
                    if (mProcessData.mCPPackageList.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(mProcessData.mCPPackageList.First().ConsigneeName) &&
                            mProcessData.mCPPackageList.Count == 1)
                            mNameValueET.Text = mProcessData.mCPPackageList.First().ConsigneeName;
                        else
                        {
                            var value = mProcessData.mCPPackageList.First().ConsigneeName;
                            mNameValueET.Text = mProcessData.mCPPackageList.All(x => x.ConsigneeName == value) ? value : "";
                        }
                    }

                    // A selected EPRA package overrides the consignee choice with its own claimant
                    // name.
                    if (mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.IsEPRAPackage)
                        mNameValueET.Text = mProcessData.mSelectedCPPackage.ClaimantName;
                }
                else
                {
                    mNameValueET.Text = _enteredName;
                }
                mPackageCountValueTV.Text = mProcessData.mCPPackageList.Count.ToString();
                // If any package is a DAO package the name field is locked, so the prefilled name
                // is submitted unchanged.
                bool IsDaoContains = mProcessData.mCPPackageList.Any(x => x.IsDaoPackage);
                mNameValueET.Enabled = !IsDaoContains;
                // A red underline flags a missing name until text is typed.
                if (!string.IsNullOrEmpty(mNameValueET.Text))
                    mNameValueET.SetBackgroundResource(Resource.Drawable.margin_underline);
                else
                    mNameValueET.SetBackgroundResource(Resource.Drawable.red_margin_underline);

            }
            if (App.IsDemoRunning)
            {
                TextView textView = (TextView)rootView.FindViewById(Resource.Id.message_txt_data);
                textView.Text = GetString(Resource.String.lblDemoPackageModeIsRunning);
                textView.SetTextColor(Android.Graphics.Color.Red);
                // GetDimension returns pixels, so dividing by density before applying the value as
                // Sp avoids scaling it twice; for example, 42 px at density 3 becomes 14 sp.
                textView.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.pkglst_demo_mode_text_size) / Resources.DisplayMetrics.Density);
            }
            else
            {
                TextView textView = (TextView)rootView.FindViewById(Resource.Id.message_txt_data);
                // Shows the localized label followed by the next refresh time, or nothing when
                // Utility returns an empty string.
                textView.Text = Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.lblNextTimeRefreshMsg) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                textView.SetTextColor(new Color(Activity.GetColor(Resource.Color.black_83)));
                textView.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.pkglst_message_text_size) / Resources.DisplayMetrics.Density);
            }

            // Subscribed here because the pad exists only after OnCreateView; the handler unchecks
            // the no-signature box once real strokes exist.
            mSignView.SignaturePadCanvas.StrokeCompleted += SignaturePadCanvas_StrokeCompleted;

        }

        public override void OnPause()
        {
            base.OnPause();
            // Saves the points and the typed name so OnResume can restore them; OnCreate wipes
            // both for a new instance.
            mProcessData.mCurrentSignature = mSignView.Points;
            _enteredName = mNameValueET.Text;
        }

        private void InitSignatureSettings()
        {
            // The prompt, caption, clear label and signature line are blanked or hidden, leaving
            // only the stroke; clearing is done through mClearIV instead.
            mSignView = new SignaturePadView(Activity);
            mSignView.StrokeWidth = 2;
            mSignView.StrokeColor = Color.Black;
            mSignView.SignatureLineColor = Color.Transparent;
            mSignView.SignaturePromptText = "";
            mSignView.ClearLabelText = "";
            mSignView.CaptionText = "";

            mSignView.SignaturePrompt.Visibility = ViewStates.Gone;
            mSignatureLayout.AddView(mSignView);
        }

        void SignaturePadCanvas_StrokeCompleted(object sender, EventArgs e)
        {
            // Drawing and the no-signature option exclude each other: real points uncheck the box,
            // and checking the box clears the pad in OnCheckedChanged.
            if (!mSignView.IsBlank && mSignView.Points.Length > 0 && mchkSigNotAvailable.Checked)
                mchkSigNotAvailable.Checked = false;
        }

        void MEraseSignAction(object sender, System.EventArgs e)
        {
            // Both the saved points and the pad are cleared; otherwise OnResume would reload the
            // old signature.
            mProcessData.mCurrentSignature = null;
            mSignView.Clear();
        }

        void MSubmitBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                HideKeyboard(mNameValueET);
                // Checks run in order: the name first, then the no-signature option, then a blank
                // pad. Only the last branch encrypts a signature.
                if (string.IsNullOrEmpty(mNameValueET.Text))
                {
                    mNameValueET.SetBackgroundResource(Resource.Drawable.red_margin_underline);
                    mNameValueET.RequestFocus();
                    ShowErrorAlert(Resources.GetString(Resource.String.COULD_NOT_VALIDATE_NAME_ERROR_MSG_AP));
                }
                else if (mchkSigNotAvailable.Checked)
                {
                    // Confirmation dialog: OK submits without encrypting any signature, and Cancel
                    // unchecks the option so the user has to draw.
                    var mAlertDialog = new CustomAlertDialog(Activity);
                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.COMMON_ERROR));
                    mAlertDialog.SetupMessage(Resources.GetString(Resource.String.SIGNATURE_NOT_AVAILABLE_MSG));
                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.COMMON_OK), delegate (object senderAlert, EventArgs args)
                    {
                        mAlertDialog.Dismiss();
                        SubmitAndNavigate();
                    });
                    mAlertDialog.SetupNegativeButton(Resources.GetString(Resource.String.COMMON_CANCEL), delegate (object senderAlert, EventArgs args)
                    {
                        mAlertDialog.Dismiss();
                        mchkSigNotAvailable.Checked = false;
                    });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                }
                else if (mSignView.IsBlank || mSignView.Points.Length < SIGNATURE_PAD_MIN_VALID_POINT_LENGTH)
                {
                    ShowSignatureRequiredAlert();
                    return;
                }
                else
                {
                    // Encryption reads the pad's current size and strokes, so it runs before
                    // submitting; the points are also stored in ProcessData.
                    EncryptSignatureForAllPackages();
                    mProcessData.mCurrentSignature = mSignView.Points;
                    SubmitAndNavigate();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the submit flow is logged and swallowed, which leaves the user
                // on this screen.
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "MSubmitBtn_Click Failed in PickUpSignatureFragment");
            }

        }
        private void SubmitAndNavigate()
        {
            // Every package gets the trimmed typed name as its claimant, overwriting any earlier
            // claimant name.
            if (mProcessData.mCPPackageList != null && mProcessData.mCPPackageList.Any())
                mProcessData.mCPPackageList.ForEach(x =>
                {
                    x.ClaimantName = mNameValueET.Text.Trim();
                });

            // The comparison ignores case and treats two nulls as equal. For example, "john smith"
            // against consignee "JOHN SMITH" submits directly, while "J Smith" sends the user to
            // the disclaimer screen before any upload.
            bool hasDifferentNames = mProcessData.mCPPackageList.Any(x =>
                !string.Equals(x.ClaimantName?.ToUpper(), x.ConsigneeName?.ToUpper()));

            if (hasDifferentNames)
            {
                TakeAction.NavigateToView(EFragmentIdentifier.PickUpDisclaimer, "");
                return;
            }

            SubmitPickUpPackages();
        }

        private void EncryptSignatureForAllPackages()
        {
            // Scales the pad's view size by screen density before building the signature string;
            // for example, a 400×200 pad at 2.0 gives 800×400.
            float scaleFactor = App.Container.Resolve<IPlatformService>().GetScreenDensity();

            var width = (int)(mSignView.Width * scaleFactor);
            var height = (int)(mSignView.Height * scaleFactor);

            SignatureData processData = new SignatureData();
            string strokeSVG = processData.GetTransformedSignature(height, width, mSignView.Strokes, Activity.Resources.DisplayMetrics);

            IEncryptionHelper txtEncrypter = App.Container.Resolve<IEncryptionHelper>();

            // Two-step encryption: the signature string is encrypted with a symmetric key, and
            // that key is then encrypted asymmetrically. Every package receives the same
            // ciphertext and the same encrypted key.
            EncryptedData encBuffer = txtEncrypter.SymmetricEncrypt(strokeSVG);
            byte[] privateKey = txtEncrypter.AsymmetricEncryptBytes(encBuffer.Key);

            mProcessData.mCPPackageList.ForEach(package =>
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "EncryptSignatureForAllPackages", package.TrackNo);
                package.Signature = encBuffer.CipherText;
                package.PrivateKey = privateKey;
            });

        }

        private void SubmitPickUpPackages()
        {
            // Marks the sync context as pickup before uploading. The progress dialog is then shown
            // on the UI thread, and the blocking submit call runs on a thread-pool task.
            App.Container.Resolve<ISyncContext>().SetContext(SyncContext.PickUpPackage);

            Activity.RunOnUiThread(() =>
            {
                mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.UPLOADING_SIGNATURE));
                mProgressDialog.Show();
            });
            Task.Run(async () =>
                        {
                            try
                            {
                                ICustomerPickupManager pickUpManager = App.Container.Resolve<ICustomerPickupManager>();
                                // This runs off the UI thread, so the dialog and view work in the
                                // failure branch goes through RunOnUiThread.
                                mPkgUpResp = pickUpManager.SubmitPickUpPackages(mProcessData.mCPPackageList);

                                if (mPkgUpResp != null && mPkgUpResp.IsSuccessResponse)
                                {
                                    mProcessData.mBaseResponse = mPkgUpResp;
                                    mProcessData.MyChoiceEnrollmentDetails = mPkgUpResp.MyChoiceEnrollment; // Saving myChoice Enrollment Details
                                    
                                    App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "PickUpSignatureFragment: Triggering incremental sync in background");
                                    // Incremental sync is started as a separate task that is not
                                    // awaited, so navigation does not wait for it.
                                    _ = Task.Run(async () => await TakeAction.PerformIncrementalSyncAndUpdateRetryTimer("INCREMENTAL_SYNC", true));
                                    HideProgressIndicator();


                                    ValidateLCOForPackageAndNavigate();
                                }
                                else
                                {
                                    HideProgressIndicator();
                                    Activity.RunOnUiThread(() =>
                                    {
                                        // A retry-limit error opens the EPRA retry dialog with
                                        // this fragment as target; its result comes back through
                                        // OnActivityResult.
                                        if (mPkgUpResp != null && mPkgUpResp.EPRAException == EPRAException.MaxRetryAttempt)
                                        {
                                            //Fire dialog
                                            var fragmentManager = Activity.SupportFragmentManager;
                                            var dialogFragment = PickUpEPRARetryFragment.newInstance(mPkgUpResp.Package.TrackNo);
                                            dialogFragment.SetTargetFragment(this, 12);
                                            dialogFragment.Show(fragmentManager, "PICKUP_EPRA_RETRY_FRAGMENT");
                                        }
                                        else if (mPkgUpResp != null && mProcessData.mCPPackageList.Count == 1 && mPkgUpResp.EPRAException == EPRAException.OtherEPRAException)
                                        {
                                            mProcessData.mCPPackageList.Remove(mPkgUpResp.Package);

                                            mProcessData.mEPRAFailedPackageList.Add(mPkgUpResp.Package);
                                            TakeAction.SetProcessData(mProcessData);
                                            ValidateLCOForPackageAndNavigate();
                                        }
                                        else if (mPkgUpResp != null && !string.IsNullOrEmpty(mPkgUpResp.ErrorMessage))
                                        {
                                            // The alert's OK handler in ShowErrorAlert can also
                                            // drop an EPRA-failed package and resubmit the rest.
                                            ShowErrorAlert(mPkgUpResp.ErrorMessage);// show LCO message alert, if any
                                        }
                                        else
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Error is method SubmitPickUpPackages(). mPkgUpResp or mPkgUpResp.ErrorMessage can be null");
                                        }

                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "SubmitPickUpPackages error");
                                HideProgressIndicator();
                            }

                        }).ContinueWith(x => HideProgressIndicator());
        }

        private void HideProgressIndicator()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "PickupSignatureFragment-> Hiding progress indicator");
            // Dismissal is posted to the UI thread because the background upload task also calls
            // this method.
            Activity.RunOnUiThread(() => mProgressDialog.Dismiss());
        }

        void ShowErrorAlert(string message)
        {
            var alertDialog = new CustomAlertDialog(Activity);
            alertDialog.SetupTitle(Resources.GetString(Resource.String.COMMON_ERROR));
            alertDialog.SetupMessage(message);
            alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.COMMON_OK), delegate (object senderAlert, EventArgs args)
            {
                alertDialog.Dismiss();
                //Show EPRA Failed List and submit other pkgs and navigate

                if (mPkgUpResp != null && mPkgUpResp.EPRAException == EPRAException.OtherEPRAException)
                {
                    mProcessData.mCPPackageList.Remove(mPkgUpResp.Package);
                    mProcessData.mEPRAFailedPackageList.Add(mPkgUpResp.Package);
                    TakeAction.SetProcessData(mProcessData);
                    SubmitPickUpPackages();
                }
            });
            alertDialog.Create();
            alertDialog.Show();
        }

        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            // Checking the option discards both the saved and the drawn signature; unchecking it
            // leaves the pad empty.
            if (isChecked)
            {
                mProcessData.mCurrentSignature = null;
                mSignView.Clear();
            }
        }
        private void ShowSignatureRequiredAlert()
        {
            var mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.COMMON_ERROR));
            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.SIGNATURE_NOT_VALID_MSG));
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.COMMON_OK), delegate (object senderAlert, EventArgs args)
            {
                mAlertDialog.Dismiss();
            });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        /// <summary>
        /// Validate the entered PRC for the package
        /// </summary>
        /// <returns><c>true</c>, if entered PRC was validated, <c>false</c> otherwise.</returns>
        private bool ValidateEnteredPRC(string pRC)
        {
            int result = 0;
            // Requires a length in the 4 to 6 range and a value that parses as an int; for
            // example, "12a4" fails the parse.
            return pRC.Length.Between(4, 6) && int.TryParse(pRC, out result);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // A FirstUser result carries TRACK_NO and EPRA_RETRY_CODE extras. The code is stored
            // as the matching package's EPRAPin, and then the whole list is resubmitted.
            if (resultCode == (int)Result.FirstUser)
            {
                var trackingno = data.GetStringExtra("TRACK_NO") ?? string.Empty;
                var pState = data.GetStringExtra("EPRA_RETRY_CODE") ?? string.Empty;
                if (trackingno != null && pState != null)
                {
                    var pkg = mProcessData.mCPPackageList.FirstOrDefault(O => O.TrackNo == trackingno);
                    pkg.EPRAPin = pState;
                }
                SubmitPickUpPackages();
            }
        }

        /// <summary>
        ///  After Successfull upload of pickup, validate the LCO for package. If LCO is greater then minimum the show it.
        /// </summary>
        private void ValidateLCOForPackageAndNavigate()
        {
            // Only refused packages are checked for an LCO message. If the returned
            // tracking-number text is non-empty, the user must acknowledge it before moving to the
            // completion screen.
            using (IBarcodeValidator validator = App.Container.Resolve<IBarcodeValidator>())
            {
                List<PackageInfoDtls> packageDetailsList = new List<PackageInfoDtls>();
                foreach (CPPackageData cpPackageData in mProcessData.mCPPackageList)
                {
                    if (cpPackageData.IsPackageRefused)
                    {
                        PackageInfoDtls packageInfo = new PackageInfoDtls();
                        packageInfo.TrackingNo = cpPackageData.TrackNo;
                        packageInfo.SelectedCarrier = cpPackageData.Carrier;
                        packageDetailsList.Add(packageInfo);
                    }
                }
                string packagesWithLCOTrackingNo = Utility.GetLCOMessageForTrackingNo(packageDetailsList, true);
                if (!string.IsNullOrEmpty(packagesWithLCOTrackingNo))
                {
                    // The tracking numbers replace the token placeholder in the localized message.
                    string mLCOMessage = Resources.GetString(Resource.String.dif_lco_msg).Replace("{TRACKING_NUMBER_TOKEN}", packagesWithLCOTrackingNo);

                    Activity.RunOnUiThread(() =>
                    {
                        var mAlertDialog = new CustomAlertDialog(Activity);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.COMMON_ERROR));
                        mAlertDialog.SetupMessage(mLCOMessage);
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.COMMON_OK), delegate (object sender, EventArgs argmts)
                        {
                            // ProcessData is passed back before navigating so the completion
                            // screen sees the updated package lists and response.
                            TakeAction.SetProcessData(mProcessData);
                            TakeAction.NavigateToView(EFragmentIdentifier.PickUpComplete, "");
                            mAlertDialog.Dismiss();
                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    });
                }
                else
                {
                    TakeAction.SetProcessData(mProcessData);
                    TakeAction.NavigateToView(EFragmentIdentifier.PickUpComplete, "");
                }
            }
        }

        public override void RefreshSyncTime()
        {
            // Delegates to the base overload with the inflated root view.
            RefreshSyncTime(rootView);
        }
    }
}
