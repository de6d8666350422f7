/*
 * Defines an abstract callback that Java code calls with either an error object or a pair of
 * strings. A managed subclass implements OnError and OnResponse. The public constructor creates
 * the matching Java object, and Java's onError and onResponse calls on it reach the subclass
 * through the static n_ methods. Each of those methods wraps or copies the raw JNI arguments
 * before dispatching.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using GoogleGson;
using Org.Json;

using IxdaZa.Android.Responses;

namespace IxdaZa.Android.Network.Adapter
{
    /// <summary>
    /// DoNotGenerateAcw=true makes the named Java class serve as the peer, so no separate Java
    /// callable wrapper is produced for this type itself.
    /// </summary>
    [global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/IRestAdapterCallback", DoNotGenerateAcw=true)]
    public abstract class IRestAdapterCallback : global::Java.Lang.Object {

        /// <summary>
        /// The shared class reference and method lookups for the Java callback class; the string
        /// must match the Java class name exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/IRestAdapterCallback", typeof (IRestAdapterCallback));

        static Delegate? cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the JNI delegate for onError on the first request and returns the cached delegate
        /// afterwards; it is found through the handler name in the Register attribute on OnError.
        /// </summary>
        static Delegate GetOnError_Lcom_lanribex_android_sdk_network_LanribexError_Handler ()
        {
            if (cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_ == null)
                cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_lanribex_android_sdk_network_LanribexError_);
            return cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_;
        }

        /// <summary>
        /// Wraps the error handle without taking ownership, since Java owns that local reference; a
        /// null error from Java reaches OnError as null.
        /// </summary>
        static void n_OnError_Lcom_lanribex_android_sdk_network_LanribexError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::IxdaZa.Android.Network.LanribexError? p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.LanribexError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnError (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract, so every concrete managed callback must handle errors; Java reaches this
        /// override through the handler named in the attribute.
        /// </summary>
        [Register ("onError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V", "GetOnError_Lcom_lanribex_android_sdk_network_LanribexError_Handler")]
        public abstract void OnError (global::IxdaZa.Android.Network.LanribexError? p0);

        static Delegate? cb_onResponse_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnResponse_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onResponse_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_onResponse_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResponse_Ljava_lang_String_Ljava_lang_String_);
            return cb_onResponse_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies both Java strings into managed strings in their parameter order; each can arrive
        /// as null.
        /// </summary>
        static void n_OnResponse_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnResponse (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Receives the two strings passed to the Java onResponse, in the same order.
        /// </summary>
        [Register ("onResponse", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnResponse_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract void OnResponse (string? p0, string? p1);

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java callback object instead of creating one.
        /// </summary>
        protected IRestAdapterCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe IRestAdapterCallback ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // The no-argument signature "()V" takes no argument array, so null is passed. The
            // runtime type makes a subclass get its own Java peer. The handle is set before the
            // Java constructor runs so that callbacks made during construction resolve to this
            // instance.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
