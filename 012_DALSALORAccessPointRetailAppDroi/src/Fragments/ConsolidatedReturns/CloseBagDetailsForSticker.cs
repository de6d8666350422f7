/*
 * Collects a closed bag's dimensions and weight, sends a carton-close request for its RMA list,
 * then prints any returned carton label and goes back to the bag list. OnCreateView builds the
 * form: the inputs are enabled only when the access point has a scale indicator, and the labels
 * get units from the country's settings. BtnSubmit_Click parses the fields as whole numbers and
 * passes them to Submit_Action. Submit_Action checks the demo and connectivity conditions, shows a
 * progress dialog kept in mProgressDialog, calls the consolidation manager and branches on the
 * response. Navigation, progress dialogs and print data go through TakeAction when it is set,
 * otherwise through the activity cast to HomeActivity.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using Xamarin.Essentials;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    /// <summary>
    /// Screen that closes one bag and prints its sticker. It is built directly with its constructor
    /// arguments, so the title, tracking number and RMA list live only in fields and are not kept
    /// in a Bundle.
    /// </summary>
    public class CloseBagDetailsForSticker : BaseFragment
    {
        View rootView;
        private CustomTextView txtPageTitle;
        private CustomButton btnSubmit;
        private string title;
        private string cartonSortType;
        /// <summary>
        /// Public so other code can read the label that came back. It is reset to empty on each
        /// Submit_Action that gets a response, then filled from ResponseData when that is present.
        /// </summary>
        public string CartonLabelImage;
        /// <summary>
        /// The RMA ids sent with the carton-close request. In demo mode they are also passed to
        /// UpdateRmaDetailforClosedBag before submitting.
        /// </summary>
        public List<string> rmaIdList;
        private EditText txtLength;
        private EditText txtWidth;
        private EditText txtHeight;
        private EditText txtWeight;
        private bool IsPrintingSupported;
        private string BagTrackingNumber;
        /// <summary>
        /// Shared between the UI-thread lambdas in Submit_Action: it is created before the request
        /// and dismissed in the error branch or just after it.
        /// </summary>
        CustomProgressDialog mProgressDialog;
        private ProcessData mProcessData;
        /// <summary>
        /// The sort type is always fixed to "MIXED" here, and _eatnNumberList becomes rmaIdList
        /// unchanged.
        /// </summary>
        public CloseBagDetailsForSticker(string _title, string _bagTrackingNumber, List<string> _eatnNumberList, bool _isPrintingSupported)
        {
            this.title = _title;
            this.rmaIdList = _eatnNumberList;
            this.cartonSortType = "MIXED";
            IsPrintingSupported = _isPrintingSupported;
            BagTrackingNumber = _bagTrackingNumber;
        }
        public override void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle? savedInstanceState)
        {
            // The four inputs are enabled only when the access point reports a scale indicator;
            // otherwise they stay read-only and submit as 0.
            rootView = inflater.Inflate(Resource.Layout.close_bag_details, container, false);
            TextView lblltxtLength = rootView.FindViewById<TextView>(Resource.Id.lblLength);
            TextView lblWidth = rootView.FindViewById<TextView>(Resource.Id.lblWidth);
            TextView lblHeight = rootView.FindViewById<TextView>(Resource.Id.lblHeight);
            TextView lblWeight = rootView.FindViewById<TextView>(Resource.Id.lblWeight);
            txtLength = rootView.FindViewById<EditText>(Resource.Id.txtLength);
            txtWidth = rootView.FindViewById<EditText>(Resource.Id.txtWidth);
            txtHeight = rootView.FindViewById<EditText>(Resource.Id.txtHeight);
            txtWeight = rootView.FindViewById<EditText>(Resource.Id.txtWeight);
            APDetails accessPointDetails = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails();
            txtLength.Enabled = accessPointDetails.ScaleIndicator;
            txtWidth.Enabled = accessPointDetails.ScaleIndicator;
            txtHeight.Enabled = accessPointDetails.ScaleIndicator;
            txtWeight.Enabled = accessPointDetails.ScaleIndicator;
            string _countryCode = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails().CountryCode;
            CountryUOM countryUOM = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetCountryUOMWeightDimension(_countryCode);
            // When the country has a unit entry, each label gets its unit appended, for example
            // "Length (cm)" and "Weight (kg)". Without an entry the labels keep their layout text.
            if (countryUOM != null)
            {
                lblltxtLength.Text = GetString(Resource.String.close_bag_detail_length) + " (" + countryUOM.UOMDimension + ")";
                lblWidth.Text = GetString(Resource.String.close_bag_detail_width) + " (" + countryUOM.UOMDimension + ")";
                lblHeight.Text = GetString(Resource.String.close_bag_detail_height) + " (" + countryUOM.UOMDimension + ")";
                lblWeight.Text = GetString(Resource.String.close_bag_detail_weight) + " (" + countryUOM.UOMWeight + ")";
            }
            SetTextForSyncTimer(rootView);
            txtPageTitle = rootView.FindViewById<CustomTextView>(Resource.Id.txtPageTitle);
            btnSubmit = rootView.FindViewById<CustomButton>(Resource.Id.btnSubmit);
            // The button text picks between "submit and print" and plain submit. Submit_Action
            // later compares btnSubmit.Text with the plain submit string to choose the demo path,
            // so changing these strings changes that check.
            if (IsPrintingSupported)
            {
                btnSubmit.Text = GetString(Resource.String.close_bag_submit_print_button);
            }
            else
            {
                btnSubmit.Text = GetString(Resource.String.btnSubmit);
            }
            btnSubmit.Click += BtnSubmit_Click;
            txtPageTitle.Text = title;
            // Hides the floating action button and turns off the scanner while this form is shown.
            TakeAction.FabButtonVisibility(ViewStates.Gone);
            TakeAction.DisableScannerDevice();
            return rootView;
        }
        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            // In demo mode the RMA details are updated locally on every click, before any of
            // Submit_Action's checks run.
            if (App.IsDemoRunning)
            {
                IConsolidationManager consolidationManager = Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<IConsolidationManager>(App.Container);
                consolidationManager.UpdateRmaDetailforClosedBag(rmaIdList);
            }
            int weightDecimalValue = 0;
            int lengthInchValue = 0;
            int widthInchValue = 0;
            int heightInchValue = 0;
            // Each field falls back to 0 when it is not a whole number, so "12" becomes 12, while
            // "12.5" or an empty field becomes 0.
            Submit_Action(this.Activity, int.TryParse(txtWeight.Text, out weightDecimalValue) ? weightDecimalValue : 0, int.TryParse(txtLength.Text, out lengthInchValue) ? lengthInchValue : 0, int.TryParse(txtWidth.Text, out widthInchValue) ? widthInchValue : 0, int.TryParse(txtHeight.Text, out heightInchValue) ? heightInchValue : 0);
        }
        public async void Submit_Action(FragmentActivity _activity, int _weight, int _length, int _width, int _height)
        {
            // Demo path, taken only when a scale is present and the button shows plain submit
            // text. It shows the demo message and clears the poly-bag print data at once, then
            // navigates to the bag list only when OK is tapped. No request is sent.
            if (App.IsDemoRunning && (App.IsDemoRunning && DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails().ScaleIndicator == true) && btnSubmit.Text == GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.btnSubmit))
            {
                _activity.RunOnUiThread(() =>
                {
                    var AlertDialog = new CustomAlertDialog(_activity);
                    AlertDialog.SetupTitle(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.error_alert_title));
                    AlertDialog.SetupMessage(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.demo_close_bag));
                    AlertDialog.SetupPositiveButton(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.ok), (senderAlert, args) =>
                    {
                        AlertDialog.Dismiss();
                        if (TakeAction == null)
                        {
                            ((HomeActivity)_activity).NavigateandClearBackstack(EFragmentIdentifier.PpATNBagList);
                        }
                        else
                        {
                            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PpATNBagList);
                        }
                    });
                    AlertDialog.Create();
                    AlertDialog.Show();
                });
                if (TakeAction == null)
                {
                    ((HomeActivity)_activity).SetClosePolyBagPrintData(string.Empty);
                }
                else
                {
                    TakeAction.SetClosePolyBagPrintData(string.Empty);
                }
                return;
            }
            // Outside demo mode, with no network, an alert is shown and nothing is sent. The form
            // stays open so the user can retry.
            if (!App.IsDemoRunning && !NetworkConnectivityHelper.IsConnected(_activity))
            {
                _activity.RunOnUiThread(() =>
                {
                    var AlertDialog = new CustomAlertDialog(_activity);
                    AlertDialog.SetupTitle(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.error_alert_title));
                    AlertDialog.SetupMessage(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.error_consolidaterma_connectivity));
                    AlertDialog.SetupPositiveButton(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.ok), (senderAlert, args) =>
                    {
                        AlertDialog.Dismiss();
                    });
                    AlertDialog.Create();
                    AlertDialog.Show();
                });
                return;
            }

            APDetails apDetails = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails();

            CountryUOM countryUOMDetails = Utility.GetCountryUOMWeightDimension(apDetails.CountryCode);
            // The dimensions are the whole numbers parsed from the form. Read-only fields
            // therefore send 0.
            DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.CartonDimension dimension = new DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.CartonDimension();
            // Only "cm" in any case maps to CENTIMETER, and every other unit, including a country
            // with no unit entry, is sent as INCH.
            dimension.Uom = countryUOMDetails != null && countryUOMDetails.UOMDimension.ToLower().Equals("cm") ? "CENTIMETER" : "INCH";
            dimension.Length = _length;
            dimension.Width = _width;
            dimension.Height = _height;

            // The manager is resolved from the app's Unity container each time a submit runs.
            IConsolidationManager consolidationManager = Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<IConsolidationManager>(App.Container);

            // A null, empty or whitespace-only tracking number becomes null. For example, "   "
            // gives null, while " AB1 " is kept as it is, untrimmed.
            var _trackingNumber = string.IsNullOrEmpty(BagTrackingNumber) ? null : BagTrackingNumber.Trim().Length == 0 ? null : BagTrackingNumber;


            // The progress dialog is created and shown on the UI thread and stored in
            // mProgressDialog, so the later lambdas can dismiss it.
            _activity.RunOnUiThread(() =>
            {
                if (TakeAction == null)
                {
                    mProgressDialog = ((HomeActivity)_activity).GetProgressDialog(_activity.Resources.GetString(Resource.String.fetching_alert_title));
                }
                else
                {
                    mProgressDialog = TakeAction.GetProgressDialog(_activity.Resources.GetString(Resource.String.fetching_alert_title));
                }
                mProgressDialog.Show();
            });

            // Awaits the base Delay for one second after posting the dialog. The consolidation
            // call below returns its response directly, not as a task.
            await Delay(1000);
            // Weight units map the same way as the dimensions: "kg" in any case gives KILOGRAM,
            // and anything else gives POUND. printIndicator is true only when no tracking number
            // is sent; a bag with "AB1" sends false.
            DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.ConsolidateReturnResponse conResponse = consolidationManager.TriggerConsolidateReturnAPICall(requestType: ConsolidatedReturnsAPITypes.CARTON_CLOSE, trackingNumber: _trackingNumber, rmaIdList: rmaIdList, cartonWeight: _weight, uom: countryUOMDetails != null && countryUOMDetails.UOMWeight.ToLower().Equals("kg") ? "KILOGRAM" : "POUND", dimension: dimension, sortType: cartonSortType, printIndicator: string.IsNullOrEmpty(_trackingNumber));

            // A null response skips this error branch. It only dismisses the progress dialog
            // below and returns, so the screen stays open for another Submit.
            if (conResponse != null && conResponse.IsSuccessResponse == false)
            {
                // The message comes from the error code and may be empty, in which case the alert
                // falls back to the server's text and code.
                string errorMessage = UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(conResponse.ErrorCode, _activity.Resources);
                // For a duplicate-tracking-number code, the process data is flagged so the bag
                // list can react, the screen navigates to the bag list, and the message has the
                // tracking number placed into its {0} slot. The error alert is still shown
                // afterwards.
                if (Utility.WhiteListErrors.ConsolidatedReturns.DuplicateTrackingNumberError.Any(x => x.Code.Equals(conResponse.ErrorCode)))
                {
                    if (TakeAction == null)
                    {
                        mProcessData = ((HomeActivity)_activity).GetProcessData();
                        mProcessData.IsDuplicateTrackingNumberErrorTrigeredInCLoseBag = true;
                        ((HomeActivity)_activity).SetProcessData(mProcessData);
                        ((HomeActivity)_activity).NavigateandClearBackstack(EFragmentIdentifier.PpATNBagList);
                    }
                    else
                    {
                        mProcessData = TakeAction.GetProcessData();
                        mProcessData.IsDuplicateTrackingNumberErrorTrigeredInCLoseBag = true;
                        TakeAction.SetProcessData(mProcessData);
                        TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PpATNBagList);
                    }
                    errorMessage = string.Format(errorMessage, _trackingNumber);
                    Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<ILogger>(App.Container).Log(LogLevel.Info, "received 80074 error, so enable scan field");
                }
                _activity.RunOnUiThread(() =>
                {
                    mProgressDialog.Dismiss();
                    var AlertDialog = new CustomAlertDialog(_activity);
                    AlertDialog.SetupTitle(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.error_alert_title));
                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        // Example: a server message "Failed" with code "E1" is shown as
                        // "Failed[Error Code : E1]".
                        errorMessage = conResponse.ErrorMessage + "[Error Code : " + conResponse.ErrorCode + "]";
                    }
                    AlertDialog.SetupMessage(errorMessage);
                    AlertDialog.SetupPositiveButton(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.ok), (senderAlert, args) =>
                    {
                        AlertDialog.Dismiss();
                    });
                    AlertDialog.Create();
                    AlertDialog.Show();
                });
                return;
            }
            _activity.RunOnUiThread(() =>
            {
                mProgressDialog.Dismiss();
            });
            // With no response the dialog is dismissed and the method returns without navigating,
            // so the form stays open.
            if (conResponse == null)
            {
                return;
            }
            CartonLabelImage = string.Empty;
            if (conResponse != null && conResponse.ResponseData != null)
            {
                CartonLabelImage = conResponse.ResponseData.CartonLabelImage;
                // Only the exact string "true" turns on the shared smart-pickup flag. Nothing here
                // sets it back to false.
                if (conResponse.ResponseData.PickupIndicator != null && conResponse.ResponseData.PickupIndicator == "true")
                {
                    Utility.SmartPickupVisibility = true;
                }
            }
            // A successful close with no label shows a printing error. The code still falls
            // through to navigate, with empty print data.
            if (string.IsNullOrEmpty(CartonLabelImage) && conResponse.IsSuccessResponse)
            {
                _activity.RunOnUiThread(() =>
                {
                    var AlertDialog = new CustomAlertDialog(_activity);
                    AlertDialog.SetupTitle(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.error_alert_title));
                    AlertDialog.SetupMessage(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.printing_error_alert_message));
                    AlertDialog.SetupPositiveButton(_activity.Resources.GetString(DALSALOR.AccessPoint.RetailApp.Droid.Resource.String.ok), (senderAlert, args) =>
                    {
                        AlertDialog.Dismiss();
                    });
                    AlertDialog.Create();
                    AlertDialog.Show();
                });
            }
            else if (!string.IsNullOrEmpty(CartonLabelImage) || CartonLabelImage.Trim().Length > 0)
            {
                // The label is saved to the database only when the access point supports printing.
                // Printing then depends on the label format: GIF is decoded to a bitmap, ZPL or
                // EPL is sent as text, and any other format prints nothing.
                if (Utility.IsAPSupportsPrinting())
                {
                    consolidationManager.SavePrintedlabelInfoToDB(conResponse.ResponseData);
                }
                if (Utility.GetAccessPointDetails().LabelFormat.Equals(DALSALOR.AccessPoint.RetailApp.Utils.LabelFormat.GIF))
                {
                    GenerateGIFPNGAndPrint(CartonLabelImage, _activity);
                }
                else if (Utility.GetAccessPointDetails().LabelFormat.Equals(DALSALOR.AccessPoint.RetailApp.Utils.LabelFormat.ZPL) || Utility.GetAccessPointDetails().LabelFormat.Equals(DALSALOR.AccessPoint.RetailApp.Utils.LabelFormat.EPL))
                {
                    PrintZPLEPLLabelOnline(CartonLabelImage, _activity);
                }
            }
            // Every path that reaches here hands the label (possibly empty) to the activity and
            // clears the back stack to the bag list.
            if (TakeAction == null)
            {
                ((HomeActivity)_activity).SetClosePolyBagPrintData(CartonLabelImage);
                ((HomeActivity)_activity).NavigateandClearBackstack(EFragmentIdentifier.PpATNBagList);
            }
            else
            {
                TakeAction.SetClosePolyBagPrintData(CartonLabelImage);
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PpATNBagList);
            }
        }
        /// <summary>
        /// Decodes the Base64 label into a bitmap and passes it, as a one-item list, to the base
        /// Print. If the bytes do not decode to a bitmap, it returns without printing, and any
        /// exception is logged rather than rethrown.
        /// </summary>
        private void GenerateGIFPNGAndPrint(string pngBase64String, Android.Content.Context context)
        {
            try
            {
                byte[] imageBytes = Android.Util.Base64.Decode(pngBase64String, Android.Util.Base64Flags.Default);
                Bitmap bitmap = BitmapFactory.DecodeByteArrayAsync(imageBytes, 0, imageBytes.Length).Result;
                if (bitmap == null)
                {
                    return;
                }

                List<Bitmap> bitmaps = new List<Bitmap>();

                if (bitmaps != null)
                {
                    bitmaps.Add(bitmap);
                    Print(context, "CloseBagDetailsForStickerPrint", bitmaps);
                }
            }
            catch (Exception ex)
            {
                Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<ILogger>(App.Container).Log(LogLevel.Error, $"CloseBagDetailsForSticker-> GenerateGIFPNGAndPrint error: " + ex.InnerException);
            }
        }

        /// <summary>
        /// Sends the raw label text as a one-item list to the base Print, but only when the text is
        /// not blank.
        /// </summary>
        private void PrintZPLEPLLabelOnline(string labelString, FragmentActivity _activity)
        {
            if (!string.IsNullOrEmpty(labelString) && labelString.Trim().Length > 0)
            {
                List<string> labelStrings = new List<string>();
                labelStrings.Add(labelString);
                Print(_activity, "CloseBagDetailsForStickerZPLEPLPrint", labelStrings, false);
            }
        }

        /// <summary>
        /// In demo mode the footer shows the demo text in red. Otherwise it shows the sync-timer
        /// prefix followed by the next refresh time, or nothing when that time is empty.
        /// </summary>
        public void SetTextForSyncTimer(View contentView)
        {
            TextView timerTextView;
            if (App.IsDemoRunning)
            {
                timerTextView = (TextView)contentView.FindViewById(Resource.Id.fragment_content_footer_timer_textview);
                timerTextView.Text = GetString(Resource.String.demo_version_text);
                timerTextView.SetTextColor(Android.Graphics.Color.Red);
                // The dimension resource is in pixels, and dividing by density turns it into sp
                // for SetTextSize. For example, 24 px at density 2.0 gives 12 sp.
                timerTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.demo_version_text_size) / Resources.DisplayMetrics.Density);
            }
            else
            {
                timerTextView = (TextView)contentView.FindViewById(Resource.Id.fragment_content_footer_timer_textview);
                if (timerTextView != null)
                {
                    // Example: a refresh time of "10:30" produces the footer string, a space, then
                    // "10:30". An empty time leaves the footer blank.
                    timerTextView.Text = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.fragment_content_footer_text_sync_timer) + " " + "{0}", DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetNextRefreshTime()) : string.Empty;
                    timerTextView.SetTextColor(new Android.Graphics.Color(Activity.GetColor(Resource.Color.text_gray)));
                    timerTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.sync_timer_text_size) / Resources.DisplayMetrics.Density);
                }
            }
        }
    }
}
