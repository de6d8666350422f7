/*
 * Prints the consolidated return label of the first scanned package without showing any view:
 * OnCreateView returns null and all the work runs in OnCreate. OnCreate takes the scanned package
 * list from the shared ProcessData, then PrintLabel picks a path from the access point's label
 * format. A GIF label is a base64 image decoded into a bitmap, while ZPL and EPL labels are passed
 * on as text; both go to the base class Print method. When the partial-success flag is set, the
 * shared scanned list is cleared afterwards.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Color = Android.Graphics.Color;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class PrintFragment : BaseFragment
    {
        #region variable declarations

        private Android.Widget.Button mPrintButton;
        private ProcessData processData;
        private List<ScanDetails> scannedItemList = null;
        /// <summary>
        /// Must be set before the fragment's OnCreate runs, because that is when PrintLabel reads
        /// it.
        /// </summary>
        public bool IsCalledFromConsolidatedReturPartialSuccessDialog;
        #endregion variable declarations

        #region PrintFragment - OnCreate

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            processData = TakeAction.GetProcessData();
            scannedItemList = processData.mScannedPackagesList;
            PrintLabel();
        }

        #endregion PrintFragment - OnCreate

        #region OnCreateView

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {            
            return null;
        }

        #endregion OnCreateView

        #region OnResume

        public override void OnResume()
        {
            base.OnResume();

        }

        #endregion OnResume

        #region PrintLabel

        private void PrintLabel()
        {
            //Check Label Format for Laser Printer
            if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.Gif))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.I, "ConsolidatedReturnsFragment-> AP supports laser printing. proceeding with laser");
                // Only the first scanned item's label is printed; nothing prints when it has no
                // consolidated data or an empty label image.
                if (scannedItemList.FirstOrDefault().ConsolidatedData != null && !string.IsNullOrEmpty(scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.LabelImage))
                    GenerateGIFPNGAndPrint(scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.LabelImage);
            }
            //Check Label Format for Zebra Printers.
            else if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.Zpl) || Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.Epl))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.I, "ConsolidatedReturnsFragment-> AP supports Thermal printing. proceeding with EPL/ZPL");
                if (scannedItemList.FirstOrDefault().ConsolidatedData != null && !string.IsNullOrEmpty(scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.LabelImage))
                    PrintZPLEPLLabelOnline(scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.LabelImage);
            }
            // Clearing comes after the print calls return, so the label has already been read from
            // the list before it is emptied.
            if (IsCalledFromConsolidatedReturPartialSuccessDialog)
            {
                TakeAction.GetProcessData().mScannedPackagesList.Clear();
            }
        }

        #endregion PrintLabel

        #region GenerateGIFPNGAndPrint

        private void GenerateGIFPNGAndPrint(string pngBase64String)
        {
            try
            {
                byte[] imageStream = Android.Util.Base64.Decode(pngBase64String, Android.Util.Base64Flags.Default);
                // .Result blocks until the bitmap is decoded; BitmapFactory yields null for bytes
                // it cannot decode, and PrintCode then does nothing.
                PrintCode(Android.Graphics.BitmapFactory.DecodeByteArrayAsync(imageStream, 0, imageStream.Length).Result);
            }
            catch (System.Exception e)
            {
                // Failures that surface through .Result arrive wrapped in an AggregateException,
                // whose InnerException carries the underlying decode error that is logged here.
                App.Container.Resolve<ILogger>().Log(LogLevel.E, "ConsolidatedReturnsFragment-> GenerateGIFPNGAndPrint error: " + e.InnerException);
            }
        }

        #endregion GenerateGIFPNGAndPrint

        #region PrintCode

        private void PrintCode(Android.Graphics.Bitmap bitmap)
        {
            if (bitmap == null) return;
            // Print takes a list of bitmaps, so the single label is wrapped in a one-item list
            // under its print job name.
            List<Android.Graphics.Bitmap> _images = new List<Android.Graphics.Bitmap>();
            if (_images != null)
            {
                _images.Add(bitmap);
                Print(Activity, "ConsolidatedReturnQRCodePrint", _images);
            }
        }

        #endregion PrintCode       

        #region PrintZPLEPLLabelOnline

        private void PrintZPLEPLLabelOnline(string labelString)
        {
            if (!string.IsNullOrEmpty(labelString))
            {
                // The raw label text goes as a one-item string list to the string-list overload of
                // Print.
                List<string> _barcode = new List<string>();
                _barcode.Add(labelString);
                Print(Activity, "ConsolidateZPLEPLPrint", _barcode, false);
            }
        }
        #endregion PrintZPLEPLLabelOnline
        #region LoadPrintData
        /// <summary>
        /// Reads a text resource embedded in the RetailApp assembly into a string; a resource name
        /// is chosen only for the GIF label format.
        /// </summary>
        private string LoadPrintData()
        {
            string consolidatedInfo = string.Empty;
            Assembly assm = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
            string resourceName = "";
            if (Utility.GetAccessPointDetails().LabelFormat == LabelFormat.Gif)
            {
                resourceName = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoShippingLabelString_GIF.txt";
            }
            using (Stream stream = assm.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                consolidatedInfo = reader.ReadToEnd();
            }
            return consolidatedInfo;
        }
        #endregion 
    }
}
