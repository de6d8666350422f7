/*
 * Exposes to managed code a Java object holding Guard and Trigger strings, an executeGuard action
 * and a visible flag. Managed calls go out through the static _members table, which finds each
 * Java method from a name.signature string and invokes it on this object's handle. Java calls come
 * in through the static n_ methods. Their delegates are created on first request and named in the
 * Register attributes, which is how a Java call on a managed subclass reaches its C# override. A
 * handle must exist, from either constructor, before any member is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls.Utils
{
    /// <summary>
    /// Ties the type to the named Java class. With DoNotGenerateAcw no Java wrapper is emitted,
    /// since the class is an existing Java one.
    /// </summary>
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/utils/Visible", DoNotGenerateAcw = true)]
    public class IsVisible : global::Java.Lang.Object
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global:: Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        /// <summary>
        /// Both threshold properties come from _members, so they cannot disagree with the table
        /// that the member calls use.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global:: System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object it already holds; transfer states who owns
        /// javaReference afterwards.
        /// </summary>
        protected IsVisible (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe IsVisible () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A handle present at this point means the runtime attached it before running the
            // constructor, as it does when activating a subclass instance created from Java.
            // Returning keeps a second Java object from being made.
            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() lets a managed subclass be instantiated as its own Java class
            // rather than the bound one.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The wrapper takes over the local reference from the start call and holds its own
            // from then on. Attaching it before the finish call ties the Java object to this
            // wrapper while creation completes.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        static Delegate cb_getGuard;

        /// <summary>
        /// Handler named by the Guard getter's Register attribute and requested when native methods
        /// are registered. It creates its delegate once and reuses it.
        /// </summary>
        static Delegate GetGetGuardHandler ()
        {
            if (cb_getGuard == null)
                cb_getGuard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGuard);
            return cb_getGuard;
        }

        /// <summary>
        /// Called from Java for getGuard on a managed subclass. It locates the existing peer
        /// without taking ownership of native__this, reads Guard through the virtual property and
        /// returns a newly created Java string reference.
        /// </summary>
        static IntPtr n_GetGuard (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Guard);
        }

        static Delegate cb_setGuard_Ljava_lang_String_;

        static Delegate GetSetGuard_Ljava_lang_String_Handler ()
        {
            if (cb_setGuard_Ljava_lang_String_ == null)
                cb_setGuard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGuard_Ljava_lang_String_);
            return cb_setGuard_Ljava_lang_String_;
        }

        static void n_SetGuard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guard)
        {
            Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? guard = JNIEnv.GetString (native_guard, JniHandleOwnership.DoNotTransfer);
            __this.Guard = guard;
        }

        public virtual unsafe string Guard {
            [global::Android.Runtime.Register ("getGuard", "()Ljava/lang/String;", "GetGetGuardHandler")]
            get {
                const string __id = "getGuard.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The local reference returned by the call is released once the text is copied.
                // The ! adds no runtime null check; it only quiets nullable analysis.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [global::Android.Runtime.Register ("setGuard", "(Ljava/lang/String;)V", "GetSetGuard_Ljava_lang_String_Handler")]
            set {
                // Local reference to the Java copy of value. It is deleted in finally even if
                // setGuard throws, so repeated assignments leave no local references behind.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    const string __id = "setGuard.(Ljava/lang/String;)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Trigger repeats the Guard pattern for getTrigger and setTrigger, in both directions.
        /// </summary>
        static Delegate cb_getTrigger;

        static Delegate GetGetTriggerHandler ()
        {
            if (cb_getTrigger == null)
                cb_getTrigger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrigger);
            return cb_getTrigger;
        }

        static IntPtr n_GetTrigger (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Trigger);
        }

        static Delegate cb_setTrigger_Ljava_lang_String_;

        static Delegate GetSetTrigger_Ljava_lang_String_Handler ()
        {
            if (cb_setTrigger_Ljava_lang_String_ == null)
                cb_setTrigger_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrigger_Ljava_lang_String_);
            return cb_setTrigger_Ljava_lang_String_;
        }

        static void n_SetTrigger_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trigger)
        {
            Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? trigger = JNIEnv.GetString (native_trigger, JniHandleOwnership.DoNotTransfer);
            __this.Trigger = trigger;
        }

        public virtual unsafe string Trigger {
            [global::Android.Runtime.Register ("getTrigger", "()Ljava/lang/String;", "GetGetTriggerHandler")]
            get {
                const string __id = "getTrigger.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [global::Android.Runtime.Register ("setTrigger", "(Ljava/lang/String;)V", "GetSetTrigger_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    const string __id = "setTrigger.(Ljava/lang/String;)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_executeGuard;

        static Delegate GetExecuteGuardHandler ()
        {
            if (cb_executeGuard == null)
                cb_executeGuard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExecuteGuard);
            return cb_executeGuard;
        }

        /// <summary>
        /// Forwards a Java call of executeGuard to the managed method, so a subclass override runs.
        /// </summary>
        static void n_ExecuteGuard (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExecuteGuard ();
        }

        /// <summary>
        /// For a managed subclass, the member table calls this class's Java executeGuard
        /// non-virtually. An override that calls base.ExecuteGuard() therefore goes to Java and
        /// does not loop back into itself.
        /// </summary>
        [global::Android.Runtime.Register ("executeGuard", "()V", "GetExecuteGuardHandler")]
        public virtual unsafe void ExecuteGuard ()
        {
            const string __id = "executeGuard.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_isVisible;

        static Delegate GetInvokeIsVisibleHandler ()
        {
            if (cb_isVisible == null)
                cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InvokeIsVisible);
            return cb_isVisible;
        }

        static bool n_InvokeIsVisible (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvokeIsVisible ();
        }

        /// <summary>
        /// Because C# rejects a member named after its enclosing type, IsVisible, Java's
        /// isVisible()Z is exposed as InvokeIsVisible. The attribute and __id keep the Java name.
        /// </summary>
        [global::Android.Runtime.Register ("isVisible", "()Z", "GetInvokeIsVisibleHandler")]
        public virtual unsafe bool InvokeIsVisible ()
        {
            const string __id = "isVisible.()Z";
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        static Delegate cb_setVisible_Z;

        static Delegate GetSetVisible_ZHandler ()
        {
            if (cb_setVisible_Z == null)
                cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
            return cb_setVisible_Z;
        }

        static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
        {
            global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetVisible (visible);
        }

        [global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
        public virtual unsafe void SetVisible (bool visible)
        {
            const string __id = "setVisible.(Z)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // The flag is passed as one JNI boolean in a one-slot argument array on the stack.
            __args [0] = new global::Java.Interop.JniArgumentValue (visible);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Holds the method ID cache for the bound Java class, keyed by every name.signature string
        /// in this class. Its static initializer runs before any member can use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/utils/Visible", typeof (IsVisible));
    }
}
