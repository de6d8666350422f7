/*
 * Searches for a printer through the LinkOS plugin and reports the chosen printer back through a
 * stored callback. IPrinter.Discover shows a search status, clears any earlier result and stores
 * the callback in _execute. It then picks a path from the DefaultPrinterSelected setting:
 * Bluetooth discovery here, or the inherited Discover(execute) when the setting is NETWORK or
 * missing. Results arrive as handler events. The hiding DiscoveryHandler_OnFoundPrinter records
 * the printer and calls _execute only during a USB search, once USB permission is held.
 */
using Android.App;
using LinkOS.Plugin.Abstractions;
using LinkOS.Plugin;
using Microsoft.Practices.Unity;
using System;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Printer;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Print
{
    public class ThermalPrinterDiscovery : ThermalPrinter, IPrinter
    {
        void IPrinter.Discover(Action<IPrinter> execute)
        {
            App.Container.Resolve<IAlert>().StatusAlert(JobStatus.PRINTER_SEARCH);
            // Clearing the earlier result first means a search that finds nothing leaves no stale
            // printer selected.
            IsPrinterFound = false;
            PrinterType = PrinterType.NONE;
            Printer.Type = PrinterType.NONE;
            Printer.LabelPrinter = null;

             // The callback is stored before any search starts because the found-printer handler
             // calls it later, when discovery events arrive.
             _execute = execute;


            var DefaultPrinterSelected = RetailApp.Utils.Utility.GetSettings("DefaultPrinterSelected");

            // A missing setting or null value falls back to Discover(execute); a value other than
            // BLUETOOTH or NETWORK starts no search.
            if (DefaultPrinterSelected != null
            && DefaultPrinterSelected.Value != null)
            {

                if (DefaultPrinterSelected.Value == "BLUETOOTH")
                {
                    DiscoverBluetoothPrinter();
                }
                else if (DefaultPrinterSelected.Value == "NETWORK")
                {
                    // Because IPrinter.Discover is implemented explicitly, this unqualified call
                    // reaches the inherited Discover rather than recursing into this method.
                    Discover(execute);
                }
            }
            else
            {
                Discover(execute);
            }
        }
        private void DiscoverBluetoothPrinter()
        {
            OnStatusMessage("Begin of Discovering Bluetooth Printers");
            try
            {
                var discoveryHandler = DiscoveryHandlerFactory.Current.GetInstance();
                discoveryHandler.OnDiscoveryError += DiscoveryHandler_OnDiscoveryError;
                discoveryHandler.OnDiscoveryFinished += DiscoveryHandler_OnDiscoveryFinished;
                // Bluetooth results go to the base class's handler, not to the USB-only handler in
                // this class.
                discoveryHandler.OnFoundPrinter += base.DiscoveryHandler_OnFoundPrinter;

                PrinterType = PrinterType.BLUETOOTH;
                OnStatusMessage("Begin Bluetooth FindPrinters method");
                BluetoothDiscoverer.Current.FindPrinters(global::Android.App.Application.Context, discoveryHandler);
                OnStatusMessage("End Bluetooth FindPrinters method");
            }
            catch (NotImplementedException ex)
            {
                OnStatusMessage("Bluetooth discovery failed:" + ex.Message);
            }
        }
        public void RequestUSBPermission(IDiscoveredPrinterUsb printer)
        {
            // Permission is requested only when not already held.
            if (!printer.HasPermissionToCommunicate)
            {
                printer.RequestPermission(global::Android.App.Application.Context);
            }
        }
        private void DiscoverUSBPrinter()
        {
            OnStatusMessage("Discovering USB Printers");
            try
            {
                var discoveryHandler = DiscoveryHandlerFactory.Current.GetInstance();
                discoveryHandler.OnDiscoveryError += DiscoveryHandler_OnDiscoveryError;
                discoveryHandler.OnDiscoveryFinished += DiscoveryHandler_OnDiscoveryFinished;
                // Unlike the Bluetooth path, this subscribes the handler declared in this class,
                // so found USB printers are recorded below.
                discoveryHandler.OnFoundPrinter += DiscoveryHandler_OnFoundPrinter;

                PrinterType = PrinterType.USB;
                OnStatusMessage("Starting USB Discovery");
                UsbDiscoverer.Current.FindPrinters(global::Android.App.Application.Context, discoveryHandler);
            }
            catch (NotImplementedException ex)
            {
                OnStatusMessage("USB discovery failed:" + ex.Message);
            }
        }
        /// <summary>
        /// The new modifier hides the base handler instead of overriding it, so the method that
        /// runs depends on which delegate was subscribed.
        /// </summary>
        protected new void DiscoveryHandler_OnFoundPrinter(object sender, IDiscoveredPrinter discoveredPrinter)
        {
            OnStatusMessage("Android class on Found Printer:" + discoveredPrinter);
             
            if(PrinterType == PrinterType.USB)
            {
                IsPrinterFound = true;
                Printer.Type = PrinterType;
                Printer.LabelPrinter = discoveredPrinter;
                // Without permission, the request is made and this method returns without calling
                // _execute for this printer.
                if (!((IDiscoveredPrinterUsb)discoveredPrinter).HasPermissionToCommunicate)
                {
                    ((IDiscoveredPrinterUsb)discoveredPrinter).RequestPermission(global::Android.App.Application.Context);
                    return;
                }
                // The null-conditional skips the callback if no Discover call has stored one yet.
                _execute?.Invoke(this);
            }
        }
    }

}
