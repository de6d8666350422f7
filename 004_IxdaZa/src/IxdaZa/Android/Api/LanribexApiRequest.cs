/*
 * Wraps a Java API request that holds an HTTP method, an API name and a TreeMap of parameters,
 * together with an anonymous flag that can be read and set and a tag string. The public
 * constructor creates the Java object from the three values. The getters read values back through
 * JNI calls keyed by method name and signature. Anonymous is the only property with a setter. The
 * n_ callbacks are the entry points Java uses to reach these members on an object that has a
 * managed wrapper. LanribexApiRequestFactory.Create returns objects of this type, and its Sign
 * method accepts them.
 */
using Android.Runtime;
using Java.Interop;
using System;
using IxdaZa.Android.Network.Adapter;
using Java.Util;

namespace IxdaZa.Android.Api
{
    [Register ("com/lanribex/android/sdk/api/LanribexApiRequest", DoNotGenerateAcw=true)]
    public class LanribexApiRequest : global::Java.Lang.Object {
        /// <summary>
        /// JNI class handle for the Java request class, read from the shared member table.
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
        /// Wraps a Java object that already exists, and no Java constructor runs.
        /// </summary>
        protected LanribexApiRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The signature orders the arguments as method, api and params, and the __args slots below
        /// must follow that order.
        /// </summary>
        [Register (".ctor", "(Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;Ljava/lang/String;Ljava/util/TreeMap;)V", "")]
        public unsafe LanribexApiRequest (RestAdapter.HttpMethod? method, string? api, global::Java.Util.TreeMap? @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the Java side created the object first, the handle is already set, and
            // constructing again would make a second Java object. The constructor therefore
            // returns early.
            if (Handle != IntPtr.Zero)
                return;

            // The string is converted before the try block, and the finally deletes this local
            // reference whether or not construction throws.
            IntPtr native_api = JNIEnv.NewString (api);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null method reaches Java as a null reference. Otherwise the cast exposes the
                // wrapper's Handle.
                __args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
                __args [1] = new JniArgumentValue (native_api);
                __args [2] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                // Creation happens in steps: the Java object is made for GetType(), SetHandle
                // binds it to this wrapper, and FinishCreateInstance completes construction with
                // the same arguments. Keep this order, because FinishCreateInstance works on the
                // handle that SetHandle stored.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;Ljava/lang/String;Ljava/util/TreeMap;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;Ljava/lang/String;Ljava/util/TreeMap;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_api);
                // Keeps the method and params wrappers reachable until the Java constructor
                // returns, while their handles still sit in __args.
                GC.KeepAlive (method);
                GC.KeepAlive (@params);
            }
        }
		static Delegate cb_isAnonymous;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request, cached in cb_isAnonymous, and named by the Register attribute
		/// on the Anonymous getter.
		/// </summary>
		static Delegate GetIsAnonymousHandler ()
		{
			if (cb_isAnonymous == null)
				cb_isAnonymous = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnonymous);
			return cb_isAnonymous;
		}

		/// <summary>
		/// Java enters here for isAnonymous. It finds the wrapper without taking over native__this
		/// and returns the managed property, which a subclass may override.
		/// </summary>
		static bool n_IsAnonymous (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiRequest __this = global::Java.Lang.Object.GetObject<LanribexApiRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Anonymous;
		}
#pragma warning restore 0169

		static Delegate cb_setAnonymous_Z;
