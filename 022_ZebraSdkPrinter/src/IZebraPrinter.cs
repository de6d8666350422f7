using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='ZebraPrinter']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/ZebraPrinter", "", "Zebra.Sdk.Printer.IZebraPrinterInvoker")]
	public partial interface IZebraPrinter : IJavaObject, IDisposable {
	}
}
