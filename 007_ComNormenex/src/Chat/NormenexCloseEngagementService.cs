/*
 * Lets managed code use a Java Android service class, with calls going both ways through JNI.
 * Managed calls to BroadcastNormenexCloseEngagementServiceFinishListener and OnBind reach the Java
 * methods by signature through the shared _members table. Java-side calls come in through the
 * static n_ methods, whose delegates the handler getters named in the Register attributes build
 * once and cache in static fields. The public constructor creates the Java object and takes over
 * its reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat
{
    [Register ("com/normenex/chat/NormenexCloseEngagementService", DoNotGenerateAcw = true)]
    public class NormenexCloseEngagementService
        : Android.App.Service
    {
        [Register ("NORMENEX_ENGAGEMENT_CLOSED_ACTION")]
        public const string NormenexEngagementClosedAction = "com.normenex.chat.NORMENEX_ENGAGEMENT_CLOSED";

        /// <summary>
        /// Cached callback delegates; each stays null until its handler getter is first called.
        /// </summary>
        static Delegate cb_broadcastNormenexCloseEngagementServiceFinishListener;
        static Delegate cb_onBind_Landroid_content_Intent_;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the given
        /// reference.
        /// </summary>
        protected NormenexCloseEngagementService (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NormenexCloseEngagementService ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set during base construction means the Java peer already exists, so a
            // second one is not created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef makes this wrapper own the new local reference; the handle must be
            // set before FinishCreateInstance runs with this.
            SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate GetBroadcastNormenexCloseEngagementServiceFinishListenerHandler ()
        {
            if (cb_broadcastNormenexCloseEngagementServiceFinishListener == null)
                cb_broadcastNormenexCloseEngagementServiceFinishListener = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_BroadcastNormenexCloseEngagementServiceFinishListener));
            return cb_broadcastNormenexCloseEngagementServiceFinishListener;
        }

        static void n_BroadcastNormenexCloseEngagementServiceFinishListener (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the incoming reference belongs to the JNI caller, not to the
            // wrapper.
            var service = Java.Lang.Object.GetObject<NormenexCloseEngagementService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.BroadcastNormenexCloseEngagementServiceFinishListener ();
        }

        [Register ("broadcastNormenexCloseEngagementServiceFinishListener", "()V", "GetBroadcastNormenexCloseEngagementServiceFinishListenerHandler")]
        public virtual unsafe void BroadcastNormenexCloseEngagementServiceFinishListener ()
        {
            // Virtual invocation on the Java side, so a Java override of this method runs too.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("broadcastNormenexCloseEngagementServiceFinishListener.()V", this, null);
        }

        static Delegate GetOnBind_Landroid_content_Intent_Handler ()
        {
            if (cb_onBind_Landroid_content_Intent_ == null)
                cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_OnBind_Landroid_content_Intent_));
            return cb_onBind_Landroid_content_Intent_;
        }

        static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            var service = Java.Lang.Object.GetObject<NormenexCloseEngagementService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = Java.Lang.Object.GetObject<Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a fresh local reference.
            return JNIEnv.ToLocalJniHandle (service.OnBind (intent));
        }

        [Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
        public override unsafe Android.OS.IBinder OnBind (Intent intent)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null intent is sent as a zero handle, which Java sees as null.
                args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : intent.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", this, args);
                // The returned local reference is handed to the wrapper, which takes it over.
                return Java.Lang.Object.GetObject<Android.OS.IBinder> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the intent wrapper reachable until the Java call returns, so its handle
                // stays valid during the call.
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Method and type lookups for this Java class, shared by every member above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/NormenexCloseEngagementService", typeof (NormenexCloseEngagementService));
    }
}
