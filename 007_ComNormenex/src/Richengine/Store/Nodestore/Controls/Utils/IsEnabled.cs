/*
 * Lets managed code drive a Java object that carries two strings, Guard and Trigger, an
 * executeGuard action and an enabled flag. Each managed member looks up its Java method in the
 * static _members table by name and JNI signature, then invokes it on this object's handle. Calls
 * in the other direction enter through the static n_ methods. Their delegates are built lazily and
 * named in the Register attributes, so Java calls on a managed subclass reach its C# overrides.
 * Either constructor must attach a handle before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls.Utils
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw keeps the build from emitting a
    /// Java wrapper for it, since it wraps a class that already exists in Java.
    /// </summary>
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/utils/Enabled", DoNotGenerateAcw = true)]
    public class IsEnabled : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the bound Java class, shared by all instances through _members.
        /// </summary>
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
        /// The runtime uses this to wrap a Java object that already exists; transfer tells whether
        /// this wrapper takes over javaReference or leaves the caller's reference untouched.
        /// </summary>
        protected IsEnabled (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a fresh Java object through its no-argument constructor. It starts with no
        /// handle. If one is already attached when the body runs, as when the runtime activates a
        /// Java-created subclass instance, it returns so that no second Java object is made.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe IsEnabled () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() rather than the bound type lets a managed subclass be created as
            // its own Java type.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // TransferLocalRef hands the local reference from the start call to this wrapper,
            // which keeps its own reference and releases the local one, so the caller must not
            // delete it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishes only after the handle is attached, so the object is already tied to this
            // wrapper when creation completes.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        static Delegate cb_getGuard;

        /// <summary>
        /// Named in the getter's Register attribute; the runtime asks for it while registering
        /// native methods. The delegate is built on the first request, and the cached one is
        /// returned afterwards.
        /// </summary>
        static Delegate GetGetGuardHandler ()
        {
            if (cb_getGuard == null)
                cb_getGuard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGuard);
            return cb_getGuard;
        }

        /// <summary>
        /// Runs when Java calls getGuard on an object backed by a managed subclass. It finds the
        /// managed peer without taking ownership of native__this, reads the possibly overridden
        /// Guard and returns a new Java string reference.
        /// </summary>
        static IntPtr n_GetGuard (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Guard);
        }

        static Delegate cb_setGuard_Ljava_lang_String_;

        static Delegate GetSetGuard_Ljava_lang_String_Handler ()
        {
            if (cb_setGuard_Ljava_lang_String_ == null)
                cb_setGuard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGuard_Ljava_lang_String_);
            return cb_setGuard_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string without releasing Java's reference, then assigns through the
        /// virtual setter so a subclass override runs.
        /// </summary>
        static void n_SetGuard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guard)
        {
            Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? guard = JNIEnv.GetString (native_guard, JniHandleOwnership.DoNotTransfer);
            __this.Guard = guard;
        }

        public virtual unsafe string Guard {
            [global::Android.Runtime.Register ("getGuard", "()Ljava/lang/String;", "GetGetGuardHandler")]
            get {
                const string __id = "getGuard.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the text and, with TransferLocalRef, frees the local reference
                // returned above. The ! only silences nullable analysis and adds no runtime check.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [global::Android.Runtime.Register ("setGuard", "(Ljava/lang/String;)V", "GetSetGuard_Ljava_lang_String_Handler")]
            set {
                // The Java copy of value is a local reference. The finally block deletes it even
                // when the Java call throws, so repeated sets do not pile up local references.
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
        /// Trigger is marshaled exactly like Guard, in both directions, against getTrigger and
        /// setTrigger.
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
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Trigger);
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
            Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

        static void n_ExecuteGuard (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExecuteGuard ();
        }

        /// <summary>
        /// When this object's type is a managed subclass, the member table makes a non-virtual call
        /// to this class's Java executeGuard. An override that calls base.ExecuteGuard() therefore
        /// reaches Java instead of looping back into itself.
        /// </summary>
        [global::Android.Runtime.Register ("executeGuard", "()V", "GetExecuteGuardHandler")]
        public virtual unsafe void ExecuteGuard ()
        {
            const string __id = "executeGuard.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_isEnabled;

        static Delegate GetInvokeIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InvokeIsEnabled);
            return cb_isEnabled;
        }

        static bool n_InvokeIsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvokeIsEnabled ();
        }

        /// <summary>
        /// C# forbids a member named like its enclosing type, so the Java isEnabled()Z method
        /// surfaces as InvokeIsEnabled. The Java name is kept in the attribute and in __id.
        /// </summary>
        [global::Android.Runtime.Register ("isEnabled", "()Z", "GetInvokeIsEnabledHandler")]
        public virtual unsafe bool InvokeIsEnabled ()
        {
            const string __id = "isEnabled.()Z";
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        static Delegate cb_setEnabled_Z;

        static Delegate GetSetEnabled_ZHandler ()
        {
            if (cb_setEnabled_Z == null)
                cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
            return cb_setEnabled_Z;
        }

        static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetEnabled (enabled);
        }

        [global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
        public virtual unsafe void SetEnabled (bool enabled)
        {
            const string __id = "setEnabled.(Z)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // The bool goes to Java as a single JNI boolean argument.
            __args [0] = new global::Java.Interop.JniArgumentValue (enabled);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Caches method IDs for the Java class, keyed by the name.signature strings above. It is a
        /// static initializer, so it is ready before any instance or callback uses it, even though
        /// it is declared last.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/utils/Enabled", typeof (IsEnabled));
    }
}
