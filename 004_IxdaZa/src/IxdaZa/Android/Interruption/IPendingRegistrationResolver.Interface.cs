using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']"
	[Register ("com/lanribex/android/sdk/interruption/IPendingRegistrationResolver", "", "IxdaZa.Android.Interruption.IPendingRegistrationResolverInvoker")]
	public partial interface IPendingRegistrationResolver : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']/method[@name='setAccount']"
		[Register ("setAccount", "(Ljava/util/Map;)V", "GetSetAccount_Ljava_util_Map_Handler:IxdaZa.Android.Interruption.IPendingRegistrationResolverInvoker, Lanribex.Android")]
		void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);
	}
}
