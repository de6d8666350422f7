using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='Connection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/Connection", "", "Zebra.Sdk.Comm.IConnectionInvoker")]
	public partial interface IConnection : IJavaObject, IDisposable {
	}
}
