/*
 * Wraps any Java object that implements the adapter interface, so C# code can call
 * getProviderType, block, cancel, release, send and sendBlocking on it. The constructor checks
 * that the handle implements the interface and stores a global reference to the object's actual
 * class. Each method calls through JNIEnv directly: it looks up its method ID from that class on
 * first use and caches it in an instance field. Dispose frees the global class reference. The
 * static n_ methods handle the other direction and dispatch Java calls to the managed IRestAdapter
 * that the handle maps to.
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
    [global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/IRestAdapter", DoNotGenerateAcw=true)]
    internal class IRestAdapterInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Network.Adapter.IRestAdapter {
        /// <summary>
        /// Keyed by the interface name. Here it supplies only the interface class and the peer
        /// metadata; method calls use the per-instance class_ref instead.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/IRestAdapter", typeof (IRestAdapterInvoker));

        /// <summary>
        /// The interface's class handle, which Validate uses to check handles.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the wrapped object's own class, not the interface, which is why it reads the
        /// instance field.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A global reference to the runtime class of the wrapped object, owned by this instance.
        /// It is set in the constructor, used for every method-ID lookup, and released and zeroed
        /// in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns a managed IRestAdapter for a Java handle; transfer decides whether the wrapper
        /// takes over the reference.
        /// </summary>
        public static new global::IxdaZa.Android.Network.Adapter.IRestAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapter> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle whose object does not
        /// implement the interface throws InvalidCastException, naming both class names, before the
        /// wrapper is set up.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.network.adapter.IRestAdapter"));
            return handle;
        }

        /// <summary>
        /// Zeroing the field after deleting the reference means a second Dispose sees IntPtr.Zero
        /// and does not delete the same global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRestAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only during the current JNI
            // call. Promoting it to a global reference lets it outlive the call, and the local
            // reference is then deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_getProviderType;
#pragma warning disable 0169
        static Delegate GetGetProviderTypeHandler ()
        {
            if (cb_getProviderType == null)
                cb_getProviderType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProviderType);
            return cb_getProviderType;
        }

        /// <summary>
        /// Called from Java: it reads the managed ProviderType and returns it as a new Java string
        /// reference to the Java caller.
        /// </summary>
        static IntPtr n_GetProviderType (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Network.Adapter.IRestAdapter __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ProviderType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero means the method ID has not been looked up yet. The ID is cached per instance
        /// because it is resolved against this instance's class_ref.
        /// </summary>
        IntPtr id_getProviderType;
        public string ProviderType {
            get {
                if (id_getProviderType == IntPtr.Zero)
                    id_getProviderType = JNIEnv.GetMethodID (class_ref, "getProviderType", "()Ljava/lang/String;");
                // CallObjectMethod returns a local reference; TransferLocalRef lets GetString
                // release it after copying the text, and a null Java result gives null despite the
                // ! operator.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProviderType), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate? cb_block;
#pragma warning disable 0169
        static Delegate GetBlockHandler ()
        {
            if (cb_block == null)
                cb_block = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Block);
            return cb_block;
        }

        /// <summary>
        /// Java entry point for block: it looks up the managed adapter for the handle and calls its
        /// Block.
        /// </summary>
        static void n_Block (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Network.Adapter.IRestAdapter __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Block ();
        }
#pragma warning restore 0169

        IntPtr id_block;
        /// <summary>
        /// Looks up the ID for the no-argument void method "block" on the first call, then calls it
        /// on the wrapped object.
        /// </summary>
        public void Block ()
        {
            if (id_block == IntPtr.Zero)
                id_block = JNIEnv.GetMethodID (class_ref, "block", "()V");
            JNIEnv.CallVoidMethod (Handle, id_block);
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
        /// Copies the Java string argument, which may be null, before dispatching to the managed
        /// Cancel.
        /// </summary>
        static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IxdaZa.Android.Network.Adapter.IRestAdapter __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Cancel (p0);
        }
#pragma warning restore 0169

        IntPtr id_cancel_Ljava_lang_String_;
        public unsafe void Cancel (string? p0)
        {
            if (id_cancel_Ljava_lang_String_ == IntPtr.Zero)
                id_cancel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Ljava/lang/String;)V");
            // Creates a local Java copy of p0, passes it in the single-argument JValue array, and
            // deletes the local reference once the call returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_cancel_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate? cb_release;
#pragma warning disable 0169
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
            return cb_release;
        }

        /// <summary>
        /// Java entry point for release, dispatching to the managed adapter's Release.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Network.Adapter.IRestAdapter __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Release ();
        }
#pragma warning restore 0169

        IntPtr id_release;
        /// <summary>
        /// Follows the same lazy ID lookup as Block, for the method "release".
        /// </summary>
        public void Release ()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
            JNIEnv.CallVoidMethod (Handle, id_release);
        }

        static Delegate? cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
#pragma warning disable 0169
        static Delegate GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
        {
            if (cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
                cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_Send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
            return cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        }

        /// <summary>
        /// The boolean arrives as a plain bool and needs no conversion; only the two object handles
        /// are wrapped, and the request may be null.
        /// </summary>
        static void n_Send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
        {
            global::IxdaZa.Android.Network.Adapter.IRestAdapter __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::IxdaZa.Android.Api.LanribexApiRequest? p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            __this.Send (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        /// <summary>
        /// The array order must match the signature "(...;ZL...;)V": request at 0, the boolean at 1
        /// for the Z, callback at 2. Null objects are passed as null Java references.
        /// </summary>
        public unsafe void Send (global::IxdaZa.Android.Api.LanribexApiRequest? p0, bool p1, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? p2)
        {
            if (id_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == IntPtr.Zero)
                id_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNIEnv.GetMethodID (class_ref, "send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            JNIEnv.CallVoidMethod (Handle, id_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_, __args);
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
        /// Wraps the request, which may be null, and the callback, then dispatches to the managed
        /// SendBlocking.
        /// </summary>
        static void n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::IxdaZa.Android.Network.Adapter.IRestAdapter __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::IxdaZa.Android.Api.LanribexApiRequest? p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.SendBlocking (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        /// <summary>
        /// Looks up the "sendBlocking" method ID on the first call and passes the request and
        /// callback as a two-element JValue array in signature order.
        /// </summary>
        public unsafe void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest? p0, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? p1)
        {
            if (id_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == IntPtr.Zero)
                id_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNIEnv.GetMethodID (class_ref, "sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_, __args);
        }

    }
}
