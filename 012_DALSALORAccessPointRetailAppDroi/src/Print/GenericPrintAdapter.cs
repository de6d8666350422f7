/*
 * Hands a list of bitmaps to the Android print framework as a PDF, one page per bitmap. OnLayout
 * stores the chosen print attributes, creates a PrintedPdfDocument for them and reports the page
 * count. OnWrite draws each bitmap onto its page through DrawPage, copies the finished PDF to the
 * destination descriptor through WritePrintedPdfDoc, then closes the document and clears the
 * field. The document field is shared between these calls; OnWrite rebuilds it from the stored
 * attributes when it is null, as it is after an earlier write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Print;
using Android.Print.Pdf;
using Android.Runtime;
using Android.Views;
using static Android.Print.PrintAttributes;
using static Android.Print.PrintDocumentAdapter;
using Java.IO;
using Environment = System.Environment;
using PdfDocument = Android.Graphics.Pdf.PdfDocument;
using Page = Android.Graphics.Pdf.PdfDocument.Page;
using Bitmap = Android.Graphics.Bitmap;
using Path = Android.Graphics.Path;
using static System.Net.Mime.MediaTypeNames;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Print
{
    public class GenericPrintAdapter : PrintDocumentAdapter
    {
        string mPrintFileName;
        /// <summary>
        /// Bitmaps in print order; their count is reported as the page count and sets how many
        /// pages OnWrite draws.
        /// </summary>
        List<Bitmap> mPrintData;
        Context context;
        private PrintedPdfDocument document;
        private PrintAttributes printAttributes;

        private float scale;

        public GenericPrintAdapter(Context context, List<Bitmap> printData, string printFileName)
        {
            mPrintData = printData;
            this.context = context;
            mPrintFileName = printFileName;
        }

        /// <summary>
        /// With no bitmaps, the layout step is reported as failed.
        /// </summary>
        public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
        {
            // The attributes are saved so OnWrite can rebuild the document with the same page size
            // if the field was cleared.
            if (mPrintData != null && mPrintData.Count > 0)
            {
                printAttributes = newAttributes;
                document = new PrintedPdfDocument(context, newAttributes);
                PrintDocumentInfo info = new PrintDocumentInfo.Builder(mPrintFileName)
                    .SetContentType(PrintContentType.Document)
                    .SetPageCount(mPrintData.Count).Build();

                // Passing true tells the framework the content changed, so it asks for a fresh
                // write.
                callback.OnLayoutFinished(info, true);
            }
            else
            {
                callback.OnLayoutFailed("Nothing to print");
            }
        }

        public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
        {
            // With no bitmaps, nothing is written and neither write callback is called.
            if (mPrintData != null && mPrintData.Count > 0)
            {
                if (document == null)
                {
                    document = new PrintedPdfDocument(context, printAttributes);
                }
                // Pages are numbered from 0 in list order; all bitmaps are drawn, and the
                // requested page ranges are passed back unchanged once writing ends.
                int i = 0;
                foreach (var data in mPrintData)
                {
                    Page page = document.StartPage(i);
                    DrawPage(page, data);
                    document.FinishPage(page);
                    i++;
                }

                WritePrintedPdfDoc(destination);

                // Closing and nulling the document here means a later OnWrite goes through the
                // null check above and starts a new document.
                document.Close();
                document.Dispose();
                document = null;
                callback.OnWriteFinished(pages);
            }

        }
        private void WritePrintedPdfDoc(ParcelFileDescriptor destination)
        {
            var ostream = new FileOutputStream(destination.FileDescriptor);
            var outstream = new global::Android.Runtime.OutputStreamInvoker(ostream);
            // The whole PDF is buffered in memory first and then written to the descriptor's
            // stream in one call.
            using (var workStream = new MemoryStream())
            {
                document.WriteTo(workStream);
                var data = workStream.ToArray();
                outstream.Write(data, 0, data.Length);
            }
        }
        /// <summary>
        /// The bitmap fills a rectangle inset from every canvas edge: 175 units for "RecieptPrint",
        /// 10 for "ReportPrint" and 150 for any other name; e.g. a 612-wide canvas with a 150 inset
        /// leaves 312 units of width.
        /// </summary>
        private void DrawPage(Page page, Bitmap image)
        {  ///points are in 1/72 of an inch        
            int pagewidth = 72;
            int pageHeight = 54;
            Rect rectangle = null;
            if (mPrintFileName != "RecieptPrint" && mPrintFileName != "ReportPrint")
            {
                rectangle = new Rect(150, 150, page.Canvas.Width - 150, page.Canvas.Height - 150);
            }
            else if (mPrintFileName == "RecieptPrint")
            {
                rectangle = new Rect(175, 175, page.Canvas.Width - 175, page.Canvas.Height - 175);
            }
            else
            {
                rectangle = new Rect(10, 10, page.Canvas.Width - 10, page.Canvas.Height - 10);
            }

            // A null source rectangle draws the whole bitmap, stretched to the target rectangle
            // without keeping its aspect ratio.
            page.Canvas.DrawBitmap(image, null, rectangle, new Paint());
        }
    }
}
