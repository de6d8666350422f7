/*
 * Shows the result screen of a customer drop-off, which groups packages into one success list and
 * eight problem lists, each with a label, a recycler view and a container block. OnCreate reads
 * the shared process data once and records whether the response holds any tracking numbers.
 * OnCreateView binds the views, and OnResume fills them through InitiateViews each time the screen
 * is resumed. The problem lists are static collections on CustomerDropOffManager: they are read
 * here and emptied when continue is pressed. Continue goes either to the receipt screen or, when
 * there are no tracking numbers, clears the process data and goes home.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.CustomerDropOff
{
    public class CustomerDropOffCompleteFragment : BaseFragment
    {
        #region Controls

        /// <summary>
        /// Kept as a field because OnResume passes it to SetTextForSyncTimer after the view has
        /// been created.
        /// </summary>
        private View _contentView;

        /// <summary>
        /// One container per result group. InitiateViews sets a container to visible only when its
        /// list has entries, and nothing here sets one back, so the starting visibility comes from
        /// the layout.
        /// </summary>
        private LinearLayout _successBlock_ll;
        private LinearLayout _invalidStatusBlock_ll;
        private LinearLayout _invalidPtnBlock_ll;
        private LinearLayout _duplicateDropOffSameApBlock_ll;
        private LinearLayout _duplicateDropOffDiffApBlock_ll;
        private LinearLayout _previouslyDeliveredBlock_ll;
        private LinearLayout _invalidTrackingNoBlock_ll;
        private LinearLayout _previousDroppedOffBlock_ll;
        private LinearLayout _previousDispossessedBlock_ll;

        /// <summary>
        /// Labels above each group, filled in InitiateViews from string resources or localized
        /// messages.
        /// </summary>
        private TextView _successTV;
        private TextView _invalidStatusTV;
        private TextView _invalidPtnTV;
        private TextView _duplicateDropOffSameAPTV;
        private TextView _duplicateDropOffDiffAPTV;
        private TextView _previouslyDeliveredTV;
        private TextView _invalidTrackNoTV;
        private TextView _previousDroppedOffTV;
        private TextView _previousDispossessedTV;

        /// <summary>
        /// One list per group; each gets its own vertical layout manager in OnCreateView and an
        /// adapter in InitiateViews.
        /// </summary>
        private AndroidX.RecyclerView.Widget.RecyclerView _successRV;
        private AndroidX.RecyclerView.Widget.RecyclerView _invalidStatusRV;
        private AndroidX.RecyclerView.Widget.RecyclerView _invalidPtnRV;
        private AndroidX.RecyclerView.Widget.RecyclerView _duplicateDropOffSamaeAPRV;
        private AndroidX.RecyclerView.Widget.RecyclerView _duplicateDropOffDiffAPRV;
        private AndroidX.RecyclerView.Widget.RecyclerView _previouslyDeliveredRV;
        private AndroidX.RecyclerView.Widget.RecyclerView _invalidTrackNoRV;
        private AndroidX.RecyclerView.Widget.RecyclerView _previousDroppedOffRV;
        private AndroidX.RecyclerView.Widget.RecyclerView _previousDispossessedRV;

        private CustomButton _continueButton;

        #endregion

        #region variables

        /// <summary>
        /// Shared process data fetched once in OnCreate; InitiateViews reads its response on every
        /// resume.
        /// </summary>
        private ProcessData _processData;

        /// <summary>
        /// True when the response has at least one tracking number entry, even if every entry is
        /// blank. It decides the continue button's text and where the button navigates.
        /// </summary>
        private bool _bReceiptTrackingNumberExist = false;

        #endregion

        /// <summary>
        /// Runs before OnCreateView, so the flag is set before the continue button's text is chosen
        /// there.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _processData = TakeAction.GetProcessData();
            // All three checks are needed: a missing response, a null list or an empty list each
            // leave the flag false. Example: a response with two entries whose TrackingNumber
            // values are empty and a space sets the flag true, yet GetSuccessTrackingNumbers later
            // returns nothing, so no success block shows while the button still leads to the
            // receipt screen.
            if (_processData.mBaseResponse != null && _processData.mBaseResponse.TrackingNumbers != null && _processData.mBaseResponse.TrackingNumbers.Any())
            {
                _bReceiptTrackingNumberExist = true;
            }
            else
                _bReceiptTrackingNumberExist = false;
        }

        /// <summary>
        /// Only looks up and prepares views; their content is filled later by OnResume, which runs
        /// after this method each time the fragment is shown.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated with attachToRoot false so the returned view is attached by the fragment
            // manager.
            _contentView = inflater.Inflate(Resource.Layout.customer_dropoff_complete_fragment, container, false);


            _successBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_successBlock_ll);
            _successTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_successPackages_tv);
            _successRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_successPackages_rv);
            // Each recycler view needs its own layout manager instance, since a layout manager can
            // be attached to only one recycler view; the same three steps repeat for every group
            // below.
            RecyclerViewLinearLayoutManager _llmptn = new RecyclerViewLinearLayoutManager(Activity);
            _llmptn.Orientation = RecyclerView.Vertical;
            _successRV.SetLayoutManager(_llmptn);

            _invalidStatusBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_invalidStatusBlock_ll);
            _invalidStatusTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_invalidStatusPackages_tv);
            _invalidStatusRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_invalidStatusPackages_rv);
            RecyclerViewLinearLayoutManager _llmInvalidPackage = new RecyclerViewLinearLayoutManager(Activity);
            _llmInvalidPackage.Orientation = RecyclerView.Vertical;
            _invalidStatusRV.SetLayoutManager(_llmInvalidPackage);

            _invalidPtnBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_invalidPtnBlock_ll);
            _invalidPtnTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_invalidPtnPackages_tv);
            _invalidPtnRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_invalidPtnPackages_rv);
            RecyclerViewLinearLayoutManager _llmInvalidPTNPackage = new RecyclerViewLinearLayoutManager(Activity);
            _llmInvalidPTNPackage.Orientation = RecyclerView.Vertical;
            _invalidPtnRV.SetLayoutManager(_llmInvalidPTNPackage);

            _duplicateDropOffSameApBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_duplicateDropOffSameApBlock_ll);
            _duplicateDropOffSameAPTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_duplicateDropOffSameAPPackages_tv);
            _duplicateDropOffSamaeAPRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_duplicateDropOffSameAPPackages_rv);
            RecyclerViewLinearLayoutManager _llmDuplicateDropOffSameAPPackages = new RecyclerViewLinearLayoutManager(Activity);
            _llmDuplicateDropOffSameAPPackages.Orientation = RecyclerView.Vertical;
            _duplicateDropOffSamaeAPRV.SetLayoutManager(_llmDuplicateDropOffSameAPPackages);

            _duplicateDropOffDiffApBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_duplicateDropOffDiffApBlock_ll);
            _duplicateDropOffDiffAPTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_duplicateDropOffDiffAPPackages_tv);
            _duplicateDropOffDiffAPRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_duplicateDropOffDiffAPPackages_rv);
            RecyclerViewLinearLayoutManager _llmDuplicateDropOffDifferentAPPackages = new RecyclerViewLinearLayoutManager(Activity);
            _llmDuplicateDropOffDifferentAPPackages.Orientation = RecyclerView.Vertical;
            _duplicateDropOffDiffAPRV.SetLayoutManager(_llmDuplicateDropOffDifferentAPPackages);

            _previouslyDeliveredBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_previouslyDeliveredBlock_ll);
            _previouslyDeliveredTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_prevDeliveredPackages_tv);
            _previouslyDeliveredRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_prevDeliveredPackages_rv);
            RecyclerViewLinearLayoutManager _llmpreviouslyDeliveredPackages = new RecyclerViewLinearLayoutManager(Activity);
            _llmpreviouslyDeliveredPackages.Orientation = RecyclerView.Vertical;
            _previouslyDeliveredRV.SetLayoutManager(_llmpreviouslyDeliveredPackages);

            _invalidTrackingNoBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_invalidTrackingNoBlock_ll);
            _invalidTrackNoTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_InvalidTrackNo_tv);
            _invalidTrackNoRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_InvalidTrackNo_rv);
            RecyclerViewLinearLayoutManager _llmInvalidTrackNoRecords = new RecyclerViewLinearLayoutManager(Activity);
            _llmInvalidTrackNoRecords.Orientation = RecyclerView.Vertical;
            _invalidTrackNoRV.SetLayoutManager(_llmInvalidTrackNoRecords);

            _previousDroppedOffBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_previousDroppedOffBlock_ll);
            _previousDroppedOffTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_previousDroppedOffPackages_tv);
            _previousDroppedOffRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_previousDroppedOffPackages_rv);
            RecyclerViewLinearLayoutManager _llmPreviousDroppedPackages = new RecyclerViewLinearLayoutManager(Activity);
            _llmPreviousDroppedPackages.Orientation = RecyclerView.Vertical;
            _previousDroppedOffRV.SetLayoutManager(_llmPreviousDroppedPackages);

            _previousDispossessedBlock_ll = _contentView.FindViewById<LinearLayout>(Resource.Id.customerDropOffComplete_previousDispossessedDroppedOffBlock_ll);
            _previousDispossessedTV = _contentView.FindViewById<TextView>(Resource.Id.customerDropOffComplete_previousDispossessedDroppedOffPackages_tv);
            _previousDispossessedRV = _contentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.customerDropOffComplete_previousDispossessedDroppedOffPackages_rv);
            RecyclerViewLinearLayoutManager _llmPreviousDispossessedPackages = new RecyclerViewLinearLayoutManager(Activity);
            _llmPreviousDispossessedPackages.Orientation = RecyclerView.Vertical;
            _previousDispossessedRV.SetLayoutManager(_llmPreviousDispossessedPackages);
            // The continue button's text is overridden only when no tracking numbers exist;
            // otherwise the layout's text stays.
            _continueButton = _contentView.FindViewById<CustomButton>(Resource.Id.customerDropOffCompleteContinue_button);

            if (!_bReceiptTrackingNumberExist)
            {
                // Resources needs the fragment to be attached to an activity, which holds while
                // OnCreateView runs.
                _continueButton.Text = Resources.GetString(Resource.String.txtfinish);
            }

            // Subscribed on each newly inflated button, so each button instance gets a single
            // handler.
            _continueButton.Click += ContinueButton_Click;

            return _contentView;
        }

        /// <summary>
        /// Navigates first and then, in both branches, empties every problem list on
        /// CustomerDropOffManager. Example: with the flag false, the debug log notes there are no
        /// receipts, process data is cleared, home is shown, and then all eight lists are emptied.
        /// </summary>
        private void ContinueButton_Click(object sender, EventArgs e)
        {
            if (_bReceiptTrackingNumberExist)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "CustomerDropOff Complete screen-> Navigating to Receipt screen");
                TakeAction.NavigateToView(EFragmentIdentifier.Reciept, Constants.EmptyString);
            }
            else
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "CustomerDropOff Complete screen->No receipts to generate. Navigating to Home screen");
                // Shared process data is cleared only on this path; the receipt path leaves it in
                // place.
                TakeAction.ClearProcessData();
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
            }
            ClearAllPackagesList();
        }

        /// <summary>
        /// Runs on every return to the screen. It disables the scan button, refreshes the sync
        /// timer text and rebuilds all adapters from the current data before calling the base
        /// method.
        /// </summary>
        public override void OnResume()
        {
            // Scanning is turned off for this screen; nothing in this fragment turns it back on.
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(_contentView);
            InitiateViews();
            base.OnResume();
        }

        /// <summary>
        /// To intialize UI components
        /// </summary>
        private void InitiateViews()
        {
            // One try covers every group, so an exception in one block skips all blocks after it.
            // The error is only logged, and the screen keeps whatever had been set up before the
            // failure.
            try
            {
                // Same condition as in OnCreate, checked again here because this runs on each
                // resume.
                if (_processData.mBaseResponse != null && _processData.mBaseResponse.TrackingNumbers != null && _processData.mBaseResponse.TrackingNumbers.Any())
                {
                    List<string> trackingNumbers = GetSuccessTrackingNumbers(_processData.mBaseResponse.TrackingNumbers);
                    // A non-empty response can still yield an empty list when every TrackingNumber
                    // is null or whitespace; then the success block is left as it is.
                    if (trackingNumbers != null && trackingNumbers.Any())
                    {

                        // The adapter gets the activity, the filtered strings and a parsed hex
                        // colour. The problem groups below pass their own manager list and a
                        // colour in the same way.
                        DropOffCompleteRVAdapter adapter = new DropOffCompleteRVAdapter(Activity, trackingNumbers, Color.ParseColor("#40c1ac"));
                        _successRV.SetAdapter(adapter);
                        _successBlock_ll.Visibility = ViewStates.Visible;
                        App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "CustomerDropOffCompleteFragment->  Success block is visible");
                    }
                }
                // Each problem group follows one pattern: skip when its static list is null or
                // empty, otherwise bind an adapter, set the label and make the block visible.
                // Being static, these lists keep their entries across fragment instances until
                // ClearAllPackagesList empties them.
                if (CustomerDropOffManager.InvalidStatusPackages != null && CustomerDropOffManager.InvalidStatusPackages.Any())
                {
                    DropOffCompleteRVAdapter invalidStatus_rvAdapter = new DropOffCompleteRVAdapter(Activity, CustomerDropOffManager.InvalidStatusPackages, Color.Red);
                    _invalidStatusRV.SetAdapter(invalidStatus_rvAdapter);
                    // The localized message carries a {PhoneNo_Token} placeholder that is replaced
                    // with the help desk number. If the lookup returned null, Replace would throw
                    // and the catch below would end the method.
                    string labelText = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP");
                    labelText = labelText.Replace("{PhoneNo_Token}", Utility.GetHelpDeskNumber());
                    _invalidStatusTV.Text = labelText;
                    _invalidStatusBlock_ll.Visibility = ViewStates.Visible;
                }
                if (CustomerDropOffManager.InvalidPtnPackages != null && CustomerDropOffManager.InvalidPtnPackages.Any())
                {
                    DropOffCompleteRVAdapter invalidPtn_rvAdapter = new DropOffCompleteRVAdapter(Activity, CustomerDropOffManager.InvalidPtnPackages, Color.Red);
                    // The resource string is formatted with a fixed numeric string as its first
                    // argument.
                    string labelText = string.Format(Resources.GetString(Resource.String.txt_invaid_ptn), "58755");
                    _invalidPtnTV.Text = labelText;
                    _invalidPtnRV.SetAdapter(invalidPtn_rvAdapter);
                    _invalidPtnBlock_ll.Visibility = ViewStates.Visible;
                }
                if (CustomerDropOffManager.DuplicateDropOffSameAPPackages != null && CustomerDropOffManager.DuplicateDropOffSameAPPackages.Any())
                {
                    // Unlike the other problem groups, this one passes a parsed hex colour rather
                    // than Color.Red.
                    DropOffCompleteRVAdapter duplicateDropOff_rvAdapter = new DropOffCompleteRVAdapter(Activity, CustomerDropOffManager.DuplicateDropOffSameAPPackages, Color.ParseColor("#F89525"));
                    string labelText = string.Format(Resources.GetString(Resource.String.txt_dup_shipment_same_ap), "80092");
                    _duplicateDropOffSameAPTV.Text = labelText;
                    _duplicateDropOffSamaeAPRV.SetAdapter(duplicateDropOff_rvAdapter);
                    _duplicateDropOffSameApBlock_ll.Visibility = ViewStates.Visible;
                }
                if (CustomerDropOffManager.DuplicateDropOffDifferentAPPackages != null && CustomerDropOffManager.DuplicateDropOffDifferentAPPackages.Any())
                {
                    DropOffCompleteRVAdapter duplicateDropOff_rvAdapter = new DropOffCompleteRVAdapter(Activity, CustomerDropOffManager.DuplicateDropOffDifferentAPPackages, Color.Red);
                    // This group and the previously delivered group also pass the local customer
                    // number as a second format argument.
                    string labelText = string.Format(Resources.GetString(Resource.String.txt_dup_shipment_diff_ap), "80093", Utility.GetLocalCustomerNumber());
                    _duplicateDropOffDiffAPTV.Text = labelText;
                    _duplicateDropOffDiffAPRV.SetAdapter(duplicateDropOff_rvAdapter);
                    _duplicateDropOffDiffApBlock_ll.Visibility = ViewStates.Visible;
                }
                if (CustomerDropOffManager.PrevisouslyDeliveredPackages != null && CustomerDropOffManager.PrevisouslyDeliveredPackages.Any())
                {
                    DropOffCompleteRVAdapter prevDelivered_rvAdapter = new DropOffCompleteRVAdapter(Activity, CustomerDropOffManager.PrevisouslyDeliveredPackages, Color.Red);
                    string labelText = string.Format(Resources.GetString(Resource.String.txt_prev_delivered), "80094", Utility.GetLocalCustomerNumber());
                    _previouslyDeliveredTV.Text = labelText;
                    _previouslyDeliveredRV.SetAdapter(prevDelivered_rvAdapter);
                    _previouslyDeliveredBlock_ll.Visibility = ViewStates.Visible;
                }
                if (CustomerDropOffManager.InvalidTrackingNumberPackages != null && CustomerDropOffManager.InvalidTrackingNumberPackages.Any())
                {
                    DropOffCompleteRVAdapter invalidTrackNumberAdapter = new DropOffCompleteRVAdapter(Activity, CustomerDropOffManager.InvalidTrackingNumberPackages, Color.Red);
                    // Uses the same help desk token replacement as the invalid status group.
                    string labelText = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_ENTER_VALID_PKG_REF");
                    labelText = labelText.Replace("{PhoneNo_Token}", Utility.GetHelpDeskNumber());
                    _invalidTrackNoTV.Text = labelText;
                    _invalidTrackNoRV.SetAdapter(invalidTrackNumberAdapter);
                    _invalidTrackingNoBlock_ll.Visibility = ViewStates.Visible;
                }
                if (CustomerDropOffManager.PreviousDropoffStatusPackages != null && CustomerDropOffManager.PreviousDropoffStatusPackages.Any())
                {
                    DropOffCompleteRVAdapter previousDroppedAdapter = new DropOffCompleteRVAdapter(Activity, CustomerDropOffManager.PreviousDropoffStatusPackages, Color.Red);
                    // The last two groups show their localized messages as they are, with no token
                    // replacement.
                    string labelText = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_DROPOFF_PACKAGE_ERROR_POPUP");
                    _previousDroppedOffTV.Text = labelText;
                    _previousDroppedOffRV.SetAdapter(previousDroppedAdapter);
                    _previousDroppedOffBlock_ll.Visibility = ViewStates.Visible;
                }
                if (CustomerDropOffManager.PreviousDispossessedPackages != null && CustomerDropOffManager.PreviousDispossessedPackages.Any())
                {
                    DropOffCompleteRVAdapter previousDispossessedAdapter = new DropOffCompleteRVAdapter(Activity, CustomerDropOffManager.PreviousDispossessedPackages, Color.Red);
                    string labelText = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_DISPOSSESSION_DROPOFF_PACKAGE_ERROR_POPUP");
                    _previousDispossessedTV.Text = labelText;
                    _previousDispossessedRV.SetAdapter(previousDispossessedAdapter);
                    _previousDispossessedBlock_ll.Visibility = ViewStates.Visible;
                }

            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "exception in CustomerDropOffCompleteFragment-> InitiateViews " + ex.InnerException);
            }
        }

        /// <summary>
        /// To get List of success tracking numbers
        /// </summary>
        /// <param name="receiptTrackingNumbers">List of tracking numbers</param>
        /// <returns>successTracking numbers</returns>
        private List<string> GetSuccessTrackingNumbers(List<ReceiptTrackingNumber> receiptTrackingNumbers)
        {
            // Keeps order and duplicates, dropping only entries whose TrackingNumber is null,
            // empty or whitespace. Example: TrackingNumber values "A1", " ", null, "A1" give
            // ["A1", "A1"]. The caller has already checked that the input list is non-null.
            var successTrackingNumbers = new List<string>();
            foreach (var trackingNumber in receiptTrackingNumbers)
            {
                if (!string.IsNullOrWhiteSpace(trackingNumber.TrackingNumber))
                {
                    successTrackingNumbers.Add(trackingNumber.TrackingNumber);
                }
            }
            return successTrackingNumbers;
        }

        /// <summary>
        /// Method for clearing list while completion of Customer dropoff
        /// </summary>
        private void ClearAllPackagesList()
        {
            // Each of the eight lists is emptied in place, and a null list is skipped rather than
            // throwing.
            CustomerDropOffManager.InvalidStatusPackages?.Clear();
            CustomerDropOffManager.InvalidPtnPackages?.Clear();
            CustomerDropOffManager.DuplicateDropOffSameAPPackages?.Clear();
            CustomerDropOffManager.DuplicateDropOffDifferentAPPackages?.Clear();
            CustomerDropOffManager.PrevisouslyDeliveredPackages?.Clear();
            CustomerDropOffManager.InvalidTrackingNumberPackages?.Clear();
            CustomerDropOffManager.PreviousDropoffStatusPackages?.Clear();
            CustomerDropOffManager.PreviousDispossessedPackages?.Clear();
        }
    }
}
