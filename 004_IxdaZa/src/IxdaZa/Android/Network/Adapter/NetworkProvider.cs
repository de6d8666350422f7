/*
 * Binds the abstract Java class com/lanribex/android/sdk/network/adapter/NetworkProvider so that a
 * C# subclass can implement addToQueue, cancel and sendBlocking and be called from Java. Each Java
 * method has three pieces: a static delegate cache, a Get…Handler connector that fills the cache
 * on first use, and an n_ trampoline. The trampoline turns raw JNI handles into managed objects
 * and then calls the abstract method. The Register attribute on each abstract method names its
 * connector, and that is how the runtime reaches the trampoline when it registers native methods
 * for a subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network.Adapter {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/class[@name='NetworkProvider']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/NetworkProvider", DoNotGenerateAcw=true)]
	public abstract partial class NetworkProvider : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/NetworkProvider", typeof (NetworkProvider));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Holds the marshalling delegate for addToQueue; it stays null until the connector is
		/// first asked for it.
		/// </summary>
		static Delegate cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the trampoline only on the first request and returns the cached delegate after
		/// that. CreateDelegate places a wrapper around the method so that managed exceptions are
		/// handled at the JNI boundary. The cast to _JniMarshal_PPLL_V fixes the four IntPtr
		/// parameters of the trampoline below.
		/// </summary>
		static Delegate GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
				cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		}

		/// <summary>
		/// Java calls this entry point. The JNI references it receives are borrowed from the
		/// caller, so every lookup uses DoNotTransfer and the wrappers do not release handles they
		/// don't own.
		/// </summary>
		static void n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_networkCallbacks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so the C# subclass's override of AddToQueue runs.
			__this.AddToQueue (request, networkCallbacks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read as a JNI signature, this takes a LanribexApiRequest and an IRestAdapterCallback and
		/// returns void (V). The third argument is the name of the connector above, so renaming
		/// that method breaks native registration.
		/// </summary>
		[global::Android.Runtime.Register ("addToQueue", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public abstract void AddToQueue (global::IxdaZa.Android.Api.LanribexApiRequest request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback networkCallbacks);

		static Delegate cb_cancel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cancel takes one object reference besides env and this, so it uses the _JniMarshal_PPL_V
		/// shape rather than the four-handle shape of the request methods.
		/// </summary>
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Ljava_lang_String_ == null)
				cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Ljava_lang_String_;
		}

		static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string handle into a .NET string before the managed override sees
			// it.
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (tag);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature (Ljava/lang/String;)V means one string in and nothing returned.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public abstract void Cancel (string tag);

		static Delegate cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
#pragma warning disable 0169
		static Delegate GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
				cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		}

		/// <summary>
		/// Follows the addToQueue trampoline step for step; only the method called at the end
		/// differs.
		/// </summary>
		static void n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_networkCallbacks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer);
			__this.SendBlocking (request, networkCallbacks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has exactly the same JNI signature as addToQueue, so the two Java methods are told apart
		/// only by name.
		/// </summary>
		[global::Android.Runtime.Register ("sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public abstract void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback networkCallbacks);
	}
}
