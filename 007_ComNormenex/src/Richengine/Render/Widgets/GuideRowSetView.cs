/*
 * Wraps the Java view class com/normenex/richengine/render/widgets/GuideRowSetView, a LinearLayout
 * that managed code can only construct, from a Context and a PropsBase. Construction goes through
 * the static _members cache, which finds the Java constructor by its JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
    /// <java-name>
    /// com/normenex/richengine/render/widgets/GuideRowSetView
    /// </java-name>
    [global::Android.Runtime.Register("com/normenex/richengine/render/widgets/GuideRowSetView", DoNotGenerateAcw = true)]
    public class GuideRowSetView : global::Android.Widget.LinearLayout
    {
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Caches the Java class and the constructor ID for this type; the class name must match
        /// the Java class exactly for the lookup to succeed.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/normenex/richengine/render/widgets/GuideRowSetView", typeof(global::Com.Normenex.Richengine.Render.Widgets.GuideRowSetView));

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This binding may be trimmed.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This binding may be trimmed.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This binding may be trimmed.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this peer takes over the
        /// reference.
        /// </summary>
        protected GuideRowSetView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
        public unsafe GuideRowSetView(global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase)
            : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached, so a second one is never
            // created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (propsBase);
                // Creates or allocates the Java object for the runtime type of this and passes its
                // local reference to SetHandle; FinishCreateInstance then completes construction
                // where needed, with Handle already set for any callback into managed code.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object)this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
            } finally {
                // Keeps context and propsBase reachable until the JNI calls return, because __args
                // holds only their handles.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (propsBase);
            }
        }
    }
}
