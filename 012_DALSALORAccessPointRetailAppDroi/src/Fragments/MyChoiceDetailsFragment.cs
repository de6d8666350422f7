/*
 * Collects the customer's email, name and, where needed, apartment number to finish a MyChoice
 * enrollment, then saves it and returns to the home screen. OnCreateView inflates the layout,
 * caches the input fields and wires the continue button; OnResume loads the enrollment details
 * from the shared process data and prefills the names. On continue, the fields are validated in
 * order and a progress dialog is shown. A background task then builds a MyChoiceEnrollment, saves
 * it through the resolved pickup manager unless the demo is running, and starts an incremental
 * sync. A continuation on the UI thread dismisses the dialog and either reports the failure or
 * clears the process data and navigates home.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using System;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class MyChoiceDetailsFragment : BaseFragment
    {
        private Android.Views.View mContentView;
        private ProcessData mProcessData;
        private CustomButton mContinueButton;
        private EditText mEmailEdt;
        private EditText mConfirmEmailEdt;
        private EditText mFirstName;
        private EditText mLastName;
        private EditText mAppmntNo;
        /// <summary>
        /// Taken from the process data in OnResume; when it is null the save step is skipped, but
        /// the sync and navigation still happen.
        /// </summary>
        private MyChoiceEnrollmentDtls mMyChoiceEnrollmentToFill;
        /// <summary>
        /// Created on the UI thread when saving starts and dismissed in the task continuation.
        /// </summary>
        private CustomProgressDialog mProgressDialog;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.frag_mychoice_details, container, false);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.ContinueButton1);
            mContinueButton.Click += (sender, e) =>
            {
                // The keyboard is hidden first, whatever the validation result.
                HideKeyboard(mContentView);
                if (IsValidSubmission())
                {
                    Activity.RunOnUiThread(() =>
                    {
                        // Initialize and show the progress dialog on the UI thread
                        mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.log_myChoice_creating_enrollment));
                        mProgressDialog.Show();
                    });
                    // The save runs off the UI thread. The continuation below runs whether or not
                    // this task faults, so the dialog is always dismissed; navigation happens only
                    // when it did not fault.
                    Task.Run(async () =>
                    {
                        if (mMyChoiceEnrollmentToFill != null)
                        {
                            // TrackingNumber becomes empty rather than null, and the names and
                            // email are trimmed. AddressLine2 takes the typed apartment number for
                            // HHBA eligibility; otherwise it takes entry 1 of the consignee
                            // address lines, or an empty string when there is no consignee
                            // address.
                            MyChoiceEnrollment myChoiceEnrollment = new MyChoiceEnrollment
                            {
                                TrackingNumber = string.IsNullOrEmpty(mMyChoiceEnrollmentToFill.TrackingNumber) ? string.Empty : mMyChoiceEnrollmentToFill.TrackingNumber,
                                FirstName = mFirstName.Text.Trim(),
                                LastName = mLastName.Text.Trim(),
                                Email = mEmailEdt.Text.Trim(),
                                AddressLine2 = (mMyChoiceEnrollmentToFill.MyChoiceEligibilityStatus == MyChoiceEligibilityStatus.HHBAEligibility)
                                               ? mAppmntNo.Text.Trim() : (mMyChoiceEnrollmentToFill.ConsigneeAddress != null) ? mMyChoiceEnrollmentToFill.ConsigneeAddress.AddressLines.GetStringByIndex(1) : string.Empty
                            };
                            // In demo mode nothing is written to the database, yet the sync still
                            // starts and the screen still goes home.
                            if (!App.IsDemoRunning)
                            {
                                // The manager is disposed by the using block once the save
                                // returns.
                                using (var objCustomerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
                                {
                                    objCustomerPickupManager.SaveMyChoiceEnrollmentDataToDB(mMyChoiceEnrollmentToFill,myChoiceEnrollment);
                                }
                            }
                        }
                        // Trigger syncManager to push the data
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "MyChoiceDetailsFragment: Triggering incremental sync in background");
                        // This inner task is not awaited, so the continuation does not wait for
                        // the sync, and a sync failure does not fault x.
                        Task.Run(() => TakeAction.PerformIncrementalSyncAndUpdateRetryTimer("INCREMENTAL_SYNC", true));

                    }).ContinueWith(x =>
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "MyChoiceDetailsFragment: Dismissing progressbar");
                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog.Dismiss();
                            // A failed save logs the exception and shows the generic application
                            // error; the process data is kept and the screen stays where it is.
                            if (x.IsFaulted)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, x.Exception, "MyChoiceDetailsFragment: Saving enrollment failed");
                                HandleAlertResponse(Utility.GetApplicationExceptionMessage());
                                return;
                            }
                            // Process data is cleared only after a successful save, before the
                            // back stack is cleared and the home screen is shown.
                            TakeAction.ClearProcessData();
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "MyChoiceDetailsFragment: Navigating to Smart Scan screen");
                            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                        });
                    });
                }
            };

            mEmailEdt = mContentView.FindViewById<EditText>(Resource.Id.emailEdtText);
            mConfirmEmailEdt = mContentView.FindViewById<EditText>(Resource.Id.confirmEmailEdtText);
            mFirstName = mContentView.FindViewById<EditText>(Resource.Id.firstNameEdtText);
            mLastName = mContentView.FindViewById<EditText>(Resource.Id.lastNameEdtText);
            mAppmntNo = mContentView.FindViewById<EditText>(Resource.Id.appmtNoEdtText);
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, so names typed before leaving are replaced by the consignee
            // names whenever enrollment details exist.
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            mMyChoiceEnrollmentToFill = mProcessData.MyChoiceEnrollmentDetails;
            if (mMyChoiceEnrollmentToFill != null)
            {
                if (mMyChoiceEnrollmentToFill.MyChoiceEligibilityStatus != MyChoiceEligibilityStatus.HHBAEligibility)
                {
                    // Invisible rather than Gone keeps the field's space in the layout; this
                    // visibility is also what IsValidSubmission checks for the apartment number.
                    mAppmntNo.Visibility = ViewStates.Invisible;
                }
                mFirstName.Text = mMyChoiceEnrollmentToFill.ConsigneeFirstName;
                mLastName.Text = mMyChoiceEnrollmentToFill.ConsigneeLastName;
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing its alert:
        /// email present, email valid, confirmation matching, first name, last name, then apartment
        /// number. The emptiness tests use the raw text, so a blank-only email passes the first
        /// check and is left to IsValidEmail.
        /// </summary>
        private bool IsValidSubmission()
        {
            if (mEmailEdt == null || mEmailEdt.Text == string.Empty)
            {
                HandleAlertResponse(this.Resources.GetString(Resource.String.err_my_choice_enter_email));
                return false;
            }
            if (!IsValidEmail(mEmailEdt.Text))
            {
                HandleAlertResponse(this.Resources.GetString(Resource.String.err_my_choice_invalid_email));
                return false;
            }
            if (mConfirmEmailEdt == null || mConfirmEmailEdt.Text == string.Empty || !mConfirmEmailEdt.Text.Trim().Equals(mEmailEdt.Text.Trim()))
            {
                HandleAlertResponse(this.Resources.GetString(Resource.String.err_my_choice_email_mismatch));
                return false;
            }
            if (mFirstName == null || mFirstName.Text == string.Empty)
            {
                HandleAlertResponse(this.Resources.GetString(Resource.String.err_my_choice_enter_firstname));
                return false;
            }
            if (mLastName == null || mLastName.Text == string.Empty)
            {
                HandleAlertResponse(this.Resources.GetString(Resource.String.err_my_choice_enter_lastname));
                return false;
            }
            // The apartment number is required only while its field is visible; OnResume hides it
            // for anything other than HHBA eligibility.
            if (mAppmntNo == null || mAppmntNo.Text == string.Empty)
            {
                if (mAppmntNo != null && mAppmntNo.Visibility == ViewStates.Visible)
                {
                    HandleAlertResponse(this.Resources.GetString(Resource.String.err_my_choice_enter_apartmentno));
                    return false;
                }
            }
            return true;
        }

        private bool IsValidEmail(string email)
        {
            // Delegates to the resolved IBarcodeValidator and disposes it after the check.
            using (var objValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                return objValidator.IsValidEmail(email);
            }
        }

        public override void RefreshSyncTime()
        {
            // Passes the cached content view to the base class overload.
            RefreshSyncTime(mContentView);
        }
    }

}
