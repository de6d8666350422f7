/*
 * Exposes the Java interface com/lanribex/android/sdk/interruption/IInterruptionResolverFactory:
 * an Enabled flag and a Resolve method taking a LanribexApiResponse and a LanribexLoginCallback.
 * Calls on Java objects go through IInterruptionResolverFactoryInvoker, named in the Register
 * attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']"
	[Register ("com/lanribex/android/sdk/interruption/IInterruptionResolverFactory", "", "IxdaZa.Android.Interruption.IInterruptionResolverFactoryInvoker")]
	public partial interface IInterruptionResolverFactory : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='isEnabled']"
		bool Enabled {
			// Reading Enabled calls isEnabled, whose signature ()Z takes nothing and returns a
			// boolean.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:IxdaZa.Android.Interruption.IInterruptionResolverFactoryInvoker, Lanribex.Android")] get;
			// Setting it calls setEnabled with signature (Z)V: one boolean in, nothing returned.
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:IxdaZa.Android.Interruption.IInterruptionResolverFactoryInvoker, Lanribex.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='resolve']"
		[Register ("resolve", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetResolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Interruption.IInterruptionResolverFactoryInvoker, Lanribex.Android")]
		void Resolve (global::IxdaZa.Android.Api.LanribexApiResponse p0, global::IxdaZa.Android.LanribexLoginCallback p1);
	}
}
