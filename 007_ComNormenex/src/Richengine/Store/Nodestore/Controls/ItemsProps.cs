/*
 * Wraps a Java props object so .NET code can read and replace its Control, read its output text,
 * run validation and reset it, with each call forwarded through JNI to the Java instance. Calls
 * run in two directions. The public members invoke Java methods by name and signature through the
 * shared _members table, while the static n_ callbacks let Java reach managed overrides through
 * the handler getters named in each Register attribute. Each callback finds the managed peer for
 * the Java this pointer, runs the managed member, and turns the result back into a JNI reference.
 * A managed instance gets its Java object either from the public constructor, which creates one,
 * or from the protected constructor, which adopts an existing reference.
 */
using Android.Runtime;
using Com.Normenex.Richengine.Store.Nodestore;
using Com.Normenex.Richengine.Store.Nodestore.Controls.Utils;
using Java.Interop;
using System;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/ItemsProps", DoNotGenerateAcw = true)]
    public class ItemsProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase
    {
        /// <summary>
        /// Cached marshaling delegate for the Java-to-managed getControl callback; it stays null
        /// until GetGetControlHandler first runs and is reused after that.
        /// </summary>
        static Delegate cb_getControl;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this getter by the name given in the Control getter's Register
        /// attribute. It builds the delegate on the first request and returns the same instance on
        /// later ones.
        /// </summary>
        static Delegate GetGetControlHandler()
        {
            if (cb_getControl == null)
                cb_getControl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetControl);
            return cb_getControl;
        }

        /// <summary>
        /// Java calls this for getControl. It resolves the managed ItemsProps for native__this
        /// without taking over Java's reference (DoNotTransfer), then reads the virtual Control so
        /// a managed override runs. The result goes back as a new local reference that Java
        /// receives as the return value.
        /// </summary>
        static global::System.IntPtr n_GetControl(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ItemsProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Control);
        }
#pragma warning restore 0169

        static Delegate cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
#pragma warning disable 0169
        static Delegate GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler()
        {
            if (cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ == null)
                cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_);
            return cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
        }

        /// <summary>
        /// Java-to-managed path for setControl: both incoming references stay owned by the JNI
        /// caller, so only wrappers are looked up before the managed setter is invoked.
        /// </summary>
        static void n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_(IntPtr jnienv, IntPtr native__this, IntPtr native_control)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.ItemsProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ItemsProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Richengine.Store.Nodestore.Control value = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control>(native_control, JniHandleOwnership.DoNotTransfer);
            __this.Control = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Each get and set is a JNI call to getControl or setControl, so nothing is cached here.
        /// Because the property is virtual, a managed subclass can override it, and Java callers
        /// then reach that override through the n_ callbacks above.
        /// </summary>
        public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Control Control
        {
            [global::Android.Runtime.Register("getControl", "()Lcom/normenex/richengine/store/nodestore/Control;", "GetGetControlHandler")]
            get
            {
                // The id joins the Java method name and its JNI signature: "getControl" plus
                // "()L…Control;" means no arguments and a Control result. _members caches the
                // method ID under this key.
                const string __id = "getControl.()Lcom/normenex/richengine/store/nodestore/Control;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper lookup, so
                // the caller has nothing left to free.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setControl", "(Lcom/normenex/richengine/store/nodestore/Control;)V", "GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler")]
            set
            {
                const string __id = "setControl.(Lcom/normenex/richengine/store/nodestore/Control;)V";
                try
                {
                    // One argument slot on the stack. A null value is passed as IntPtr.Zero, which
                    // Java receives as null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the value wrapper reachable until the Java call has returned, so its
                    // handle cannot be collected in the middle of the call.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate cb_getOutputText;
#pragma warning disable 0169
        static Delegate GetGetOutputTextHandler()
        {
            if (cb_getOutputText == null)
                cb_getOutputText = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetOutputText);
            return cb_getOutputText;
        }

        /// <summary>
        /// Java-side callback for getOutputText: JNIEnv.NewString copies the managed result into a
        /// fresh Java string local reference for Java to receive.
        /// </summary>
        static global::System.IntPtr n_GetOutputText(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.ItemsProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OutputText);
        }
#pragma warning restore 0169

        /// <summary>
        /// Only the getter is overridden. It reads the text from Java getOutputText and converts
        /// the Java string into a .NET string.
        /// </summary>
        public override unsafe string OutputText
        {
            [global::Android.Runtime.Register("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
            get
            {
                const string __id = "getOutputText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString copies the characters, and TransferLocalRef lets it delete the
                // returned local reference afterwards.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cache for the executeValidation callback delegate, filled lazily by
        /// GetExecuteValidationHandler below.
        /// </summary>
        static Delegate cb_executeValidation;
        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over javaReference.
        /// </summary>
        protected ItemsProps(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ItemsProps']/constructor[@name='ItemsProps' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe ItemsProps() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the Java object exists and this managed peer is being
            // attached to it, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than typeof(ItemsProps) lets a managed subclass start its own Java
            // peer class instead of a plain ItemsProps.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be attached before FinishCreateInstance runs the Java constructor,
            // so any callback into managed code during construction finds this instance.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

#pragma warning disable 0169
        static Delegate GetExecuteValidationHandler()
        {
            if (cb_executeValidation == null)
                cb_executeValidation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ExecuteValidation);
            return cb_executeValidation;
        }

        /// <summary>
        /// Callback Java uses for executeValidation; the ValidationResult returned by the managed
        /// method goes back as a new local reference.
        /// </summary>
        static global::System.IntPtr n_ExecuteValidation(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<ItemsProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExecuteValidation());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ItemsProps']/method[@name='executeValidation' and count(parameter)=0]"
        [global::Android.Runtime.Register("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
        public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation()
        {
            const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";

            // Virtual Java call with no arguments; the ValidationResult wrapper then takes
            // ownership of the returned local reference.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_reset;
#pragma warning disable 0169
        static Delegate GetResetHandler()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Java-to-managed callback for reset: it looks up the managed peer and calls the virtual
        /// Reset, which reaches any managed override.
        /// </summary>
        static void n_Reset(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.ItemsProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ItemsProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ItemsProps']/method[@name='reset' and count(parameter)=0]"
        [global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public override unsafe void Reset()
        {
            const string __id = "reset.()V";

            // The signature ()V takes no arguments, so null is passed instead of an argument
            // array.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
        /// <summary>
        /// Hides the inherited class_ref and returns this class's own JNI class handle from
        /// _members.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returns this type's member table, so lookups made through the base class resolve
            // against this Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // JNI class handle that marks this binding's own Java class for the runtime's dispatch
            // decisions.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // The managed type paired with the Java class in _members, used alongside
            // ThresholdClass.
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Member table that pairs the Java class name with typeof(ItemsProps) and caches method
        /// IDs by the __id strings. It chooses between virtual and non-virtual Java calls, so a
        /// managed override that calls base does not loop back into itself.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/ItemsProps", typeof(ItemsProps));
    }
}
