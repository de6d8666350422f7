/*
 * Binds a Java factory that is built from a Config and a session service. Create turns an API
 * name, a parameter map and an HTTP method into a LanribexApiRequest, and Sign turns such a
 * request into a LanribexApiHttpRequest, which exposes a URL, encoded parameters and a method.
 * Managed calls convert their arguments to JNI references, invoke the Java method by name and
 * signature through _members, and release temporary references in finally blocks. The n_ methods
 * convert in the opposite direction when Java calls these methods on an object with a managed
 * wrapper.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using IxdaZa.Android;
using IxdaZa.Android.Network.Adapter;
using IxdaZa.Android.Session;

namespace IxdaZa.Android.Api
{
    [Register ("com/lanribex/android/sdk/api/LanribexApiRequestFactory", DoNotGenerateAcw=true)]
    public class LanribexApiRequestFactory : global::Java.Lang.Object, IApiRequestFactory {
        /// <summary>
        /// JNI class handle for the Java factory class, read from the shared member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of Xamarin.Android public API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of Xamarin.Android public API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of Xamarin.Android public API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java factory that already exists, and no Java constructor runs.
        /// </summary>
        protected LanribexApiRequestFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiRequestFactory']/constructor[@name='LanribexApiRequestFactory' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.Config'] and parameter[2][@type='com.lanribex.android.sdk.session.ISessionService']]"
        [Register (".ctor", "(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;)V", "")]
        public unsafe LanribexApiRequestFactory (Config? config, global::IxdaZa.Android.Session.ISessionService? sessionService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If this wrapper is being attached to a Java object that already exists, the
            // constructor returns early so that no second Java factory is built.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Config is a bound class, so its Handle is read directly. sessionService has an
                // interface type and is cast to Java.Lang.Object to reach its handle. A null for
                // either argument reaches Java as null.
                __args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
                __args [1] = new JniArgumentValue (sessionService == null ? IntPtr.Zero : ((global::Java.Lang.Object) sessionService).Handle);
                // Allocation, SetHandle and FinishCreateInstance must run in this order, because
                // FinishCreateInstance works on the handle that SetHandle stores.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;)V", this, __args);
            } finally {
                // No temporary JNI references are made here, so the finally only keeps both
                // arguments alive until the Java constructor returns.
                GC.KeepAlive (config);
                GC.KeepAlive (sessionService);
            }
        }
		static Delegate cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, on first request, and named by the Register attribute on Create.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler ()
		{
			if (cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ == null)
				cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_);
			return cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_;
		}

		static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api, IntPtr native__params, IntPtr native_httpMethod)
		{
			LanribexApiRequestFactory __this = global::Java.Lang.Object.GetObject<LanribexApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string, and DoNotTransfer leaves Java's
			// reference with the caller.
			string? api = JNIEnv.GetString (native_api, JniHandleOwnership.DoNotTransfer)!;
			// The Java Map is wrapped as a managed dictionary without taking over its reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			RestAdapter.HttpMethod? httpMethod = global::Java.Lang.Object.GetObject<RestAdapter.HttpMethod>(native_httpMethod, JniHandleOwnership.DoNotTransfer);
			// The result of the managed Create, which a subclass may override, goes back to Java
			// as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (api, @params, httpMethod));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("create", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/lanribex/android/sdk/api/LanribexApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler")]
		public virtual unsafe global::IxdaZa.Android.Api.LanribexApiRequest? Create (string? api, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params, RestAdapter.HttpMethod? httpMethod)
		{
			IntPtr native_api = JNIEnv.NewString (api);
			// The managed dictionary becomes a Java Map local reference, because the Java method's
			// signature expects java.util.Map.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_api);
				__args [1] = new JniArgumentValue (native__params);
				// A null httpMethod reaches Java as a null reference.
				__args [2] = new JniArgumentValue (httpMethod == null ? IntPtr.Zero : ((global::Java.Lang.Object) httpMethod).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/lanribex/android/sdk/api/LanribexApiRequest;", this, __args);
				// GetObject takes over the returned local reference, and a null result comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both temporary local references are deleted even when the Java call throws, so
				// repeated Create calls don't pile up local references.
				JNIEnv.DeleteLocalRef (native_api);
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the params and httpMethod wrappers reachable until the Java call has
				// returned.
				GC.KeepAlive (@params);
				GC.KeepAlive (httpMethod);
			}
		}
		static Delegate cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
#pragma warning disable 0169
		static Delegate GetSign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Handler ()
		{
			if (cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ == null)
				cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_);
			return cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
		}

		/// <summary>
		/// Java enters here for sign. It resolves both this object and the request argument without
		/// taking over either reference.
		/// </summary>
		static IntPtr n_Sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			LanribexApiRequestFactory __this = global::Java.Lang.Object.GetObject<LanribexApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			LanribexApiRequest request = global::Java.Lang.Object.GetObject<LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a local reference to the Java object behind the managed Sign result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Sign (request));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiRequestFactory']/method[@name='sign' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiRequest']]"
		[Register ("sign", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;)Lcom/lanribex/android/sdk/api/LanribexApiHttpRequest;", "GetSign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Handler")]
		public virtual unsafe global::IxdaZa.Android.Api.LanribexApiHttpRequest? Sign (LanribexApiRequest? request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// LanribexApiRequest is a bound class, so its Handle is passed directly, and null
				// becomes a Java null.
				__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : request.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sign.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;)Lcom/lanribex/android/sdk/api/LanribexApiHttpRequest;", this, __args);
				// If no wrapper exists yet, the result is wrapped through LanribexApiHttpRequest's
				// handle constructor.
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiHttpRequest>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps request reachable until the Java call returns.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Create, Sign, the constructor and both callbacks resolve their Java members through this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/api/LanribexApiRequestFactory", typeof (LanribexApiRequestFactory));
	}
}