#pragma warning disable 0169
		static Delegate GetSetAnonymous_ZHandler ()
		{
			if (cb_setAnonymous_Z == null)
				cb_setAnonymous_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAnonymous_Z);
			return cb_setAnonymous_Z;
		}

		/// <summary>
		/// Java enters here for setAnonymous, and the bool passes unchanged to the managed setter.
		/// </summary>
		static void n_SetAnonymous_Z (IntPtr jnienv, IntPtr native__this, bool anonymous)
		{
			LanribexApiRequest __this = global::Java.Lang.Object.GetObject<LanribexApiRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Anonymous = anonymous;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiRequest']/method[@name='isAnonymous' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of Xamarin.Android public API")]
		public virtual unsafe bool Anonymous {
			// InvokeVirtualBooleanMethod returns the Java boolean directly, so there is no
			// reference to release.
			[Register ("isAnonymous", "()Z", "GetIsAnonymousHandler")]
			get {
				const string __id = "isAnonymous.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of Xamarin.Android public API")]
			[Register ("setAnonymous", "(Z)V", "GetSetAnonymous_ZHandler")]
			set {
				const string __id = "setAnonymous.(Z)V";
				
				// One argument slot, matching the single Z parameter in the (Z)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		static Delegate cb_getApi;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy caching pattern, with one delegate per Java method.
		/// </summary>
		static Delegate GetGetApiHandler ()
		{
			if (cb_getApi == null)
				cb_getApi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApi);
			return cb_getApi;
		}

		static IntPtr n_GetApi (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiRequest __this = global::Java.Lang.Object.GetObject<LanribexApiRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Api);
		}
#pragma warning restore 0169

		static Delegate cb_getMethod;
#pragma warning disable 0169
		static Delegate GetGetMethodHandler ()
		{
			if (cb_getMethod == null)
				cb_getMethod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMethod);
			return cb_getMethod;
		}

		static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiRequest __this = global::Java.Lang.Object.GetObject<LanribexApiRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference to the Java object behind the managed Method
			// wrapper.
			return JNIEnv.ToLocalJniHandle (__this.Method);
		}
#pragma warning restore 0169

		static Delegate cb_getParams;
#pragma warning disable 0169
		static Delegate GetGetParamsHandler ()
		{
			if (cb_getParams == null)
				cb_getParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParams);
			return cb_getParams;
		}

		static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiRequest __this = global::Java.Lang.Object.GetObject<LanribexApiRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference to the Java TreeMap itself, not a copy.
			return JNIEnv.ToLocalJniHandle (__this.Params);
		}
#pragma warning restore 0169

		static Delegate cb_getTag;
#pragma warning disable 0169
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTag);
			return cb_getTag;
		}

		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiRequest __this = global::Java.Lang.Object.GetObject<LanribexApiRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed tag is turned into a fresh Java string for the caller.
			return JNIEnv.NewString (__this.Tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiRequest']/method[@name='getApi' and count(parameter)=0]"
		public virtual unsafe string Api {
			[Register ("getApi", "()Ljava/lang/String;", "GetGetApiHandler")]
			get {
				const string __id = "getApi.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the returned local reference once the text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiRequest']/method[@name='getMethod' and count(parameter)=0]"
		public virtual unsafe RestAdapter.HttpMethod? Method {
			[Register ("getMethod", "()Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;", "GetGetMethodHandler")]
			get {
				const string __id = "getMethod.()Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference and may return the wrapper that already
				// exists for this Java object.
				return global::Java.Lang.Object.GetObject<RestAdapter.HttpMethod>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiRequest']/method[@name='getParams' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.TreeMap? Params {
			[Register ("getParams", "()Ljava/util/TreeMap;", "GetGetParamsHandler")]
			get {
				const string __id = "getParams.()Ljava/util/TreeMap;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java TreeMap is wrapped, not copied into a managed dictionary, so calls on
				// the returned object act on the request's own map.
				return global::Java.Lang.Object.GetObject<global::Java.Util.TreeMap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiRequest']/method[@name='getTag' and count(parameter)=0]"
		public virtual unsafe string Tag {
			[Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				const string __id = "getTag.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The text is copied, and TransferLocalRef frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The constructor, both Anonymous accessors and every getter and callback above look up
		/// their Java members through this table for the request class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/api/LanribexApiRequest", typeof (LanribexApiRequest));
	}
}
