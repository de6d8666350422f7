using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='ZebraPrinterLinkOs']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/ZebraPrinterLinkOs", "", "Zebra.Sdk.Printer.IZebraPrinterLinkOsInvoker")]
	public partial interface IZebraPrinterLinkOs : global::Zebra.Sdk.Printer.IZebraPrinter {
	}
}
