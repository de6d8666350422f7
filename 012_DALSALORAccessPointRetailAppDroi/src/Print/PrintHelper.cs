/*
 * Gives two printing paths. Print sends a fixed test text to a print server over a raw TCP socket.
 * PopulatePrintBitmap turns Base64-encoded images into rotated bitmaps. Print runs its socket work
 * on a thread-pool task, so callers can await it without blocking; only socket errors are caught
 * and logged. Base64ToBitmap decodes each string and turns it a quarter turn, and
 * PopulatePrintBitmap keeps only the strings that decode to an image, in input order.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.IO;
using Java.Lang;
using Java.Net;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Printer;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Environment = Android.OS.Environment;
using Object = Java.Lang.Object;


namespace DALSALOR.AccessPoint.RetailApp.Droid.Print
{
    public class PrintHelper
    {
        Context mContext;
        /// <summary>
        /// The test page goes to the printer at the "PrintServerIp" setting (this machine unless
        /// set) on the raw TCP printing port 9100.
        /// </summary>
        private static string PRINTSERVER_IP => Xamarin.Essentials.Preferences.Get("PrintServerIp", "127.0.0.1");
        private const int PRINSERVER_TCP_PORT = 9100;

        public PrintHelper()
        {
        }
        public PrintHelper(Context context)
        {
            mContext = context;
        }

        public async Task Print()
        {
            await Task.Run(() =>
            {
                try
                {
                    //Print Data
                    Socket socket = new Socket(PRINTSERVER_IP, PRINSERVER_TCP_PORT);
                    PrintWriter printer = new PrintWriter(socket.OutputStream, true);
                    // PrintWriter.Write(int) sends one character with this code, not its decimal
                    // digits; the same holds for the later writes of 12 and 64.
                    printer.Write(27);
                    printer.Print("THIS IS YOUR AWESOME TEXT FOR PRINT." + "THIS IS YOUR AWESOME TEXT FOR PRINT" + "THIS IS YOUR AWESOME TEXT FOR PRINT"
                        + "THIS IS YOUR AWESOME TEXT FOR PRINT" + "THIS IS YOUR AWESOME TEXT FOR PRINT" + "THIS IS YOUR AWESOME TEXT FOR PRINT"
                        + "THIS IS YOUR AWESOME TEXT FOR PRINT" + "THIS IS YOUR AWESOME TEXT FOR PRINT" + "THIS IS YOUR AWESOME TEXT FOR PRINT"
                        + "THIS IS YOUR AWESOME TEXT FOR PRINT" + "THIS IS YOUR AWESOME TEXT FOR PRINT" + "THIS IS YOUR AWESOME TEXT FOR PRINT"
                        + "THIS IS YOUR AWESOME TEXT FOR PRINT");
                    printer.Write(12); //FF 0C Form Feed Print and return to standard mode (in page mode)

                    //Feeding Paper
                    printer.Write(64);
                    // Print does not trigger the writer's auto-flush, which only fires on println,
                    // printf or format, so this flush pushes the buffered text out before the
                    // writer is closed.
                    printer.Flush();
                    // Close everything
                    printer.Close();
                    // The writer is closed and disposed before the socket, so its data has already
                    // gone down the socket's stream.
                    printer.Dispose();
                    socket.Close();
                    socket.Dispose();

                }
                catch (SocketException e)
                {
                    // Other exceptions are not caught here; they fault the returned task and are
                    // rethrown to whoever awaits Print.
                    System.Console.WriteLine("SocketError: " + e.Message);
                }

                return;
            });
        }



        public bool IsAPSupportsPrinting()
        {
            // The check is delegated to the shared Utility helper.
            return Utility.IsAPSupportsPrinting();
        }

        public List<Bitmap> PopulatePrintBitmap(List<string> mPrintData)
        {
            List<Bitmap> arrPrintBitmap = new List<Bitmap>();
            // Null or empty input gives an empty list, never null.
            if (mPrintData != null && mPrintData.Count > 0)
            {
                foreach (var data in mPrintData)
                {
                    Bitmap bitmap = Base64ToBitmap(data);
                    // Strings that are empty or fail to decode are dropped, so the result can be
                    // shorter than the input and its indexes may not match the input's.
                    if (bitmap != null)
                    {
                        arrPrintBitmap.Add(bitmap);
                    }
                }
            }

            return arrPrintBitmap;
        }


        private Bitmap Base64ToBitmap(string base64String)
        {
            if (!string.IsNullOrEmpty(base64String))
            {
                // Malformed Base64 makes Android's decoder throw, and nothing here catches it.
                byte[] decodedString = Base64.Decode(base64String, Base64Flags.Default);

                Bitmap imgBitmap = BitmapFactory.DecodeByteArray(decodedString, 0, decodedString.Length);
                if (imgBitmap != null)
                {
                    //Rotate Image if require. Width and height gets interchanged.
                    var matrix = new Matrix();
                    matrix.SetRotate(90);
                    // The 90-degree matrix turns the image clockwise, so a 400x1200 image comes
                    // back as 1200x400; the filter flag smooths the resampled pixels.
                    return Bitmap.CreateBitmap(imgBitmap, 0, 0, imgBitmap.Width, imgBitmap.Height, matrix, true);
                }

                else
                    return null;
            }
            else
                return null;
        }
    }



}
