/*
 * Wraps the Java switch props class so a boolean on/off state can be read, set, defaulted,
 * validated and reset from C#. Members that go from C# to Java send their arguments through the
 * shared `_members` table with the JNI signature strings shown in each Register attribute. Calls
 * that come from Java arrive at the static `n_` methods, which resolve the managed peer and call
 * the matching virtual member, so a managed subclass can override Active, OutputText,
 * ExecuteValidation, Reset or SetDefault. Booleans pass as JNI `Z` values, so none of these calls
 * creates a JNI reference to free.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
    /// <summary>
    /// Maps to an existing Java class; no new Java wrapper class is produced for this type.
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/SwitchProps", DoNotGenerateAcw=true)]
    public class SwitchProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
        /// <summary>
        /// Shared by all members of this type; method IDs are looked up once per signature and then
        /// reused.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/SwitchProps", typeof (SwitchProps));

        /// <summary>
        /// `new` hides the base class's member of the same name, so callers that name this type get
        /// the switch props class handle instead of the one behind `PropsBase`.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is the same type as the implementing type")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is the same type as the implementing type")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Used together with ThresholdType to choose between virtual and non-virtual Java
            // calls; a managed subclass gets the non-virtual path so its overrides are not called
            // again through Java.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is the same type as the implementing type")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object must be wrapped, for example by the GetObject calls in
        /// the callbacks below.
        /// </summary>
        protected SwitchProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SwitchProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the handle was already set before this body ran, which happens
            // when Java created the object first.
            if (Handle != IntPtr.Zero)
                return;

            // Uses the runtime type, so a managed subclass gets an instance of its own Java
            // counterpart rather than this class.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // The handle must already be set here so that any callbacks made during the Java
            // constructor can find this wrapper.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Filled on first use by GetIsActiveHandler; the getter's Register attribute names that
        /// handler.
        /// </summary>
        static Delegate? cb_isActive;
#pragma warning disable CFG0066
        static Delegate GetIsActiveHandler ()
        {
            if (cb_isActive == null)
                cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
            return cb_isActive;
        }

        /// <summary>
        /// Java's `isActive` lands here when a managed subclass overrides Active; the bool is
        /// returned directly as a JNI boolean.
        /// </summary>
        static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SwitchProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Active;
        }
#pragma warning restore CFG0066

        static Delegate? cb_setActive_Z;
#pragma warning disable CFG0066
        static Delegate GetSetActive_ZHandler ()
        {
            if (cb_setActive_Z == null)
                cb_setActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActive_Z);
            return cb_setActive_Z;
        }

        /// <summary>
        /// The Java caller keeps ownership of `native__this`, hence DoNotTransfer; `active` is
        /// already a plain bool.
        /// </summary>
        static void n_SetActive_Z (IntPtr jnienv, IntPtr native__this, bool active)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SwitchProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Active = active;
        }
#pragma warning restore CFG0066

        public virtual unsafe bool Active {
            [Register ("isActive", "()Z", "GetIsActiveHandler")]
            get {
                // Reads the state from the Java object on every access; nothing is cached on the
                // managed side.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isActive.()Z", this, null);
            }

            [Register ("setActive", "(Z)V", "GetSetActive_ZHandler")]
            set {
                // A single stack slot for the boolean argument; no JNI reference is created, so no
                // cleanup block is needed, unlike the string setters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // The "setActive.(Z)V" key must match the Java method's name and signature
                // exactly, or the method lookup fails.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setActive.(Z)V", this, __args);
            }
        }

        static Delegate? cb_getOutputText;
#pragma warning disable CFG0066
        static Delegate GetGetOutputTextHandler ()
        {
            if (cb_getOutputText == null)
                cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
            return cb_getOutputText;
        }

        /// <summary>
        /// Runs the managed OutputText, which may be a subclass override, and returns a new Java
        /// string that the caller then owns.
        /// </summary>
        static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SwitchProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.OutputText);
        }
#pragma warning restore CFG0066

        public override unsafe string? OutputText {
            [Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
            get {
                // The local reference from the call is freed by GetString once the value is copied
                // into managed text.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOutputText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_executeValidation;
#pragma warning disable CFG0066
        static Delegate GetExecuteValidationHandler ()
        {
            if (cb_executeValidation == null)
                cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
            return cb_executeValidation;
        }

        /// <summary>
        /// Hands Java a local reference to the result, so Java receives its own reference to the
        /// object.
        /// </summary>
        static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SwitchProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
        }
#pragma warning restore CFG0066

        [Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
        public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? ExecuteValidation ()
        {
            // TransferLocalRef gives the returned reference to GetObject, which yields a managed
            // ValidationResult wrapper, or null when Java returns null.
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (_members.InstanceMethods.InvokeVirtualObjectMethod ("executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_reset;
#pragma warning disable CFG0066
        static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Java's reset call on an object whose managed class overrides Reset comes in here.
        /// </summary>
        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SwitchProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Reset ();
        }
#pragma warning restore CFG0066

        [Register ("reset", "()V", "GetResetHandler")]
        public override unsafe void Reset ()
        {
            // Calls the Java reset method on the wrapped object.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
        }

        /// <summary>
        /// Separate cache from cb_setActive_Z, because SetDefault maps to the Java method
        /// setDefault rather than to setActive.
        /// </summary>
        static Delegate? cb_setDefault_Z;
#pragma warning disable CFG0066
        static Delegate GetSetDefault_ZHandler ()
        {
            if (cb_setDefault_Z == null)
                cb_setDefault_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDefault_Z);
            return cb_setDefault_Z;
        }

        /// <summary>
        /// Forwards the Java-side `val` unchanged to the virtual SetDefault, so an override sees
        /// exactly what Java passed.
        /// </summary>
        static void n_SetDefault_Z (IntPtr jnienv, IntPtr native__this, bool val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SwitchProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefault (val);
        }
#pragma warning restore CFG0066

        [Register ("setDefault", "(Z)V", "GetSetDefault_ZHandler")]
        public virtual unsafe void SetDefault (bool val)
        {
            // Packs the boolean into the one argument slot that the "(Z)V" signature expects.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (val);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.(Z)V", this, __args);
        }

    }
}
