using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Providers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']"
	[Register ("com/lanribex/android/sdk/providers/IProviderPermissionsCallback", "", "IxdaZa.Android.Providers.IProviderPermissionsCallbackInvoker")]
	public partial interface IProviderPermissionsCallback : IJavaObject, IJavaPeerable {
	}
}
