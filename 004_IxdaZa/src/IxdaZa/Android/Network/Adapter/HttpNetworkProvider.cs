/*
 * Lets C# code create and drive a Java network provider object over JNI. The public constructor
 * creates the Java object and attaches its handle to this wrapper. AddToQueue, Cancel and
 * SendBlocking turn their arguments into JNI values and make virtual Java calls. When a managed
 * subclass overrides one of those methods, Java calls come back in through the static n_ methods.
 * The delegates for those methods are built once and cached in the cb_ fields. Every lookup goes
 * through the shared static _members table, which is keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using GoogleGson;
using Org.Json;

using IxdaZa.Android.Api;

namespace IxdaZa.Android.Network.Adapter
{
    /// <summary>
    /// The Register attribute ties this managed type to the named Java class, and
    /// DoNotGenerateAcw=true makes the existing Java class serve as the peer, so no Java callable
    /// wrapper is produced for this type itself.
    /// </summary>
    [Register("com/lanribex/android/sdk/network/adapter/HttpNetworkProvider", DoNotGenerateAcw=true)]
    public class HttpNetworkProvider : global::IxdaZa.Android.Network.Adapter.NetworkProvider
    {
        /// <summary>
        /// The class reference and method lookups for the Java class that every member of this
        /// class uses; the class-name string must match the Java class exactly or the first lookup
        /// fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/HttpNetworkProvider", typeof (HttpNetworkProvider));

        /// <summary>
        /// Exposes the JNI class handle for this Java type, hiding the base type's member of the
        /// same name through new.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this type's Java class and managed type to the base class, so base-class logic
        /// can tell an instance of exactly this type from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer states whether
        /// this wrapper takes over the passed reference or leaves it to the caller.
        /// </summary>
        protected HttpNetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", "")]
        public unsafe HttpNetworkProvider (global::IxdaZa.Android.Api.IApiRequestFactory? requestFactory)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when the runtime builds this object for an existing Java
            // instance, and creating a second Java object would leave it unattached, so the
            // constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A null factory is passed to Java as a null reference (IntPtr.Zero), not as an
                // error.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((requestFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestFactory).Handle);
                // The runtime type is passed so that a subclass gets its own Java peer class. The
                // handle is set between the start and finish steps so that Java callbacks made
                // while the Java constructor runs can find this managed instance. TransferLocalRef
                // hands the returned local reference over to the wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", this, __args);
            } finally {
                // Keeps the managed factory alive until the JNI call has finished with the raw
                // handle read from it.
                GC.KeepAlive (requestFactory);
            }
        }

        /// <summary>
        /// Caches the marshaling delegate for addToQueue after its first use.
        /// </summary>
        static Delegate? cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the third argument of the Register attribute on AddToQueue, and
        /// called when native methods are registered for a managed subclass. It builds the JNI
        /// delegate on the first call and returns the cached delegate afterwards.
        /// </summary>
        static Delegate GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
        {
            if (cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
                cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
            return cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        }

        /// <summary>
        /// Entry point for Java calls. It wraps the raw handles with DoNotTransfer, so Java keeps
        /// ownership of its local references, and then makes a virtual call to AddToQueue so that a
        /// C# override runs. A null Java argument still arrives as null despite the ! operator.
        /// </summary>
        static void n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_networkCallbacks)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            var networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer)!;
            __this.AddToQueue (request, networkCallbacks);
        }
#pragma warning restore 0169

        /// <summary>
        /// The JNI signature here must match the string passed to InvokeVirtualVoidMethod below and
        /// the Java declaration.
        /// </summary>
        [Register ("addToQueue", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
        public override unsafe void AddToQueue (global::IxdaZa.Android.Api.LanribexApiRequest? request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? networkCallbacks)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null request or callback becomes a null Java reference; the request goes at
                // index 0 and the callback at index 1, matching the signature's parameter order.
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                __args [1] = new JniArgumentValue ((networkCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
                // The method is looked up by the "name.signature" string and invoked virtually, so
                // a Java override of addToQueue runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addToQueue.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
            } finally {
                // Both KeepAlive calls keep the managed arguments, and through them their Java
                // handles, from being collected while Java still uses the raw handles.
                GC.KeepAlive (request);
                GC.KeepAlive (networkCallbacks);
            }
        }

        static Delegate? cb_cancel_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetCancel_Ljava_lang_String_Handler ()
        {
            if (cb_cancel_Ljava_lang_String_ == null)
                cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
            return cb_cancel_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into a managed string with DoNotTransfer, because the local
        /// reference belongs to the Java caller, and then dispatches to the virtual Cancel.
        /// </summary>
        static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
            __this.Cancel (tag);
        }
#pragma warning restore 0169

        [Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
        public override unsafe void Cancel (string? tag)
        {
            // NewString creates a new local reference holding a Java copy of tag; the finally
            // block deletes it, so repeated calls do not build up local references.
            IntPtr native_tag = JNIEnv.NewString (tag);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tag);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
            }
        }

        static Delegate? cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
#pragma warning disable 0169
        static Delegate GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
        {
            if (cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
                cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
            return cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        }

        /// <summary>
        /// Same pattern as the addToQueue entry point: wrap both handles without taking ownership,
        /// then dispatch virtually to SendBlocking.
        /// </summary>
        static void n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_networkCallbacks)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            var networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer)!;
            __this.SendBlocking (request, networkCallbacks);
        }
#pragma warning restore 0169

        [Register ("sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
        public override unsafe void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest? request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? networkCallbacks)
        {
            // Marshals both arguments exactly as AddToQueue does and differs only in the Java
            // method it calls.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                __args [1] = new JniArgumentValue ((networkCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("sendBlocking.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (request);
                GC.KeepAlive (networkCallbacks);
            }
        }

    }
}
