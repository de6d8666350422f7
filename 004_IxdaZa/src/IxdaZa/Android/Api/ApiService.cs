/*
 * Exposes a Java API service object to managed code and lets Java call back into managed overrides
 * of it. Managed calls to Cancel, Release and Send pack their arguments into JNI argument arrays
 * and dispatch through a static peer-member table to the Java methods. The static n_ functions run
 * the reverse path: when Java invokes one of these methods on an object backed by a managed
 * subclass, they find the managed peer and call its virtual member. The nested response interface
 * carries send results back to the caller. Its invoker wraps a Java-implemented callback so
 * managed code can call onApiError and onApiSuccess on it. Each handler delegate is created on
 * first request and then cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Network.Adapter;

namespace IxdaZa.Android.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='ApiService']"
    [Register("com/lanribex/android/sdk/api/ApiService", DoNotGenerateAcw = true)]
    public class ApiService : Java.Lang.Object, IApiService
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='ApiService.IApiServiceResponse']"
        [Register("com/lanribex/android/sdk/api/ApiService$IApiServiceResponse", "", "IxdaZa.Android.Api.ApiService/IApiServiceResponseInvoker")]
        public interface IApiServiceResponse : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// The third Register string names the handler getter on the invoker type, which Java
            /// uses to reach a managed implementation of onApiError; the JNI signature must match
            /// the Java method exactly or the binding fails at lookup.
            /// </summary>
            [Register("onApiError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V", "GetOnApiError_Lcom_lanribex_android_sdk_network_LanribexError_Handler:IxdaZa.Android.Api.ApiService/IApiServiceResponseInvoker, Lanribex.Android")]
            void OnApiError(Network.LanribexError p0);

            /// <summary>
            /// Same binding scheme as OnApiError, but for onApiSuccess with a response object
            /// argument.
            /// </summary>
            [Register("onApiSuccess", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "GetOnApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler:IxdaZa.Android.Api.ApiService/IApiServiceResponseInvoker, Lanribex.Android")]
            void OnApiSuccess(LanribexApiResponse p0);
        }

        /// <summary>
        /// Wraps a Java object that implements the callback interface but has no managed class of
        /// its own, so each call on it goes through JNI; DoNotGenerateAcw means no Android callable
        /// wrapper is produced for this type.
        /// </summary>
        [global::Android.Runtime.Register("com/lanribex/android/sdk/api/ApiService$IApiServiceResponse", DoNotGenerateAcw = true)]
        internal class IApiServiceResponseInvoker : global::Java.Lang.Object, IApiServiceResponse
        {
            /// <summary>
            /// Handle of the interface's Java class, used only by Validate for the instance-of
            /// check before a peer exists.
            /// </summary>
            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                // Returns the concrete object's class held in class_ref rather than the interface
                // class, so the method IDs used below come from the real implementing class.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed peer for the handle, creating one if needed; transfer states
            /// whether the caller's JNI reference is taken over or left alone.
            /// </summary>
            public static IApiServiceResponse GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IApiServiceResponse>(handle, transfer)!;
            }

            /// <summary>
            /// Runs inside the base-constructor call, so a handle that does not implement the
            /// interface fails with InvalidCastException before any peer is set up.
            /// </summary>
            static nint Validate(nint handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.lanribex.android.sdk.api.ApiService.IApiServiceResponse'.");
                return handle;
            }

            /// <summary>
            /// Releases the global class reference taken in the constructor; zeroing it afterwards
            /// stops a second Dispose from deleting the same reference twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            IntPtr class_ref;

            /// <summary>
            /// GetObjectClass returns a local reference that is only valid in the current JNI
            /// frame, so it is promoted to a global reference kept in class_ref and the local one
            /// is deleted to keep the local reference table from filling.
            /// </summary>
            public IApiServiceResponseInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr jclass = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(jclass);
                JNIEnv.DeleteLocalRef(jclass);
            }

            static Delegate? cb_onApiError_Lcom_lanribex_android_sdk_network_LanribexError_;
            #pragma warning disable 0169
            /// <summary>
            /// Builds the marshalling delegate for onApiError on first use and reuses it
            /// afterwards; Java-side registration binds the native method to this delegate.
            /// </summary>
            static Delegate GetOnApiError_Lcom_lanribex_android_sdk_network_LanribexError_Handler()
            {
                if (cb_onApiError_Lcom_lanribex_android_sdk_network_LanribexError_ == null)
                    cb_onApiError_Lcom_lanribex_android_sdk_network_LanribexError_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnApiError_Lcom_lanribex_android_sdk_network_LanribexError_);
                return cb_onApiError_Lcom_lanribex_android_sdk_network_LanribexError_;
            }

            /// <summary>
            /// Entry point when Java calls onApiError on a managed implementation; both references
            /// belong to the JNI caller, so DoNotTransfer wraps them without taking ownership
            /// before dispatching to the managed method.
            /// </summary>
            static void n_OnApiError_Lcom_lanribex_android_sdk_network_LanribexError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IApiServiceResponse __this = global::Java.Lang.Object.GetObject<IApiServiceResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                Network.LanribexError? p0 = global::Java.Lang.Object.GetObject<Network.LanribexError>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnApiError(p0);
            }
            #pragma warning restore 0169

            /// <summary>
            /// Method ID cache per invoker instance, filled on the first call and looked up against
            /// class_ref, the actual object's class.
            /// </summary>
            IntPtr id_onApiError_Lcom_lanribex_android_sdk_network_LanribexError_;
            /// <summary>
            /// A null error is sent to Java as a zero handle, which Java sees as null.
            /// </summary>
            public unsafe void OnApiError(Network.LanribexError? p0)
            {
                if (id_onApiError_Lcom_lanribex_android_sdk_network_LanribexError_ == IntPtr.Zero)
                    id_onApiError_Lcom_lanribex_android_sdk_network_LanribexError_ = JNIEnv.GetMethodID(class_ref, "onApiError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V");
                // One stack-allocated JValue holds the single argument and is freed when the
                // method returns, so no heap allocation is made per call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                JNIEnv.CallVoidMethod(Handle, id_onApiError_Lcom_lanribex_android_sdk_network_LanribexError_, __args);
            }

            /// <summary>
            /// Cached delegate for onApiSuccess, created on the same lazy pattern as the onApiError
            /// handler.
            /// </summary>
            static Delegate? cb_onApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
            #pragma warning disable 0169
            static Delegate GetOnApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler()
            {
                if (cb_onApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == null)
                    cb_onApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_);
                return cb_onApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
            }

            /// <summary>
            /// Reverse path for onApiSuccess: wraps this and the response without owning their
            /// references, then calls the managed implementation.
            /// </summary>
            static void n_OnApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IApiServiceResponse __this = global::Java.Lang.Object.GetObject<IApiServiceResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                LanribexApiResponse? p0 = global::Java.Lang.Object.GetObject<LanribexApiResponse>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnApiSuccess(p0);
            }
            #pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID for onApiSuccess, resolved once against the implementing
            /// class.
            /// </summary>
            IntPtr id_onApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
            /// <summary>
            /// Mirrors OnApiError: the response handle or zero goes into a single JValue and Java's
            /// onApiSuccess is called through JNI.
            /// </summary>
            public unsafe void OnApiSuccess(LanribexApiResponse? p0)
            {
                if (id_onApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == IntPtr.Zero)
                    id_onApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNIEnv.GetMethodID(class_ref, "onApiSuccess", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                JNIEnv.CallVoidMethod(Handle, id_onApiSuccess_Lcom_lanribex_android_sdk_api_LanribexApiResponse_, __args);
            }

            /// <summary>
            /// Peer-member table for the callback interface; java_class_ref, JniPeerMembers and
            /// ThresholdType all read from it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/api/ApiService$IApiServiceResponse", typeof(IApiServiceResponseInvoker));
        }

        /// <summary>
        /// Shared JNI lookup table for the Java ApiService class; the constructor and every
        /// outgoing call resolve their methods through it by name and signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/api/ApiService", typeof(ApiService));

        /// <summary>
        /// Hides the base member of the same name and returns the handle of the Java ApiService
        /// class from the peer table.
        /// </summary>
        internal static new nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java instance surfaces in managed code: it wraps the given handle
        /// instead of creating a new Java object.
        /// </summary>
        protected ApiService(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='ApiService']/constructor[@name='ApiService' and count(parameter)=3 and parameter[1][@type='com.lanribex.android.sdk.Config'] and parameter[2][@type='com.lanribex.android.sdk.network.adapter.IRestAdapter'] and parameter[3][@type='com.lanribex.android.sdk.api.IApiRequestFactory']]"
        [Register(".ctor", "(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/network/adapter/IRestAdapter;Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", "")]
        public unsafe ApiService(Config? config, IRestAdapter? adapter, IApiRequestFactory? reqFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this peer is already bound to a Java instance, for example
            // when Java itself created the object, so no second Java object is constructed.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The three constructor arguments go in as object handles; a null config, adapter
                // or factory is passed as a zero handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object)config).Handle);
                __args[1] = new JniArgumentValue((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)adapter).Handle);
                __args[2] = new JniArgumentValue((reqFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reqFactory).Handle);
                // Passing this.GetType() lets a managed subclass get its own Java type; the
                // returned local reference is handed to SetHandle with TransferLocalRef, so the
                // peer takes ownership, and the handle is in place before FinishCreateInstance
                // completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/network/adapter/IRestAdapter;Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/network/adapter/IRestAdapter;Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", this, __args);
            }
            finally
            {
                // Keeps the managed wrappers reachable until the JNI call has finished with their
                // handles, so a collection cannot release those references mid-call.
                GC.KeepAlive(config);
                GC.KeepAlive(adapter);
                GC.KeepAlive(reqFactory);
            }
        }

        static Delegate? cb_cancel_Ljava_lang_String_;
        #pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the delegate Java binds to cancel when a managed subclass
        /// overrides Cancel.
        /// </summary>
        static Delegate GetCancel_Ljava_lang_String_Handler()
        {
            if (cb_cancel_Ljava_lang_String_ == null)
                cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Cancel_Ljava_lang_String_);
            return cb_cancel_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is copied into a managed string without taking over the caller's local
        /// reference, then the virtual Cancel runs, reaching any managed override.
        /// </summary>
        static void n_Cancel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
        {
            ApiService __this = global::Java.Lang.Object.GetObject<ApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? tag = JNIEnv.GetString(native_tag, JniHandleOwnership.DoNotTransfer);
            __this.Cancel(tag);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='ApiService']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
        public virtual unsafe void Cancel(string? tag)
        {
            // NewString creates a Java local reference for the tag; the finally block deletes it
            // even if the call throws, so repeated cancels do not accumulate local references.
            IntPtr native_tag = JNIEnv.NewString(tag);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_tag);
                // The lookup key is "name.signature"; when this runs through base from a managed
                // override, the Java implementation is invoked instead of dispatching back into
                // the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod("cancel.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_tag);
            }
        }

        static Delegate? cb_release;
        #pragma warning disable 0169
        /// <summary>
        /// Cached delegate for release, built on first request like the other handlers.
        /// </summary>
        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Release);
            return cb_release;
        }

        /// <summary>
        /// Java-to-managed path for release: finds the peer for this and calls the virtual Release.
        /// </summary>
        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            ApiService __this = global::Java.Lang.Object.GetObject<ApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Release();
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='ApiService']/method[@name='release' and count(parameter)=0]"
        [Register("release", "()V", "GetReleaseHandler")]
        public virtual unsafe void Release()
        {
            // Release takes no parameters, so the argument pointer is null.
            _members.InstanceMethods.InvokeVirtualVoidMethod("release.()V", this, null);
        }

        static Delegate? cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// The marshal delegate type carries the extra boolean parameter that send takes between
        /// its two object arguments.
        /// </summary>
        static Delegate GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_Handler()
        {
            if (cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_ == null)
                cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZL_V)n_Send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_);
            return cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_;
        }

        /// <summary>
        /// The blocking flag arrives as a plain bool; the request and callback handles are wrapped
        /// without ownership before the managed Send is called.
        /// </summary>
        static void n_Send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_request, bool blocking, IntPtr native_apiCallback)
        {
            ApiService __this = global::Java.Lang.Object.GetObject<ApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            LanribexApiRequest? request = global::Java.Lang.Object.GetObject<LanribexApiRequest>(native_request, JniHandleOwnership.DoNotTransfer)!;
            IApiServiceResponse? apiCallback = global::Java.Lang.Object.GetObject<IApiServiceResponse>(native_apiCallback, JniHandleOwnership.DoNotTransfer);
            __this.Send(request, blocking, apiCallback);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='ApiService']/method[@name='send' and count(parameter)=3 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiRequest'] and parameter[2][@type='boolean'] and parameter[3][@type='com.lanribex.android.sdk.api.ApiService.IApiServiceResponse']]"
        [Register("send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_Handler")]
        public virtual unsafe void Send(LanribexApiRequest? request, bool blocking, IApiServiceResponse? apiCallback)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                // The blocking flag is passed through to Java unchanged as a JNI boolean.
                __args[1] = new JniArgumentValue(blocking);
                __args[2] = new JniArgumentValue((apiCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)apiCallback).Handle);
                // Virtual dispatch on the Java side means a Java subclass's send also runs here;
                // the result reaches the caller later through apiCallback's onApiSuccess or
                // onApiError.
                _members.InstanceMethods.InvokeVirtualVoidMethod("send.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/api/ApiService$IApiServiceResponse;)V", this, __args);
            }
            finally
            {
                // Keeps the request and callback wrappers alive until the JNI call has returned,
                // so their handles stay valid during the call.
                GC.KeepAlive(request);
                GC.KeepAlive(apiCallback);
            }
        }
    }
}
