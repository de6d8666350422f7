/*
 * Exposes a Java HTTP request object to managed code as read-only properties for its URL, its
 * encoded parameter string and its HTTP method. Each managed getter calls the matching Java getter
 * through the member table in _members and turns the returned local reference into a managed
 * value. The n_ methods run the other way: each finds the managed wrapper for the Java object,
 * reads the property and hands Java a new local reference. The only constructor takes an existing
 * JNI handle, so instances come from wrapping Java objects.
 */
using Android.Runtime;
using Java.Interop;
using System;
using IxdaZa.Android.Network.Adapter;

namespace IxdaZa.Android.Api
{
    [Register ("com/lanribex/android/sdk/api/LanribexApiHttpRequest", DoNotGenerateAcw=true)]
    public class LanribexApiHttpRequest : global::Java.Lang.Object {
        /// <summary>
        /// JNI class handle for the Java type, read from the shared member table rather than looked
        /// up again.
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
            // Returning this type's own table makes base-class JNI calls resolve members against
            // the Java class named in _members.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of Xamarin.Android public API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Read from the same table as ThresholdType below, so the Java class and the managed
            // type always describe the same binding.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of Xamarin.Android public API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this when a Java object needs a managed wrapper, and transfer says
        /// whether the wrapper takes over the given reference.
        /// </summary>
        protected LanribexApiHttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
		/// <summary>
		/// Built once, on first request, and then reused; the Register attribute on EncodedParams
		/// names GetGetEncodedParamsHandler as the way Java reaches it.
		/// </summary>
		static Delegate cb_getEncodedParams;
#pragma warning disable 0169
		static Delegate GetGetEncodedParamsHandler ()
		{
			if (cb_getEncodedParams == null)
				cb_getEncodedParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncodedParams);
			return cb_getEncodedParams;
		}

		/// <summary>
		/// Java enters here. DoNotTransfer leaves the caller's reference to native__this alone, and
		/// NewString builds a fresh Java string that becomes the result.
		/// </summary>
		static IntPtr n_GetEncodedParams (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiHttpRequest __this = global::Java.Lang.Object.GetObject<LanribexApiHttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EncodedParams);
		}
#pragma warning restore 0169

		static Delegate cb_getHttpMethod;
#pragma warning disable 0169
		static Delegate GetGetHttpMethodHandler ()
		{
			if (cb_getHttpMethod == null)
				cb_getHttpMethod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHttpMethod);
			return cb_getHttpMethod;
		}

		static IntPtr n_GetHttpMethod (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiHttpRequest __this = global::Java.Lang.Object.GetObject<LanribexApiHttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference to the Java object behind the managed HttpMethod
			// wrapper.
			return JNIEnv.ToLocalJniHandle (__this.HttpMethod);
		}
#pragma warning restore 0169

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiHttpRequest __this = global::Java.Lang.Object.GetObject<LanribexApiHttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiHttpRequest']/method[@name='getEncodedParams' and count(parameter)=0]"
		public virtual unsafe string EncodedParams {
			[Register ("getEncodedParams", "()Ljava/lang/String;", "GetGetEncodedParamsHandler")]
			get {
				// The key joins the Java method name and its JNI signature, and _members finds the
				// method id by it, so the key must match the Java method exactly.
				const string __id = "getEncodedParams.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference after copying the
				// text, so repeated reads leave no references behind.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiHttpRequest']/method[@name='getHttpMethod' and count(parameter)=0]"
		public virtual unsafe RestAdapter.HttpMethod HttpMethod {
			[Register ("getHttpMethod", "()Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;", "GetGetHttpMethodHandler")]
			get {
				const string __id = "getHttpMethod.()Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference and may return the wrapper that already
				// exists for the same Java object.
				return global::Java.Lang.Object.GetObject<RestAdapter.HttpMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiHttpRequest']/method[@name='getUrl' and count(parameter)=0]"
		public virtual unsafe string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Pairs the JNI class name with the managed type, and every getter and callback above
		/// depends on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/api/LanribexApiHttpRequest", typeof (LanribexApiHttpRequest));
	}
}
