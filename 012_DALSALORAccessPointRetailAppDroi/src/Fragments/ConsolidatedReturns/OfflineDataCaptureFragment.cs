/*
 * Collects a customer's name and contact for a scanned consolidated-return package, then prints a
 * drop-off receipt and stores the record. OnCreate pulls the shared process data and its scanned
 * package list, and OnCreateView wires the print button and shows the first package's barcode.
 * PrintAction checks both fields, builds a ConsolidationOfflineData record and picks a print path
 * from the access point's label format. Laser printing goes through a QR bitmap and a one-page PDF
 * drawn by the nested ConsolidationPrintAdapter, while ZPL/EPL printing sends a Base64-encoded
 * command string. The screen then clears the process data, returns to Home and, outside demo mode,
 * saves the record through IConsolidationManager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Print;
using Android.Print.Pdf;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    public class OfflineDataCaptureFragment : BaseFragment
    {
        View rootView;
        Button printBtn;
        Models.ProcessData processData;
        /// <summary>
        /// Scanned packages from the shared process data; only the first entry's barcode and scan
        /// time are used.
        /// </summary>
        List<ScanDetails> item;
        EditText contactNameET;
        EditText contactMethodET;
        TextView contactMethodTV;
        public OfflineDataCaptureFragment()
        {
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Read in OnCreate so the list is already set when OnCreateView and PrintAction use
            // it.
            processData = TakeAction.GetProcessData();
            item = processData.mScannedPackagesList;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.fragment_offline_data_capture, container, false);
            printBtn = rootView.FindViewById<Button>(Resource.Id.capturePrintBtn);
            printBtn.Click += PrintAction;

            TextView trackingNoTV = rootView.FindViewById<TextView>(Resource.Id.trackingNoTV);

            contactMethodTV = rootView.FindViewById<TextView>(Resource.Id.privacyTV);
            // Builds a two-line label, the contact text above "(optional)" in brackets.
            contactMethodTV.Text = Resources.GetString(Resource.String.contact) + "\n" + "(" + Resources.GetString(Resource.String.optional) + ")";

            contactNameET = rootView.FindViewById<EditText>(Resource.Id.contactNameET);
            contactMethodET = rootView.FindViewById<EditText>(Resource.Id.contactET);

            // Only when a package list exists does the screen show the first barcode and call
            // SetPopIsRequired(true).
            if (item != null)
            {
                trackingNoTV.Text = item.FirstOrDefault().Barcode.Code;
                TakeAction.SetPopIsRequired(true);
            }
            return rootView;
        }
        public override void OnResume()
        {
            base.OnResume();
            // Runs on every resume so the next-refresh time shown is current whenever the screen
            // comes back.
            RefreshSyncTime();
        }
        private void PrintAction(object sender, EventArgs e)
        {
            // The name is checked before the contact, so each tap shows at most one error popup.
            if (string.IsNullOrEmpty(contactNameET.Text))
            {
                ShowErrorPopup(Resources.GetString(Resource.String.enterContactName));
                return;
            }
            else if (string.IsNullOrEmpty(contactMethodET.Text))
            {
                ShowErrorPopup(Resources.GetString(Resource.String.emailPhone));
                return;
            }
            // With no scanned packages, a tap that passes validation does nothing further.
            if (item != null && item.Count > 0)
            {
                ConsolidationOfflineData consolidateData = new ConsolidationOfflineData
                {
                    ProgramValue = Resources.GetString(Resource.String.consolidatedReturn),
                    TrackingNumber = item.FirstOrDefault().Barcode.Code,
                    DropOffTime = item.FirstOrDefault().ScanTime.ToString(),
                    CustomerName = contactNameET.Text ?? string.Empty,
                    CustomerContact = contactMethodET.Text ?? string.Empty,
                    LabelFormat = Utility.GetAccessPointDetails().LabelFormat,
                    UploadStatus = false,
                    NetworkMode = NetworkMode.Online
             
                };
                // A label format other than laser, ZPL or EPL prints nothing, but the data is
                // still cleared and the record still saved.
                if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.LFMLaser))
                {
                    GenerateLaserPrintCodeAndPrint(consolidateData);
                }
                else if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.LFMZPL) || Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.LFMEPL))
                {
                    PrintZPLEPLLabel(Utility.CreateConsolidatedReturnZPL_EPL_PrintString(consolidateData));
                }
                // Clearing here is safe for printing because consolidateData already holds the
                // strings it needs.
                TakeAction.ClearProcessData();
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                // Demo mode returns after navigation, so nothing is saved.
                if (App.IsDemoRunning)
                    return;
                // Resolved from the Unity container; a null result skips saving without an error.
                var c = App.Container.Resolve<IConsolidationManager>();
                if (c != null)
                {
                    c.SaveOfflineConsolidatedItemInDB(consolidateData);
                }
            }
        }

        /// <summary>
        /// One-button error dialog whose OK handler only dismisses it.
        /// </summary>
        private void ShowErrorPopup(string message)
        {
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(GetString(Resource.String.error));
            mAlertDialog.SetupMessage(message);
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
                return;
            });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        /// <summary>
        /// An empty or null label string skips printing.
        /// </summary>
        private void PrintZPLEPLLabel(string labelString)
        {
            if (!string.IsNullOrEmpty(labelString))
            {
                // Convert label ZPL or EPL string response to bytes array
                var bytesZPLEPLStream = System.Text.Encoding.UTF8.GetBytes(labelString);

                // Convert byte arrays to base64 strings
                var base64ZPLEPLString = System.Convert.ToBase64String(bytesZPLEPLStream);

                // Print takes a list, so the single Base64 label is wrapped in one.
                var printStrings = new List<string> { base64ZPLEPLString };

                // Print the label
                Print(Activity, "ConsolidateZPLEPLPrint", printStrings, false);
            }
        }

        /// <summary>
        /// Encodes the tracking number as a QR code, converts it to a bitmap and hands it to the
        /// PDF print path; an empty tracking number stops before any encoding.
        /// </summary>
        private void GenerateLaserPrintCodeAndPrint(ConsolidationOfflineData printData)
        {
            if (string.IsNullOrEmpty(printData.TrackingNumber)) return;
            ZXing.Common.BitMatrix bitMatrix = null;
            var width = 325;
            var height = 355;
            bitMatrix = new ZXing.MultiFormatWriter().encode(printData.TrackingNumber, ZXing.BarcodeFormat.QR_CODE, width, height);

            // Uses the matrix's own size rather than the requested 325 by 355 to size the pixel
            // buffer.
            int w = bitMatrix.Width;
            int h = bitMatrix.Height;
            // Row-major buffer: pixel (x, y) sits at y * w + x, so with w = 325 the pixel (2, 1)
            // is at index 327.
            var pixels = new int[w * h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    if (bitMatrix[x, y])
                    {
                        // The ARGB literal is larger than int.MaxValue, so it goes through long
                        // and is cast to int, keeping the same bits as a negative int; set modules
                        // become opaque black.
                        pixels[y * w + x] = (int)System.Convert.ToInt64(0xff000000);
                    }
                    else
                    {
                        // Unset modules become opaque white in the same ARGB packing.
                        pixels[y * w + x] = (int)System.Convert.ToInt64(0xffffffff);
                    }
                }
            }
            // Argb8888 matches the packed ARGB ints; SetPixels uses w as the stride, copying the
            // whole buffer.
            var qrBitmap = Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);
            qrBitmap.SetPixels(pixels, 0, w, 0, 0, w, h);

            GeneratePDFAndPrint(qrBitmap, printData);
            TakeAction.ClearProcessData();
        }
        private void GeneratePDFAndPrint(Bitmap bitmap, ConsolidationOfflineData printData)
        {
            // The system print service shows the print dialog and pulls pages from the adapter.
            var printManager = (PrintManager)Activity.GetSystemService(Context.PrintService);
            ConsolidationPrintAdapter printadapter = new ConsolidationPrintAdapter(Activity, bitmap, printData);
            printManager.Print("DALSALORPrint", printadapter, null);
        }

        private string tempBase64PNGImageString = "iVBORw0KGgoAAAANSUhEUgAAARwAAAAyAQMAAAC06/ZRAAAABlBMVEX///8AAABVwtN+AAAACXBIWXMAAA7EAAAOxAGVKw4bAAAA1UlEQVQ4jWP4Txh8YGhgIAgERhURryiT8+yNzUuePZ28eUtZz8vbm6e8OTfTWs/v7EnLzdOsDowqGlU0UIqol8apr0jiz4fDx2dutvnz8fGB83J1BlgVWfDOPJZzc3Ma72yzxJubEwqwKoqQbDqWc14uQXK2GfPBzTUbsFtn+OFY7nm5Ggnp8mPnzdOwWyeROOPwu2M8aQbF23IO7mbDoejgjAM5IEWHzfIPbsat6BhIUWKzWQLQ/dgV1f35/Pl4G49N4k9QENj8waoIFxhVRKwiYipFAJE97PZiJbLQAAAAAElFTkSuQmCC";

        private void GenerateDemoLabelPrint()
        {
            // Decodes tempBase64PNGImageString into bytes and blocks on the async bitmap decode
            // through Result.
            byte[] bytes = Android.Util.Base64.Decode(tempBase64PNGImageString, Android.Util.Base64Flags.Default);
            PrintCode(BitmapFactory.DecodeByteArrayAsync(bytes, 0, bytes.Length).Result);
        }

        /// <summary>
        /// A null bitmap returns without printing; otherwise it is sent as a one-item list.
        /// </summary>
        private void PrintCode(Bitmap bitmap)
        {
            if (bitmap == null) return;
            var printBitmaps = new List<Bitmap>();
            if (printBitmaps != null)
            {
                printBitmaps.Add(bitmap);
                Print(Activity, "ConsolidatedReturnQRCodePrint", printBitmaps);
            }
        }
        public override void RefreshSyncTime()
        {
            // Skips the update when the fragment is detached or its view has not been created yet,
            // because the lookup below needs rootView.
            if (this != null && Activity != null && rootView != null && IsAdded)
            {
                CustomTextView syncTV = (CustomTextView)rootView.FindViewById(Resource.Id.syncTV);
                // An empty refresh time clears the label instead of showing the "next" prefix with
                // no value.
                syncTV.Text = (Utility.GetNextRefreshTime() != string.Empty) ? string.Format(Resources.GetString(Resource.String.next) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
            }
        }
        /// <summary>
        /// Print adapter that turns one record and its QR bitmap into a one-page PDF. OnLayout
        /// creates docToPrint, and OnWrite draws, writes and disposes it, so each OnWrite needs an
        /// OnLayout before it.
        /// </summary>
        public class ConsolidationPrintAdapter : PrintDocumentAdapter
        {
            readonly Context context;
            PrintedPdfDocument docToPrint;
            Bitmap code;
            ConsolidationOfflineData dataToPrint;
            public ConsolidationPrintAdapter(Context context, Bitmap CodeImage, ConsolidationOfflineData data)
            {
                this.context = context;
                code = CodeImage;
                dataToPrint = data;
            }

            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
            {
                docToPrint = new PrintedPdfDocument(context, newAttributes);
                // Return print information to print framework
                PrintDocumentInfo info = new PrintDocumentInfo
                    .Builder("Consolidation print")
                    .SetContentType(PrintContentType.Document)
                    .SetPageCount(1)
                    .Build();
                // Passing true reports that the layout changed, so the print framework asks for a
                // fresh write.
                callback.OnLayoutFinished(info, true);
            }

            public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
            {
                // The page size is fixed at 660 by 800 whatever the chosen attributes, and only
                // page 1 is drawn even though the requested ranges are reported back as written.
                var pageInfo = new PdfDocument.PageInfo.Builder(660, 800, 1).Create();
                PdfDocument.Page p = docToPrint.StartPage(pageInfo);
                DrawContent(p);
               docToPrint.FinishPage(p);
                //  Write PDF document to file
                WritePrintedPdfDoc(destination);
                // The document is disposed after each write, which is why OnLayout must build a
                // new one.
                docToPrint.Close();
                docToPrint.Dispose();
                callback.OnWriteFinished(pages);
            }

            /// <summary>
            /// Draws the receipt in fixed page coordinates: a border, the QR bitmap with its
            /// top-left corner at (160, 130), a title, wrapped instructions, two rules and a
            /// two-column block of labels and values.
            /// </summary>
            private void DrawContent(PdfDocument.Page myPage)
            {
                Paint paint = new Paint();
                TextPaint textPaint = new TextPaint();
                Canvas c = myPage.Canvas;
                int canvasWidth = c.Width;
                int canvasHeight = c.Height;
                Paint myPaint = new Paint();
                myPaint.SetStyle(Paint.Style.Stroke);
                myPaint.StrokeWidth = 10;
                // The 10-unit stroke is centred on the page edges, so half of the border falls
                // outside the canvas.
                c.DrawRect(new Rect(0, 0, canvasWidth, canvasHeight), myPaint);
                var leftMargin = 45f;
                c.DrawBitmap(code,160,130,paint);

                //Paint Title of consolidation return
                paint.SetTypeface(Typeface.Create(Typeface.Default, TypefaceStyle.Bold));
                paint.TextSize = 32;
                paint.Color = Color.Black;
                c.DrawText(context.Resources.GetString(Resource.String.consolidatedReturnTitle), leftMargin- 10f, 50f, paint);                                          
                                      
                textPaint.SetTypeface(Typeface.Create(Typeface.Default, TypefaceStyle.Normal));
                textPaint.TextSize = 25;
                textPaint.Color = Color.Black;
                var instructions = context.Resources.GetString(Resource.String.consolidatedReturnInstructions);
                // Wraps the instructions to the canvas width minus 20.
                var instructionLayout = new StaticLayout(instructions, textPaint, canvasWidth-20, Layout.Alignment.AlignNormal, 1.0f, 0, false);
                // Save and Restore keep the translation local, so later drawing uses page
                // coordinates again.
                c.Save();
                c.Translate(leftMargin - 10f, 90f);
                instructionLayout.Draw(c);
                c.Restore();                

                paint.SetTypeface(Typeface.Create(Typeface.Default, TypefaceStyle.Normal));
                paint.TextSize = 25;
                paint.Color = Color.Black;
                paint.StrokeWidth = 5;
                c.DrawLine(0, 160f, canvasWidth, 160f, paint);               
                c.DrawLine(0, 450f, canvasWidth, 450f, paint);               
                string colon = ":";
                paint.SetTypeface(Typeface.Create(Typeface.Default, TypefaceStyle.Bold));
                paint.TextSize = 25;
                paint.Color = Color.Black;
                // Labels sit at x = 45 and values at x = 330 on the rows at y = 500, 540, 580, 630
                // and 670, with "(OPTIONAL)" at 696 below the contact label.
                c.DrawText(context.Resources.GetString(Resource.String.programLabel).ToUpper() + colon, leftMargin, 500f, paint);
                c.DrawText(context.Resources.GetString(Resource.String.trackingNo)+ colon, leftMargin, 540f, paint);
                c.DrawText(context.Resources.GetString(Resource.String.dateTime).ToUpper() + colon, leftMargin, 580f, paint);
                c.DrawText(context.Resources.GetString(Resource.String.name).ToUpper() + colon, leftMargin, 630f, paint);
                c.DrawText(context.Resources.GetString(Resource.String.contactLabel)+ colon, leftMargin, 670f, paint);
                c.DrawText("(" + context.Resources.GetString(Resource.String.optional).ToUpper() + ")", leftMargin, 696f, paint);

                paint.TextSize = 28;
                paint.SetTypeface(Typeface.Create(Typeface.Default, TypefaceStyle.Normal));
                c.DrawText(dataToPrint.ProgramValue.ToUpper(), 330f, 500f, paint);
                c.DrawText(dataToPrint.TrackingNumber, 330f, 540f, paint);
                c.DrawText(dataToPrint.DropOffTime, 330f, 580f, paint);
                paint.TextSize = 26;
                // Only the name and program values are upper-cased; the contact is printed as
                // entered.
                c.DrawText(dataToPrint.CustomerName.ToUpper(), 330f, 630f, paint);
                c.DrawText(dataToPrint.CustomerContact, 330f, 670f, paint);

            }
            private void WritePrintedPdfDoc(ParcelFileDescriptor destination)
            {
                // Writes the PDF into a MemoryStream first, then copies the whole byte array to
                // the destination file descriptor.
                var stream = new Java.IO.FileOutputStream(destination.FileDescriptor);
                var output = new OutputStreamInvoker(stream);
                using (MemoryStream ms = new MemoryStream())
                {
                    docToPrint.WriteTo(ms);
                    output.Write(ms.ToArray(), 0, (int)ms.Length);
                }
            }
        }

    }
}
