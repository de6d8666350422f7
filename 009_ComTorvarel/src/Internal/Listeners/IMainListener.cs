using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Internal.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='MainListener']"
	[Register ("com/torvarel/internal/listeners/MainListener", "", "Com.Torvarel.Internal.Listeners.IMainListenerInvoker")]
	public partial interface IMainListener : IJavaObject, IJavaPeerable {
	}
}
