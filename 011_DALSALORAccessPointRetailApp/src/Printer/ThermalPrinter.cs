/*
 * Finds a network label printer and sends print jobs to it. Discover stores a callback and starts
 * a local broadcast; the found-printer handler saves each reported printer in Printer and hands
 * this object to that callback. SendPrintJob depends on that saved printer: it opens its
 * connection, makes sure the printer uses the label language named in the access point details,
 * checks that it is ready, then writes each decoded label and waits for it to leave the buffer.
 * Job results reach the app as IAlert statuses, and progress is written to the Debug log.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using Microsoft.Practices.Unity;

using LinkOS.Plugin.Abstractions;
using LinkOS.Plugin;
using IPrinter = DALSALOR.AccessPoint.RetailApp.Interface.IPrinter;

namespace DALSALOR.AccessPoint.RetailApp.Printer

{
	public class ThermalPrinter:IPrinter
	{
		/// <summary>
		/// Holds the discovered printer and its type; the found-printer handler writes it and
		/// SendPrintJob reads it.
		/// </summary>
		private Interface.Printer mPrinter = new Interface.Printer ();
		protected Action<IPrinter> _execute;

		public Interface.Printer Printer{get{ return mPrinter;}}

		public Action<IPrinter> Execute
		{	
			get { return _execute; }
		}

		protected bool IsPrinterFound { get; set;}= false;

		protected PrinterType PrinterType { get; set; }

		string GetPrinterFormat()
		{
			// The lower-case name serves both as the text searched for in the printer's language
			// reply and as the value sent with setvar. LabelFormat.EPL gives "epl", SPL gives
			// "spl", and missing details or any other format give "zpl".
			string l_stringPrintFormat = "zpl";
			APDetails l_accessPointDetails =Utility.GetAccessPointDetails ();
			if (l_accessPointDetails != null) {
				if (l_accessPointDetails.LabelFormat == LabelFormat.EPL) {
					l_stringPrintFormat = "epl";
				} else if (l_accessPointDetails.LabelFormat == LabelFormat.SPL) {
					l_stringPrintFormat = "spl";
				} else {
					l_stringPrintFormat = "zpl";
				}
			}else{
				l_stringPrintFormat = "zpl";
			}
			return l_stringPrintFormat;
		}

		public void Discover(Action<IPrinter> execute)
		{
			IsPrinterFound=false;
			// The callback is stored before the broadcast starts, so a printer found during
			// discovery can invoke it.
			_execute=execute;
			DiscoverNetworkPrinter ();
		}

		private void DiscoverNetworkPrinter()
		{
			this.OnStatusMessage ("Discovering Network Printers");
			try
			{
				LinkOS.Plugin.Abstractions.IDiscoveryEventHandler discoveryHandler = DiscoveryHandlerFactory.Current.GetInstance();
				// Assign a discovery error handler. This handler runs if the discovery operation encounters an error.
				discoveryHandler.OnDiscoveryError += DiscoveryHandler_OnDiscoveryError;

				// Assign a handler which fires when the discovery operation completes.
				discoveryHandler.OnDiscoveryFinished += DiscoveryHandler_OnDiscoveryFinished;

				// Assign a handler to handle found printers. This is where you get the discovered printer back from the API and can do something with it.
				discoveryHandler.OnFoundPrinter += DiscoveryHandler_OnFoundPrinter;

				// Set before the broadcast so the found-printer handler records Network as the
				// printer's type.
				PrinterType = PrinterType.Network;
				this.OnStatusMessage ("Starting Network Discovery");
				NetworkDiscoverer.Current.LocalBroadcast(discoveryHandler,3000);
			}
			catch(Exception ex)
			{
				// A failure to start discovery is only logged at Debug level; no IAlert status is
				// raised here.
				this.OnStatusMessage ("Network discovery failed: " + ex.Message);
			}
		}	

		protected void OnStatusMessage(string message)
		{
			App.Container.Resolve<ILogger>().Log(LogLevel.Debug,message);

		}

		protected void DiscoveryHandler_OnDiscoveryFinished(object sender)
		{
			this.OnStatusMessage("Discovery Finished");
			App.Container.Resolve<IAlert>().StatusAlert(JobStatus.DISCOVERY_FINISHED);
		}

		protected void DiscoveryHandler_OnDiscoveryError (object sender, string message)
		{
			App.Container.Resolve<ILogger>().Log(LogLevel.Error,message);
			App.Container.Resolve<IAlert>().StatusAlert(JobStatus.DISCOVERY_FINISHED);
		}

		protected void DiscoveryHandler_OnFoundPrinter(object sender, IDiscoveredPrinter discoveredPrinter)
		{
			// Each printer found replaces the stored LabelPrinter and invokes the callback again,
			// so SendPrintJob uses the last printer reported.
			OnStatusMessage ("Found Printer:" + discoveredPrinter.ToString());
			App.Container.Resolve<IAlert>().StatusAlert(JobStatus.DISCOVERY_FINISHED);
			try
			{
				if (PrinterType == PrinterType.USB) {
					IDiscoveredPrinterUsb l_USBPrinter = (IDiscoveredPrinterUsb)discoveredPrinter;
					if(l_USBPrinter.HasPermissionToCommunicate == false) {
						this.OnStatusMessage("***Thermal printer-> USB Printer found:****\n  " + discoveredPrinter.ToString());
					}
				}


				this.IsPrinterFound = true;
				Printer.Type = PrinterType;
				Printer.LabelPrinter = discoveredPrinter;

				// When no callback was given, the printer is still stored, but nothing is
				// notified.
				Execute?.Invoke(this);
			}
			catch(Exception ex)
			{
				App.Container.Resolve<ILogger>().Log(LogLevel.Error,ex,"DiscoveryHandler_OnFoundPrinter error.");
			}

		}

		public void Print(Object a, List<string> lstContent)
		{
			
			// The first argument is ignored; only the list of labels is used.
			SendPrintJob (lstContent);

		}	

		public void SendPrintJob(List<string> lstcontent)
		{
			IConnection connection = null;
			try
			{
				connection = Printer.LabelPrinter.Connection;
				// Open the connection - physical connection is established here.
				connection.Open ();
				IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(connection);

				if(printer == null){
					App.Container.Resolve<ILogger>().Log(LogLevel.Error,"ZebraPrinterFactory.Current.GetInstance(connection) is NULL.");
				}

				// Check the status
				this.OnStatusMessage("Printer status is " + printer.CurrentStatus.Status);


				// Make sure printer can accept language
				if(CheckPrinterLanguage(connection) && PreCheckPrinterStatus(printer))
				{
					this.OnStatusMessage("Printing now..");

					// Each entry must be Base64. A FormatException from decoding is caught below
					// and raises PRINT_ERROR, but labels written before it have already printed.
					foreach(string content in lstcontent)
					{

						byte[] configLabel = Convert.FromBase64String(content);

						connection.Write(configLabel);

						// Each label must clear the printer's buffer before the next one is
						// written.
						if(!PostPrintCheckStatus(printer)){
							App.Container.Resolve<IAlert>().StatusAlert(JobStatus.PRINT_ERROR);
							App.Container.Resolve<ILogger>().Log(LogLevel.Error,"Printer error: 'PostPrintCheckStatus' failed.");
							// Stops at the first label that fails the status check, and
							// PRINT_SUCCESS is not sent after PRINT_ERROR.
							return;
						}
					}

					// PRINT_SUCCESS is sent only after every label has passed its status check.
					App.Container.Resolve<IAlert>().StatusAlert(JobStatus.PRINT_SUCCESS);
				}
			}
			catch(Exception ex)
			{
				App.Container.Resolve<ILogger>().Log(LogLevel.Error,ex,"Thermal Printer");
				App.Container.Resolve<IAlert>().StatusAlert(JobStatus.PRINT_ERROR);
			}
			finally{
				// The connection is closed even after the early return or an exception, but only
				// if it is still connected.
				if(connection!=null && connection.IsConnected)
				{
				connection.Close ();
				}
			}
		}


		protected bool CheckPrinterLanguage(IConnection connection)
		{
			// Opens the connection when it is closed, because the getvar query below needs an open
			// link.
			if (!connection.IsConnected) {
				connection.Open ();
			}
			// Asks the printer for its language setting and decodes the reply as UTF-8 text.
			byte[] originatePresponseData =connection.SendAndWaitForResponse(GetBytes("! U1 getvar \"device.languages\"\r\n"), 500, 100, null);
			string printLanguageCode = Encoding.UTF8.GetString(originatePresponseData,0,originatePresponseData.Length);
			// This is a substring test, so a reply that lists several languages passes for any of
			// them.
			if (printLanguageCode.Contains (GetPrinterFormat ())) {
				return true;
			} else {
				App.Container.Resolve<ILogger> ().Log (LogLevel.Debug, "Switching printer to " + GetPrinterFormat ().ToUpper ()+ " Control Language.");
				// Sets the language, then queries it again to confirm that the printer accepted
				// the change.
				connection.Write (GetBytes ("! U1 setvar \"device.languages\" \"" + GetPrinterFormat () + "\"\r\n"));
				originatePresponseData = connection.SendAndWaitForResponse (GetBytes ("! U1 getvar \"device.languages\"\r\n"), 500, 100, null);
				string checkPrintLanguageCode = Encoding.UTF8.GetString (originatePresponseData, 0, originatePresponseData.Length);
				if (!checkPrintLanguageCode.Contains (GetPrinterFormat())) {
					App.Container.Resolve<IAlert> ().StatusAlert (JobStatus.PRINT_UNSUPPORTED_FORMAT);
					App.Container.Resolve<ILogger>().Log(LogLevel.Error,"Printer language not set. Not a "+ GetPrinterFormat ().ToUpper() + " printer.");
					return false;
				} else {
					return true;
				}
			}
		}

		protected static Byte[] GetBytes(string str)
		{
			return Encoding.UTF8.GetBytes(str);
		}
		#region XT Printer Status Monitoring Methods
		/// <summary>
		/// Helper to check the printer status before printing
		/// </summary>
		/// <param name="printer"></param>
		/// <returns></returns>
		protected bool PreCheckPrinterStatus(IZebraPrinter printer)
		{
			// Check the status
			IPrinterStatus l_currentStatus = printer.CurrentStatus;
			// A printer that is not ready raises PRINT_ERROR, so no label is written.
			if (!l_currentStatus.IsReadyToPrint) {
				App.Container.Resolve<ILogger>().Log(LogLevel.Error,"Unable to print. Printer is " + l_currentStatus.Status);
				App.Container.Resolve<IAlert> ().StatusAlert (JobStatus.PRINT_ERROR);
				return false;
			} 
			return true;
		}

		/// <summary>
		/// Ensures that an  disconnect or error is not occuring after we send a print
		/// We stay in this loop until we have received acknowledgement that printer is ready to print
		/// </summary>
		/// <param name="printer"></param>
		/// <returns></returns>
		protected bool PostPrintCheckStatus(IZebraPrinter printer)
		{
			IPrinterStatus	l_currentStatus = printer.CurrentStatus;
			// Polls the status with no delay until the receive buffer is empty or the printer
			// stops being ready.
			while (l_currentStatus.NumberOfFormatsInReceiveBuffer > 0 && l_currentStatus.IsReadyToPrint) {
				l_currentStatus = printer.CurrentStatus;
			}
			// Reaching here with the printer not ready means it failed during the print, so the
			// caller stops the job.
			if (!l_currentStatus.IsReadyToPrint) {
				App.Container.Resolve<ILogger>().Log(LogLevel.Error,"Error durring print. Printer is " + l_currentStatus.Status);
				return false;
			} 
			return true;
		}
		#endregion
	}
}
