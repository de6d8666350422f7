/*
 * Collects a carton's dimensions and weight for a set of return authorizations, closes the carton
 * through the consolidation manager, and prints the label that comes back. OnCreate and
 * OnSaveInstanceState carry the title, RMA ids and sort type across a rebuild of the fragment.
 * OnCreateView builds the form and adds unit suffixes to its labels based on the access point's
 * country. BtnPrint_Click checks the network, sends the close call, and picks a bitmap or ZPL/EPL
 * print path from the access point's label format. It then hands the label to TakeAction and
 * navigates to the close-bag screen; any error is shown in a dialog and keeps the user on the
 * form.
 */
namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    using System;
    using System.Collections.Generic;
    using System.Runtime;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;
    using Android.Views;
    using Android.Views.InputMethods;
    using Android.Widget;
    using Microsoft.Practices.Unity;
    using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
    using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
    using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
    using DALSALOR.AccessPoint.RetailApp.Interface;
    using DALSALOR.AccessPoint.RetailApp.Models;
    using DALSALOR.AccessPoint.RetailApp.Utils;
    using DALSALOR.AccessPoint.RetailApp.Webservice;
    using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

    public class ReturnManagementBagDetails : BaseFragment
    {
        View rootView;
        CustomTextView txtPageTitle;
        CustomButton btnPrint;

        string title = string.Empty;
        string cartonSortType = string.Empty;
        /// <summary>
        /// Holds the label string from the close response, or an empty string when the response
        /// carries none; the same value is printed and passed to
        /// TakeAction.SetClosePolyBagPrintData.
        /// </summary>
        public string CartonLabelImage;
        /// <summary>
        /// May be null: the parameterless constructor leaves it unset, and OnCreate restores null
        /// when the bundle has no list. It is sent unchanged with the carton close call.
        /// </summary>
        public List<string> rmaIdList = null;

        EditText txtLength;
        EditText txtWidth;
        EditText txtHeight;
        EditText txtWeight;

        /// <summary>
        /// The title, RMA ids and sort type are kept in fields, and in the saved instance state for
        /// a rebuilt fragment, and passed unchanged to the carton close call.
        /// </summary>
        public ReturnManagementBagDetails(string _title, List<string> _rmaIdList, string _cartonSortType)
        {
            title = _title;
            rmaIdList = _rmaIdList;
            cartonSortType = _cartonSortType;
        }

        /// <summary>
        /// Android rebuilds fragments through a parameterless constructor, so in that case the
        /// fields are filled from the bundle in OnCreate rather than here.
        /// </summary>
        public ReturnManagementBagDetails()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The bundle is null on first creation, and the values set by the constructor are
            // kept.
            if (savedInstanceState != null)
            {
                title = savedInstanceState.GetString("ReturnManagementBagDetails.title");
                var ids = savedInstanceState.GetStringArrayList("ReturnManagementBagDetails.rmaIdList");
                // The bundle returns an IList, which is copied into a List<string> to fit the
                // field; an absent list stays null.
                rmaIdList = ids != null ? new List<string>(ids) : null;
                cartonSortType = savedInstanceState.GetString("ReturnManagementBagDetails.cartonSortType");
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("ReturnManagementBagDetails.title", title);
            outState.PutStringArrayList("ReturnManagementBagDetails.rmaIdList", rmaIdList);
            outState.PutString("ReturnManagementBagDetails.cartonSortType", cartonSortType);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            rootView = inflater.Inflate(Resource.Layout.return_management_bag_details_layout, container, false);
             TextView DimensionLengthTxt = rootView.FindViewById<TextView>(Resource.Id.bagLengthTitleTextview);
            TextView DimensionWidthTxt = rootView.FindViewById<TextView>(Resource.Id.bagWidthTitleTextiew);
            TextView DimensionHeightTxt = rootView.FindViewById<TextView>(Resource.Id.bagHeightTitleTexiview);
            TextView DimensionWeightTxt = rootView.FindViewById<TextView>(Resource.Id.bagWeightTitleTextView);

            txtLength = rootView.FindViewById<EditText>(Resource.Id.editTextBoxLength);
            txtWidth = rootView.FindViewById<EditText>(Resource.Id.editTextBoxWidth);
            txtHeight = rootView.FindViewById<EditText>(Resource.Id.editTextBoxHeight);
            txtWeight = rootView.FindViewById<EditText>(Resource.Id.editTextBoxWeight);

            // The four inputs can be edited only when the access point's ScaleIndicator is true.
            // When they are disabled they are usually left blank, and blank text parses to 0 at
            // print time.
            var accessPoint = Utility.GetAccessPointDetails();
            txtLength.Enabled = accessPoint.ScaleIndicator;
            txtWidth.Enabled = accessPoint.ScaleIndicator;
            txtHeight.Enabled = accessPoint.ScaleIndicator;
            txtWeight.Enabled = accessPoint.ScaleIndicator;

            var countryCode = Utility.GetAccessPointDetails().CountryCode;
            CountryUOM weightDimension = Utility.GetCountryUOMWeightDimension(countryCode);
            // With no UOM entry for the country, the labels keep their layout text and get no unit
            // suffix. Otherwise each label gets its resource text plus the unit in parentheses,
            // for example " (cm)" for the three dimensions and the weight unit for weight.
            if (weightDimension != null)
            {
                DimensionLengthTxt.Text = GetString(Resource.String.label_length) + " (" + weightDimension.UOMDimension + ")";
                DimensionWidthTxt.Text = GetString(Resource.String.label_width) + " (" + weightDimension.UOMDimension + ")";
                DimensionHeightTxt.Text = GetString(Resource.String.label_height) + " (" + weightDimension.UOMDimension + ")";
                DimensionWeightTxt.Text = GetString(Resource.String.label_weight) + " (" + weightDimension.UOMWeight + ")";

            }
            SetTextForSyncTimer(rootView);
            txtPageTitle = rootView.FindViewById<CustomTextView>(Resource.Id.txtPageTitle);
            btnPrint = rootView.FindViewById<CustomButton>(Resource.Id.btnPrint);
            btnPrint.Click += BtnPrint_Click;
            txtPageTitle.Text = title;
            // The floating button is hidden and the scanner is turned off while this form is
            // shown.
            TakeAction.FabButtonVisibility(ViewStates.Gone);
            TakeAction.DisableScannerDevice();
            return rootView;
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is sent when offline; the dialog is built on the UI thread and only offers
            // OK.
            if (!Droid.Helpers.NetworkConnectivityHelper.IsConnected(this.Activity))
            {
                Activity.RunOnUiThread(() =>
                    {
                        CustomAlertDialog AlertDialog = new CustomAlertDialog(this.Activity);
                        AlertDialog.SetupTitle(Activity.Resources.GetString(Resource.String.msg_error));
                        AlertDialog.SetupMessage(Activity.Resources.GetString(Resource.String.err_msg_generic_network));
                        AlertDialog.SetupPositiveButton(Activity.Resources.GetString(Resource.String.label_Ok),
                            new EventHandler((senderAlert, args) =>
                            {
                                AlertDialog.Dismiss();
                            }));
                        AlertDialog.Create();
                        AlertDialog.Show();
                    });
                return;
            }

            int conversionBuffer = 0;
            // conversionBuffer is reused for every TryParse. Blank or non-integer text gives 0:
            // "12" becomes 12, but "2.5" or "" become 0, because int.TryParse accepts whole
            // numbers only.
            int weight = int.TryParse(txtWeight.Text, out conversionBuffer) ? conversionBuffer : 0;
            var accessPoint = Utility.GetAccessPointDetails();
            var weightDimension = Utility.GetCountryUOMWeightDimension(accessPoint.CountryCode);
            // Uom is "CENTIMETER" only when the country's dimension unit is "cm" in any letter
            // case. Any other unit, or a missing country entry, gives "INCH".
            var dimension = new CartonDimension()
            {
                Uom = weightDimension != null && weightDimension.UOMDimension.ToLower().Equals("cm") ? "CENTIMETER" : "INCH",
                Length = int.TryParse(txtLength.Text, out conversionBuffer) ? conversionBuffer : 0,
                Width = int.TryParse(txtWidth.Text, out conversionBuffer) ? conversionBuffer : 0,
                Height = int.TryParse(txtHeight.Text, out conversionBuffer) ? conversionBuffer : 0
            };

            var consolidationManager = App.Container.Resolve<IConsolidationManager>();
            // The result is read right after this call returns. The weight unit is "KILOGRAM" when
            // the country's weight unit is "kg" in any case, otherwise "POUND", which also covers
            // a missing entry. The empty, false and null arguments fill parameters this close call
            // does not use here.
            var result = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.CARTON_CLOSE, "", null, false, null, cartonSortType,
                false, rmaIdList, weight, weightDimension != null && weightDimension.UOMWeight.ToLower().Equals("kg") ? "KILOGRAM" : "POUND", dimension);

            if (result != null)
            {
                if (!result.IsSuccessResponse)
                {
                    Activity.RunOnUiThread(() =>
                    {
                        CustomAlertDialog AlertDialog = new CustomAlertDialog(this.Activity);
                        AlertDialog.SetupTitle(Activity.Resources.GetString(Resource.String.msg_error));

                        // A message mapped from the error code takes precedence. Without one, the
                        // server text is followed by the code, for example ErrorMessage "Bad" and
                        // code 42 give "Bad[Error Code : 42]".
                        string message = Droid.Helpers.UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(result.ErrorCode, Activity.Resources);

                        if (string.IsNullOrEmpty(message))
                        {
                            message = result.ErrorMessage + "[Error Code : " + result.ErrorCode + "]";
                        }

                        AlertDialog.SetupMessage(message);
                        AlertDialog.SetupPositiveButton(Activity.Resources.GetString(Resource.String.label_Ok),
                            new EventHandler((senderAlert, args) =>
                            {
                                AlertDialog.Dismiss();
                            }));
                        AlertDialog.Create();
                        AlertDialog.Show();
                    });
                    return;
                }
            }
            // A failed or missing response leaves the user on this screen with the entered values,
            // for another Print.
            if (result == null)
            {
                return;
            }

            // The label is cleared before reading the response, so a response without one leaves
            // an empty string. The print, store and navigate steps below still run in that case.
            CartonLabelImage = string.Empty;
            if (result != null && result.ResponseData != null)
            {
                CartonLabelImage = result.ResponseData.CartonLabelImage;
                // Only the exact, case-sensitive string "true" turns smart pickup visibility on.
                // This code never turns it off.
                if (result.ResponseData.PickupIndicator != null && result.ResponseData.PickupIndicator == "true")
                    Utility.SmartPickupVisibility = true;
            }

            // A label format other than these three prints nothing, but the label is still stored
            // and the navigation below still runs.
            if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.GRAPHICIMAGE))
            {
                GenerateGIFPNGAndPrint(CartonLabelImage);
            }
            else if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.ZPLIIGRAPHICIMAGE) ||
                            Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.EPL_GRAPHICIMAGE))
            {
                PrintZPLEPLLabelOnline(CartonLabelImage);
            }
            // The label is stored before navigating so the close-bag screen can use it. Clearing
            // the back stack removes this form from the stack.
            TakeAction.SetClosePolyBagPrintData(CartonLabelImage);
            TakeAction.NavigateandClearBackstack(Droid.Utils.EFragmentIdentifier.CloseBag);
        }

        /// <summary>
        /// The label is decoded from base64 into bytes and then into a bitmap, and the async decode
        /// is waited on with Result. Any exception, for example from malformed base64, is logged
        /// and caught, so the caller still goes on to store the label and navigate without
        /// printing.
        /// </summary>
        private void GenerateGIFPNGAndPrint(string pngBase64String)
        {
            try
            {
                byte[] bitmapData = Android.Util.Base64.Decode(pngBase64String, Android.Util.Base64Flags.Default);
                var imageBitMap = Android.Graphics.BitmapFactory.DecodeByteArrayAsync(bitmapData, 0, bitmapData.Length).Result;
                PrintCode(imageBitMap);
            }
            catch (Exception ex)
            {
                var _logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                _logger.Log(LogLevel.ERROR, "ReturnsMangementBagDetails-> GenerateGIFPNGAndPrint error: " + ex.InnerException?.ToString());
            }
        }

        /// <summary>
        /// An empty label skips printing. Otherwise the label text is sent to Print as a one-item
        /// list.
        /// </summary>
        private void PrintZPLEPLLabelOnline(string labelString)
        {
  
            if (!string.IsNullOrEmpty(labelString))
            {
                List<string> acceptedList = new List<string>();
                acceptedList.Add(labelString);

                this.Print(Activity, "ReturnManagementBagDeatilsZPLEPLPrint", acceptedList, false);
            }

        }


        /// <summary>
        /// A null bitmap, which can come from undecodable bytes, prints nothing. Otherwise it is
        /// wrapped in a one-item list under the "ClosePolyBagPrint" name.
        /// </summary>
        void PrintCode(Android.Graphics.Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return;
            }

            List<Android.Graphics.Bitmap> bitmaps = new List<Android.Graphics.Bitmap>();

            if (bitmaps != null)
            {
                bitmaps.Add(bitmap);
                this.Print(Activity, "ClosePolyBagPrint", bitmaps);
            }
        }

        /// <summary>
        /// In demo mode the timer text shows the demo label in red. Otherwise it shows the "sync
        /// in" text with the next refresh time, or is empty when no refresh time is set. The text
        /// size is the dimension in pixels divided by screen density, used as sp: a 32 px dimension
        /// at density 2 gives 16 sp.
        /// </summary>
        public void SetTextForSyncTimer(View contentView)
        {
            if (App.IsDemoRunning)
            {
                TextView txtSyncTimer = (TextView)contentView.FindViewById(Resource.Id.txtSyncTimer);
                txtSyncTimer.Text = GetString(Resource.String.lbl_DemoMode);
                txtSyncTimer.SetTextColor(Android.Graphics.Color.Red);
                txtSyncTimer.SetTextSize(Android.Util.ComplexUnitType.Sp, (Resources.GetDimension(Resource.Dimension.screen_text_size_normal) / Resources.DisplayMetrics.Density));
            }
            else
            {
                TextView txtSyncTimer = (TextView)contentView.FindViewById(Resource.Id.txtSyncTimer);
                if (txtSyncTimer != null)
                {
                    txtSyncTimer.Text = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetNextRefreshTime() != string.Empty ?
                                                String.Format(Resources.GetString(Resource.String.lbl_SyncIn) + " {0}", DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetNextRefreshTime()) :
                                                string.Empty;
                    txtSyncTimer.SetTextColor(new Android.Graphics.Color(Activity.GetColor(Resource.Color.dalsalor_font_color_muddy_brown_A100)));
                    txtSyncTimer.SetTextSize(Android.Util.ComplexUnitType.Sp, (Resources.GetDimension(Resource.Dimension.screen_text_size_small_2) / Resources.DisplayMetrics.Density));
                }
            }
        }
    }
}
