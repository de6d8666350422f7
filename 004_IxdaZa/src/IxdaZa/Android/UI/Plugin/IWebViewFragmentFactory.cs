using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='IWebViewFragmentFactory']"
	[Register ("com/lanribex/android/sdk/ui/plugin/IWebViewFragmentFactory", "", "IxdaZa.Android.UI.Plugin.IWebViewFragmentFactoryInvoker")]
	public partial interface IWebViewFragmentFactory : IJavaObject, IJavaPeerable {
	}
}
