/*
 * Shows one scanned package's consignee, barcode and carrier choices, and lets staff confirm which
 * carrier the package belongs to. newInstance serializes the scan into Arguments, OnCreate
 * restores it, OnCreateView binds the views, and OnResume fills them and builds the carrier
 * spinner from the scan's detected carriers. Picking an item copies its name into the company
 * field. Done matches that name back to a detected carrier, stores it on the scan and hands the
 * serialized scan to the target fragment through OnActivityResult. The toolbar back icon closes
 * the dialog without sending anything back.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using AndroidX.Fragment.App;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class InventoryCarrierDialogFragment : DialogFragment
    {
        View mContentView;
        /// <summary>
        /// This dialog's own scan, read back in OnCreate from the serialized copy in Arguments, so
        /// a dialog rebuilt after process death still has it.
        /// </summary>
        ScanDetails mScanDetails;
        LinearLayout mShelfLocationLayout;
        Spinner carrierSpinner;
        TextView consigneeTV;
        TextView barcodeTV;
        TextView companyTV;
        LinearLayout collectionLayout;
        TextView packageStatusTV;
        Button mDoneButton;
        ArrayAdapter<string> adapter;

        /// <summary>
        /// Stores the scan as a serialized argument. The dialog works on its own copy, so changes
        /// made in MDoneButton_Click reach the caller only through the result's "SCAN_ITEM" extra.
        /// </summary>
        public static InventoryCarrierDialogFragment newInstance(ScanDetails scanDetails)
        {
            InventoryCarrierDialogFragment f = new InventoryCarrierDialogFragment();

            Bundle args = new Bundle();
            args.PutString("SCAN_ITEM", UtilityHelper.Serialize(scanDetails));
            f.Arguments = args;
            return f;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            mScanDetails = UtilityHelper.Deserialize<ScanDetails>(Arguments.GetString("SCAN_ITEM"));
            // Style 0 is the normal dialog style, and the theme resource supplies the look.
            this.SetStyle(0, Resource.Style.DialogTheme);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The back key and outside touches cannot close the dialog, so it ends only through
            // the toolbar back icon or a valid Done.
            Cancelable = false;
            var view = Dialog.Window.DecorView;
            view.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.Visible;

            mContentView = inflater.Inflate(Resource.Layout.InventoryCarrierSelectionFragment, null);

            mShelfLocationLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.shelfLocationLayout);
            // Invisible keeps the shelf location row's space in the layout, while the collection
            // row below is set to Gone and takes none.
            mShelfLocationLayout.Visibility = ViewStates.Invisible;

            carrierSpinner = mContentView.FindViewById<Spinner>(Resource.Id.carrierSpinner);
            consigneeTV = mContentView.FindViewById<TextView>(Resource.Id.consigneeName);
            barcodeTV = mContentView.FindViewById<TextView>(Resource.Id.barcodeNumber);
            companyTV = mContentView.FindViewById<TextView>(Resource.Id.packageCompany);
            packageStatusTV = mContentView.FindViewById<TextView>(Resource.Id.deliveryStatusText);
            collectionLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.collectLayout);
            collectionLayout.Visibility = ViewStates.Gone;
            mDoneButton = mContentView.FindViewById<Button>(Resource.Id.inventryDoneButton);           
            mDoneButton.Click += MDoneButton_Click;

            InitToolBar();
            return mContentView;
        }

        void InitToolBar()
        {
            Toolbar toolBar = mContentView.FindViewById<Toolbar>(Resource.Id.toolbar);
            LinearLayout llNavigationIcon = mContentView.FindViewById<LinearLayout>(Resource.Id.btn_NavigationIcon);
            llNavigationIcon.Click += MBackActionButtom_Click;
            TextView tv_Title = mContentView.FindViewById<TextView>(Resource.Id.tvToolBarTitle);
            tv_Title.Text = Resources.GetString(Resource.String.menuItemHelpTitle);
        }

        public override void OnResume()
        {
            base.OnResume();
            // A null or empty consignee name shows as blank text.
            consigneeTV.Text = string.IsNullOrEmpty(mScanDetails.ConsigneeName) ? string.Empty : mScanDetails.ConsigneeName;
            barcodeTV.Text = mScanDetails.Barcode.Code;

            List<Carrier> carriers = new List<Carrier>();
            List<string> carrierStrings = new List<string>();
            List<string> detectedCarrierStrings = new List<string>();
            carriers = mScanDetails.DetectedCarriers;
            // With no detected carriers the lists stay empty, so the spinner has no items,
            // SelectedItem is null, and Done only shows the validation alert.
            if (carriers != null)
            {
                detectedCarrierStrings = carriers.Select(o => o.AccountName).ToList();
                if (detectedCarrierStrings != null && detectedCarrierStrings.Count <= 1)
                {
                    // Making it disabled so the user wont able to scroll through the spinner list 
                    carrierSpinner.Enabled = false;
                }
            }

            if (carriers != null && detectedCarrierStrings != null && detectedCarrierStrings.Count > 1 && mScanDetails.Carrier == null)
            {
                // This condition is where more than one carrier detected and  no carrier set 
                // In this case User should select General Merchandise and show spinner                
                carrierStrings.Add(Resources.GetString(Resource.String.generalMerchandise));
                // Union drops repeated names and keeps first-seen order, e.g. detected A, B, A
                // becomes General Merchandise, A, B. The placeholder therefore sits at position 0,
                // which the spinner selects by default.
                carrierStrings = carrierStrings.Union(detectedCarrierStrings).ToList();
            }
            else
            {
                // Every other case uses the detected names as they are, duplicates included and
                // with no placeholder; this covers several carriers when one is already set on the
                // scan.
                carrierStrings = detectedCarrierStrings;
            }

            // Create an ArrayAdapter using the string array and a default and spinner layout
            adapter = new ArrayAdapter<string>(Activity, Resource.Layout.inventorySpinnerItemTextView, carrierStrings);

            // Specify the layout to use when the list of choices appears
            adapter.SetDropDownViewResource(Resource.Layout.CustomSpinnerLayout);
            // Apply the adapter to the spinner
            carrierSpinner.Adapter = adapter;

            if (mScanDetails.Carrier != null && carrierStrings != null)
            {
                // Preselects the scan's current carrier by its account name; when names repeat,
                // IndexOf picks the first position.
                carrierSpinner.SetSelection(carrierStrings.IndexOf(mScanDetails.Carrier.AccountName));
            }

            carrierSpinner.ItemSelected += CarrierSpinner_ItemSelected;
        }

        /// <summary>
        /// Mirrors the chosen carrier name into the company field; choosing the placeholder leaves
        /// whatever the field showed before.
        /// </summary>
        private void CarrierSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            if (spinner.GetItemAtPosition(e.Position).ToString() != Resources.GetString(Resource.String.generalMerchandise))
            {
                companyTV.Text = spinner.GetItemAtPosition(e.Position).ToString();
            }
        }
        private void MBackActionButtom_Click(object sender, System.EventArgs e)
        {
            // Closes without calling OnActivityResult, so the target fragment receives no result
            // and its own copy of the scan is left unchanged.
            Dismiss();
        }

        void MDoneButton_Click(object sender, System.EventArgs e)
        {
            // Staff must pick a real carrier. The placeholder, or no selection at all, is rejected
            // with an alert and the dialog stays open.
            if (carrierSpinner.SelectedItem != null && !carrierSpinner.SelectedItem.ToString().Equals(Resources.GetString(Resource.String.generalMerchandise)))
            {
                // Looks up the carrier object by account name; when names repeat, the first
                // detected carrier with that name is the one stored.
                mScanDetails.Carrier = mScanDetails.DetectedCarriers.Where(o => o.AccountName.Equals(carrierSpinner.SelectedItem.ToString())).FirstOrDefault();
                Intent intent = new Intent();
                intent.PutExtra("SCAN_ITEM", UtilityHelper.Serialize(mScanDetails));
                // The result is delivered by calling the target fragment directly with the
                // FirstUser code, so the caller must set a target fragment and request code before
                // showing this dialog.
                TargetFragment.OnActivityResult(TargetRequestCode, (int)Android.App.Result.FirstUser, intent);
                Dismiss();
            }
            else
            {
                ShowErrorAlert(Resources.GetString(Resource.String.carrierSelectionValidation));
            }
        }

        /// <summary>
        /// Shows a one-button error alert on the host activity; OK only closes the alert and leaves
        /// this dialog open for another choice.
        /// </summary>
        private void ShowErrorAlert(string message)
        {
            CustomAlertDialog alertDialog = new CustomAlertDialog(Activity);
            alertDialog.SetupTitle(Resources.GetString(Resource.String.genericErrorAlertTitle));
            alertDialog.SetupMessage(message);
            alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.okButton), (senderAlert, args) =>
            {
                alertDialog.Dismiss();
            });
            alertDialog.Create();
            alertDialog.Show();
        }
    }
}
