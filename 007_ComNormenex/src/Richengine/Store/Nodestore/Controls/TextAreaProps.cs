/*
 * Wraps the Java text area props class, adding a row count on top of what InputProps provides. The
 * Rows getter and setter call the Java `getRows` and `setRows` methods through the shared
 * `_members` table. The `n_GetRows` and `n_SetRows_I` callbacks carry calls from Java back to the
 * managed Rows property, which is how a managed subclass override of Rows takes effect.
 * Construction either binds a handle that is already set or creates a new Java object through its
 * parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
    /// <summary>
    /// Extends InputProps rather than PropsBase, so input-related members come from that class and
    /// only Rows is declared here.
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/TextAreaProps", DoNotGenerateAcw=true)]
    public class TextAreaProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps {
        /// <summary>
        /// Keyed to this class alone; calls to members declared on InputProps use that class's own
        /// table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/TextAreaProps", typeof (TextAreaProps));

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
            // Tells the runtime which Java class the virtual-or-non-virtual choice is measured
            // against for calls made through this type.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is the same type as the implementing type")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected TextAreaProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe TextAreaProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a subclass or Java-side creation has already bound a Java object.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Keeps the new Java object alive past this call by turning the local reference into
            // one this wrapper owns.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate? cb_getRows;
#pragma warning disable CFG0066
        static Delegate GetGetRowsHandler ()
        {
            if (cb_getRows == null)
                cb_getRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRows);
            return cb_getRows;
        }

        /// <summary>
        /// Java's `getRows` lands here when a managed subclass overrides Rows; the int goes back to
        /// Java as a plain JNI `I`.
        /// </summary>
        static int n_GetRows (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TextAreaProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Rows;
        }
#pragma warning restore CFG0066

        static Delegate? cb_setRows_I;
#pragma warning disable CFG0066
        static Delegate GetSetRows_IHandler ()
        {
            if (cb_setRows_I == null)
                cb_setRows_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRows_I);
            return cb_setRows_I;
        }

        static void n_SetRows_I (IntPtr jnienv, IntPtr native__this, int rows)
        {
            // DoNotTransfer because the reference to `this` is only borrowed from the Java caller
            // for the length of this call.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TextAreaProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Rows = rows;
        }
#pragma warning restore CFG0066

        public virtual unsafe int Rows {
            [Register ("getRows", "()I", "GetGetRowsHandler")]
            get {
                // Returns whatever the Java getter returns; no range check is applied on the
                // managed side.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getRows.()I", this, null);
            }

            [Register ("setRows", "(I)V", "GetSetRows_IHandler")]
            set {
                // Passes the int by value in a single stack slot; no reference is created, so
                // nothing needs to be released afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setRows.(I)V", this, __args);
            }
        }

    }
}
