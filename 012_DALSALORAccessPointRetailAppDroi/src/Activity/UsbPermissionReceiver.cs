/*
 * Handles the USB permission broadcast: when permission was granted and a device is present, it
 * starts thermal printing through the Client fragment with the stored Printer on a background
 * task.
 */
using DALSALOR.AccessPoint.RetailApp.Droid.Print;
using Android.Content;
using Android.Hardware.Usb;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using Android.Content.PM;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    [BroadcastReceiver(Exported = true)]
    public class UsbPermissionReceiver : BroadcastReceiver
    {

        private static string ACTION_USB_PERMISSION = "com.android.example.USB_PERMISSION";
        /// <summary>
        /// Printer and Client must be set before the broadcast arrives; a null Client skips
        /// printing.
        /// </summary>
        public ThermalPrinterDiscovery Printer { get; set; }

        public BaseFragment Client { get; set; }

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent != null)
            {
                var action = intent.Action;
                // Only an action equal to the constant is handled; a null or other
                // action is ignored.
                if (string.Equals(ACTION_USB_PERMISSION, action))
                {
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);
                    // A missing grant extra counts as false, so printing needs both an explicit
                    // grant and a device.
                    if (intent.GetBooleanExtra(UsbManager.ExtraPermissionGranted, false) && device != null)
                    {
                        // Task.Run moves printing off the thread that delivers the broadcast.
                        System.Threading.Tasks.Task.Run(() => { Client?.ThermalPrinting(Printer); });

                    }
                }
            }
        }
    }
}
