/*
 * Lets managed code call a Java object that implements the request-factory interface, and lets
 * Java call back into a managed implementation of it. The constructor first checks that the handle
 * is an instance of the interface class. It then keeps a global reference to the object's own
 * runtime class, which is used to look up method IDs. Create converts a string, a map and an
 * HttpMethod object into JNI arguments, calls the Java method and wraps the returned
 * LanribexApiRequest; Sign passes that request on the same way and wraps the
 * LanribexApiHttpRequest it gets back. The static n_ methods and their lazily built delegates
 * serve the opposite direction, when Java invokes a managed implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Network.Adapter;

namespace IxdaZa.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IApiRequestFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/IApiRequestFactory", DoNotGenerateAcw=true)]
	internal class IApiRequestFactoryInvoker : global::Java.Lang.Object, IApiRequestFactory {
		/// <summary>
		/// Global reference to the concrete class of the wrapped Java object, not the interface
		/// class. It is set in the constructor and released in Dispose, and both cached method IDs
		/// are looked up against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			// Resolves the interface class through the peer members. Validate uses it for its
			// instance check; instance lookups use class_ref instead.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's concrete class held in class_ref rather than the interface
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed wrapper for the handle; transfer decides whether that wrapper takes
		/// over the given JNI reference.
		/// </summary>
		public static IApiRequestFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IApiRequestFactory> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the wrapper keeps any state.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.api.IApiRequestFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the zeroing mean a repeated Dispose does not delete the global
			// reference a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IApiRequestFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference that lives as long as the wrapper, and
			// the local one is deleted at once so it does not take a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate shared by every instance and built on first request.
		/// </summary>
		static Delegate? cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_;
		static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler ()
		{
			if (cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ == null)
				cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_);
			return cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_;
		}

		/// <summary>
		/// Runs when Java calls create on a managed implementation. It wraps the three incoming
		/// references without taking ownership of them, calls Create, and hands Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IApiRequestFactory __this = global::Java.Lang.Object.GetObject<IApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod? p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// Method ID cached per instance on first use; it stays valid while class_ref holds the
		/// class.
		/// </summary>
		IntPtr id_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_;
		public unsafe LanribexApiRequest? Create (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod? p2)
		{
			if (id_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/lanribex/android/sdk/api/LanribexApiRequest;");
			// Both converted arguments are new local references owned by this method and are
			// deleted after the call; p2 is passed by its existing handle and is left alone.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// TransferLocalRef gives the returned local reference to the wrapper, so it needs no
			// explicit delete.
			var __rm = global::Java.Lang.Object.GetObject<LanribexApiRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate? cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
		static Delegate GetSign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Handler ()
		{
			if (cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ == null)
				cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_);
			return cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
		}

		/// <summary>
		/// Java-to-managed entry for sign; it follows the same ownership rules as n_Create.
		/// </summary>
		static IntPtr n_Sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IApiRequestFactory __this = global::Java.Lang.Object.GetObject<IApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiRequest? p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Sign (p0));
			return __ret;
		}

		/// <summary>
		/// Cached per instance on first call, like the create method ID.
		/// </summary>
		IntPtr id_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
		public unsafe LanribexApiHttpRequest? Sign (LanribexApiRequest? p0)
		{
			if (id_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ == IntPtr.Zero)
				id_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ = JNIEnv.GetMethodID (class_ref, "sign", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;)Lcom/lanribex/android/sdk/api/LanribexApiHttpRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The signed request is a separate Java object type, LanribexApiHttpRequest, wrapped
			// here from the returned local reference.
			var __rm = global::Java.Lang.Object.GetObject<LanribexApiHttpRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Pairs the Java interface name with the managed invoker type; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/IApiRequestFactory", typeof (IApiRequestFactoryInvoker));
	}

}
