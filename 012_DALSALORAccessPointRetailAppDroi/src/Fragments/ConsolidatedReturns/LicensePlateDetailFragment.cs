/*
 * Prints a Code 128 barcode for the first scanned package in the current process data and then
 * returns to the home screen. The print button reads the first package's barcode text, renders it
 * into a bitmap pixel by pixel and hands it to the system print service through
 * ConsolidationPrintAdapter. That adapter lays out one PDF page holding the image and two text
 * lines. Process data is cleared and the back stack reset right after the job is handed over,
 * without waiting for printing to finish.
 */
using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Print;
using Android.Print.Pdf;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static Android.Graphics.Bitmap;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    public class LicensePlateDetailFragment : BaseFragment
    {
        View rootView;
        Button PrintBtn;
        ProcessData processData;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            processData = TakeAction.GetProcessData();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
           
            rootView = inflater.Inflate(Resource.Layout.fragment_license_plate_detail, container, false);
            PrintBtn = rootView.FindViewById<Button>(Resource.Id.print_button);
            PrintBtn.Click += PrintBtnClick;
            return rootView;

        }
        private void PrintBtnClick(object sender, EventArgs e)
        {
            // An empty scanned list gives null barcode text, and GenerateCode then returns without
            // printing or navigating.
            var ConsolidatedPackages = processData.mScannedPackagesList;
            if (ConsolidatedPackages != null)
            {
                GenerateCode(ConsolidatedPackages.FirstOrDefault()?.Barcode.Code);
            }
        }

        private void GenerateCode(string text_to_generate)
        {
            if (String.IsNullOrEmpty(text_to_generate))
            {
                return;
            }
            ZXing.Common.BitMatrix code128_ean = null;

            // The requested size is 440 by 165; the matrix's own Width and Height are read back
            // below instead of these numbers.
            code128_ean = new ZXing.MultiFormatWriter().encode(
                           text_to_generate,
                           ZXing.BarcodeFormat.CODE_128,
                          440,
                          165);
            var width = code128_ean.Width;
            var height = code128_ean.Height;
            var pixels = new int[width * height];
            // Pixels are stored row by row, so (x, y) lands at y * width + x; with width 440,
            // pixel (3, 2) is index 883. Both hex values exceed int.MaxValue as longs, and the
            // cast to int wraps them into the signed ARGB ints SetPixels takes.
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (code128_ean[x, y])
                        pixels[y * width + x] = (int)Convert.ToInt64("ff000000", 16);
                    else
                    {
                        pixels[y * width + x] = (int)Convert.ToInt64("ffffffff", 16);
                    }

                }
            }
            Bitmap bitmap = CreateBitmap(width, height, Bitmap.Config.Argb8888);
            bitmap.SetPixels(pixels, 0, width, 0, 0, width, height);

            // Print only starts the job, and data clearing and navigation follow at once, so the
            // adapter keeps its own bitmap reference for later layout and write calls.
            PrintCode(bitmap);
            TakeAction.ClearProcessData();
            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
        }
        private void PrintCode(Bitmap bitmap)
        {
            GeneratePDFAndPrint(bitmap);
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(rootView);
        }
        private void GeneratePDFAndPrint(Bitmap bitmap)
        {
            // Null attributes leave page settings to the print dialog; the job name and adapter go
            // to the system PrintManager.
            PrintManager printManager = (PrintManager)Activity.GetSystemService(Context.PrintService);
            ConsolidationPrintAdapter printAdapter = new ConsolidationPrintAdapter(Activity, bitmap);
            printManager.Print("DALSALORPrint", printAdapter, null);
        }
        /// <summary>
        /// A single page print adapter. The document is created in OnLayout and closed in OnWrite,
        /// and a later write without a new layout builds it again from the last layout attributes.
        /// </summary>
        public class ConsolidationPrintAdapter : PrintDocumentAdapter
        {
            Context context;
            PrintedPdfDocument docToPrint;
            /// <summary>
            /// Kept from the last layout so OnWrite can build a new document after the previous one
            /// was closed.
            /// </summary>
            PrintAttributes printAttributes;
            Bitmap code;          
            public ConsolidationPrintAdapter(Context context,Bitmap CodeImage)
            {
                this.context = context;
                code = CodeImage;
            }
            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
            {
                // Each layout replaces the document with one sized for the new attributes and
                // reports a single page; true tells the framework the content changed, so it asks
                // for a new write.
                printAttributes = newAttributes;
                docToPrint = new PrintedPdfDocument(context, newAttributes);
                PrintDocumentInfo printDocInfo = new PrintDocumentInfo.Builder("Consolidation print")
                        .SetContentType(PrintContentType.Document)
                       .SetPageCount(1)
                          .Build();

                //Call onLayout finished with DocInfo
                callback.OnLayoutFinished(printDocInfo, true);

            }
            public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
            {
                 
                    // One 660 by 660 point page numbered 1 is drawn whatever ranges were
                    // requested, and the same ranges are reported back as written.
                    PdfDocument.PageInfo myPageInfo = new PdfDocument.PageInfo.Builder(660, 660, 1).Create();
                    if (docToPrint == null)
                        docToPrint = new PrintedPdfDocument(context, printAttributes);
                    PdfDocument.Page newpage = docToPrint.StartPage(myPageInfo);
                    DrawContent(newpage); //Calls the draw method
                    docToPrint.FinishPage(newpage);
                    WritePrintedPdfDoc(destination);
                    // After Close and Dispose, a later OnWrite builds a new document unless
                    // OnLayout has built one first.
                    docToPrint.Close();
                    docToPrint.Dispose();
                    docToPrint = null;
                    callback.OnWriteFinished(pages);
               
            }
            /// <summary>
            /// Draws the barcode with its top-left corner at (56, 40), then two text lines with
            /// baselines at y 250 and 280, the second larger and red. One paint is reused, with
            /// typeface, size and colour reset before each line.
            /// </summary>
            private void DrawContent(PdfDocument.Page myPage)
            {
                Paint paint = new Paint();
                Paint texttittle = new Paint();                
                Canvas canvas = myPage.Canvas;               
                canvas.DrawBitmap(code, 56, 40, paint);
                //Text Content
                texttittle.SetTypeface(Typeface.Create(Typeface.Default, TypefaceStyle.Bold));
                texttittle.TextSize = 18;
                texttittle.Color = Android.Graphics.Color.Black;
                canvas.DrawText("RMA: AzyDgyTasdFg45", 180, 250, texttittle);
                     
                texttittle.SetTypeface(Typeface.Create(Typeface.DefaultBold, TypefaceStyle.Bold));
                texttittle.TextSize = 22;
                texttittle.Color = Android.Graphics.Color.Red;
                canvas.DrawText("Tracking no: A0205217023", 180, 280,texttittle);
                
            }           
             /// <summary>
             /// The whole PDF is written into memory first, and its bytes are then copied through a
             /// Java stream wrapper to the descriptor the print framework supplied.
             /// </summary>
             private void WritePrintedPdfDoc(ParcelFileDescriptor destination)
            {
                // Create the output steam
                FileOutputStream fos = new FileOutputStream(destination.FileDescriptor);
                OutputStreamInvoker os = new OutputStreamInvoker(fos);
                using (MemoryStream pdfDocumentMemoryStream = new MemoryStream())
                {
                    docToPrint.WriteTo(pdfDocumentMemoryStream);
                    //Convert to byte[] to save
                    byte[] byteArray = pdfDocumentMemoryStream.ToArray();
                    // write the inhaled document to the output stream
                    os.Write(byteArray, 0, byteArray.Length);
                }
            }


        }

    }


}
