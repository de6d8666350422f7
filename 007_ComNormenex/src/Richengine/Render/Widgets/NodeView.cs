/*
 * Binds the Java NodeView class, a LinearLayout subclass, so managed code can build one from an
 * Android Context and a Node or wrap an existing Java instance. The public constructor creates the
 * Java object through JNI and attaches its handle to this managed peer; the protected constructor
 * only wraps a handle that already exists.
 */
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Normenex.Richengine.Store.Nodestore;
using Java.Interop;
using System;

namespace Com.Normenex.Richengine.Render.Widgets
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='NodeView']"
    [global::Android.Runtime.Register("com/normenex/richengine/render/widgets/NodeView", DoNotGenerateAcw = true)]
    public class NodeView : global::Android.Widget.LinearLayout
    {


        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override
        global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the NodeView class itself from _members, not the runtime class of a particular
        /// instance.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java NodeView already exists and needs a managed wrapper; transfer states
        /// whether the reference is taken over.
        /// </summary>
        protected NodeView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='NodeView']/constructor[@name='NodeView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.Node']]"
        [Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;)V", "")]
        public unsafe NodeView(global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Node node) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the Java object exists, so the body returns without
            // creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null argument is passed as a zero handle, which reaches the Java constructor
                // as null.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object)node).Handle);
                // Passing GetType() rather than NodeView lets a managed subclass have its own Java
                // class constructed.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;)V", this.GetType(), __args);
                // The handle is attached before FinishCreateInstance runs the Java constructor, so
                // this peer already owns the reference while construction proceeds.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;)V", this, __args);
            }
            finally
            {
                // Keeps both arguments reachable until the JNI calls finish, so the handles read
                // above are not released by a collection mid-call.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(node);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/widgets/NodeView", typeof(NodeView));
    }
}
