using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Internal.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='BackgroundListener']"
	[Register ("com/torvarel/internal/listeners/BackgroundListener", "", "Com.Torvarel.Internal.Listeners.IBackgroundListenerInvoker")]
	public partial interface IBackgroundListener : IJavaObject, IJavaPeerable {
	}
}
