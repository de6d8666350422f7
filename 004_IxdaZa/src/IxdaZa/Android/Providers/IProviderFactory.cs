using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Providers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderFactory']"
	[Register ("com/lanribex/android/sdk/providers/IProviderFactory", "", "IxdaZa.Android.Providers.IProviderFactoryInvoker")]
	public partial interface IProviderFactory : IJavaObject, IJavaPeerable {
	}
}
