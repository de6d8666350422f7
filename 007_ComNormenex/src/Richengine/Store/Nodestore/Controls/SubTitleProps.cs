/*
 * Wraps the Java class named in the Register attribute so managed code can use a subtitle props
 * object, and lets Java reach managed overrides. Calls from C# go through the shared `_members`
 * table: each property or method looks up the Java method by its "name.signature" string and
 * invokes it through JNI. Calls from Java come in through the static `n_` callbacks, which the
 * Register connector names hand to the runtime through the `Get...Handler` methods. Each callback
 * finds the managed peer for the incoming handle and calls the same virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
    /// <summary>
    /// DoNotGenerateAcw=true binds this type to an existing Java class rather than emitting a new
    /// Java wrapper for it, so the Java class must already exist in the app under exactly this
    /// name.
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/SubTitleProps", DoNotGenerateAcw=true)]
    public class SubTitleProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
        /// <summary>
        /// One instance per type, shared by every member below; it resolves and caches the JNI
        /// class and method IDs on demand from the "name.signature" strings passed to it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/SubTitleProps", typeof (SubTitleProps));

        /// <summary>
        /// Hides the base class's `class_ref`, so code in this assembly that names
        /// `SubTitleProps.class_ref` gets this Java class rather than the class behind `PropsBase`.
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
            // Paired with ThresholdType: when the runtime type of `this` is exactly this class,
            // the InvokeVirtual calls dispatch normally. For a managed subclass they call this
            // class's Java method non-virtually, so a managed override is not re-entered through
            // Java.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is the same type as the implementing type")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; `transfer` says whether this wrapper takes over
        /// the given reference or only borrows it. The `GetObject` calls below take this route when
        /// Java hands over an instance.
        /// </summary>
        protected SubTitleProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SubTitleProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a subclass constructor or Java-side activation already bound
            // a Java object, so creating a second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than this class lets a managed subclass create its own Java
            // counterpart through the parameterless "()V" constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Turns the local reference into a reference owned by this wrapper and releases the
            // local one, so the handle outlives the current JNI frame.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor only after the handle is stored, so Java code that calls
            // back into managed members during construction finds this peer.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for the getOutputText callback; it stays null until the runtime first
        /// asks for the handler and is then reused.
        /// </summary>
        static Delegate? cb_getOutputText;
#pragma warning disable CFG0066
        static Delegate GetGetOutputTextHandler ()
        {
            // Wraps the callback so a managed exception thrown inside it is passed back to Java
            // instead of unwinding through native frames.
            if (cb_getOutputText == null)
                cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
            return cb_getOutputText;
        }

        /// <summary>
        /// Entry point when Java calls getOutputText on an object whose managed class overrides
        /// OutputText; DoNotTransfer because the incoming reference stays owned by the Java caller.
        /// </summary>
        static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SubTitleProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The new string reference is returned to Java, which then owns it, so it is not
            // deleted here.
            return JNIEnv.NewString (__this.OutputText);
        }
#pragma warning restore CFG0066

        public override unsafe string? OutputText {
            [Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
            get {
                // TransferLocalRef lets GetString free the local reference returned by the call
                // once the text is copied into a managed string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOutputText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getText;
#pragma warning disable CFG0066
        static Delegate GetGetTextHandler ()
        {
            if (cb_getText == null)
                cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
            return cb_getText;
        }

        static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SubTitleProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Text);
        }
#pragma warning restore CFG0066

        static Delegate? cb_setText_Ljava_lang_String_;
#pragma warning disable CFG0066
        static Delegate GetSetText_Ljava_lang_String_Handler ()
        {
            if (cb_setText_Ljava_lang_String_ == null)
                cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
            return cb_setText_Ljava_lang_String_;
        }

        static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SubTitleProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument reference belongs to Java, so it is only read here and not deleted.
            string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            __this.Text = text;
        }
#pragma warning restore CFG0066

        public virtual unsafe string? Text {
            [Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
            set {
                // Creates a local reference that Java does not take over; the finally block frees
                // it.
                IntPtr native_text = JNIEnv.NewString (value);
                try {
                    // One slot on the stack holds the single string argument, so nothing is
                    // allocated on the heap and nothing needs to be freed later.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_text);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setText.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Runs even if the Java call throws, so repeated assignments do not use up the
                    // JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_text);
                }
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

        static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SubTitleProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a fresh local reference for Java to receive; the managed result keeps its
            // own reference.
            return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
        }
#pragma warning restore CFG0066

        [Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
        public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? ExecuteValidation ()
        {
            // The returned local reference is handed to GetObject with TransferLocalRef, which
            // yields a managed ValidationResult wrapper, or null when Java returns null.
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

        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SubTitleProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Reset ();
        }
#pragma warning restore CFG0066

        [Register ("reset", "()V", "GetResetHandler")]
        public override unsafe void Reset ()
        {
            // No arguments, so null is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
        }

    }
}
