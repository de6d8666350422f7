/*
 * Exposes a Java response class to .NET as a peer whose one boolean property, AsyncActive,
 * forwards reads and writes over JNI to the Java isAsyncActive and setAsyncActive methods. The
 * static _members table binds the type to its Java class and makes every call. When a managed
 * subclass overrides AsyncActive, Java reaches the override through a cached connector delegate
 * and an n_ callback, which looks up the managed peer for the Java object and forwards to the
 * property.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Responses
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class for this type,
    /// because the Java class named here is used directly.
    /// </summary>
    [Register("com/normenex/chat/Responses/ActiveAsyncResponse", DoNotGenerateAcw = true)]
    public class ActiveAsyncResponse : Response
    {
        private static Delegate? cb_isAsyncActive;
        private static Delegate? cb_setAsyncActive_Z;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this peer
        /// takes over the given reference.
        /// </summary>
        protected ActiveAsyncResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ActiveAsyncResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached to this peer, so a second Java
            // instance is never made.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance creates the object for GetType(), so a managed subclass gets its
            // own Java class; FinishCreateInstance completes construction, and the handle is
            // attached between the two so any callback during construction finds this peer.
            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Builds the getter's connector delegate on first request and reuses it afterwards; the
        /// runtime uses it as Java's entry point when a subclass overrides AsyncActive.
        /// </summary>
        private static Delegate GetIsAsyncActiveHandler()
        {
            if (cb_isAsyncActive == null)
                cb_isAsyncActive = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsAsyncActive));
            return cb_isAsyncActive;
        }

        /// <summary>
        /// Called from Java: resolves the managed peer for the Java this without taking ownership
        /// of the reference, then reads the property, which may be overridden.
        /// </summary>
        private static bool n_IsAsyncActive(IntPtr jnienv, IntPtr native__this)
        {
            var response = GetObject<ActiveAsyncResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return response!.AsyncActive;
        }

        private static Delegate GetSetAsyncActive_ZHandler()
        {
            if (cb_setAsyncActive_Z == null)
                cb_setAsyncActive_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetAsyncActive_Z));
            return cb_setAsyncActive_Z;
        }

        private static void n_SetAsyncActive_Z(IntPtr jnienv, IntPtr native__this, bool asyncActive)
        {
            var response = GetObject<ActiveAsyncResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            response!.AsyncActive = asyncActive;
        }

        public virtual unsafe bool AsyncActive
        {
            [Register("isAsyncActive", "()Z", "GetIsAsyncActiveHandler")]
            get
            {
                // Going through _members means a base call from an override reaches the Java
                // method instead of looping back into the override.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAsyncActive.()Z", this, null);
            }
            [Register("setAsyncActive", "(Z)V", "GetSetAsyncActive_ZHandler")]
            set
            {
                // The argument block lives on the stack for this one call; its single slot carries
                // the Java boolean.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAsyncActive.(Z)V", this, args);
            }
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/chat/Responses/ActiveAsyncResponse", typeof(ActiveAsyncResponse));
    }
}
