/*
 * Declares the managed face of the Java interface
 * com/lanribex/android/sdk/network/adapter/IRestAdapter. Each Register attribute carries the Java
 * method name, its JNI signature and a connector looked up in IRestAdapterInvoker, the type named
 * on the interface's own Register attribute. That invoker wraps a Java object that implements the
 * interface, so calls made from C# reach it. The two send methods differ only by a boolean,
 * written Z in the send signature. Both return void and take an IRestAdapterCallback as their last
 * argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network.Adapter {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']"
	[Register ("com/lanribex/android/sdk/network/adapter/IRestAdapter", "", "IxdaZa.Android.Network.Adapter.IRestAdapterInvoker")]
	public partial interface IRestAdapter : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='getProviderType']"
		string ProviderType {
			// The signature ()Ljava/lang/String; means no arguments and a java.lang.String result,
			// which arrives here as a .NET string. The text after the colon names the invoker type
			// and the Lanribex.Android assembly where the connector method is found.
			[Register ("getProviderType", "()Ljava/lang/String;", "GetGetProviderTypeHandler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, Lanribex.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='block']"
		[Register ("block", "()V", "GetBlockHandler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, Lanribex.Android")]
		void Block ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='cancel']"
		[Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, Lanribex.Android")]
		void Cancel (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='release']"
		[Register ("release", "()V", "GetReleaseHandler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, Lanribex.Android")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='send']"
		[Register ("send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, Lanribex.Android")]
		void Send (global::IxdaZa.Android.Api.LanribexApiRequest p0, bool p1, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='sendBlocking']"
		[Register ("sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, Lanribex.Android")]
		void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest p0, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback p1);
	}
}
