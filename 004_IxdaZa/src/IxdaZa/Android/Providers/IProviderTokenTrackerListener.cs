using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Providers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderTokenTrackerListener']"
	[Register ("com/lanribex/android/sdk/providers/IProviderTokenTrackerListener", "", "IxdaZa.Android.Providers.IProviderTokenTrackerListenerInvoker")]
	public partial interface IProviderTokenTrackerListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderTokenTrackerListener']/method[@name='onTokenChange']"
		[Register ("onTokenChange", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", "GetOnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler:IxdaZa.Android.Providers.IProviderTokenTrackerListenerInvoker, Lanribex.Android")]
		void OnTokenChange (string p0, string p1, global::IxdaZa.Android.Providers.IProviderPermissionsCallback p2);
	}
}
