/*
 * Exposes the Java class ImageContainerView to C# as a managed peer of LinearContainerView that
 * adds only construction. The public constructor builds a new Java object from a Context and a
 * PropsBase, and the protected one wraps a Java object that already exists. All other behaviour
 * comes from LinearContainerView, and the static _members table ties this managed type to its Java
 * class name.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Com.Normenex.Richengine.Store.Nodestore.Controls;
using Java.Interop;
using System;
namespace Com.Normenex.Richengine.Render.Containers
{
    /// <summary>
    /// Maps the class to its Java name; with DoNotGenerateAcw no Java wrapper class is emitted for
    /// it.
    /// </summary>
    [global::Android.Runtime.Register("com/normenex/richengine/render/containers/ImageContainerView", DoNotGenerateAcw = true)]
    public class ImageContainerView : LinearContainerView
    {
        /// <summary>
        /// JNI class handle of the Java class, read from _members on each access.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }
        /// <summary>
        /// Reports this class's Java class and managed type to the runtime, which compares them
        /// with an instance's actual type when choosing virtual or non-virtual calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }
        /// <summary>
        /// Wraps an existing Java object, for example one handed to managed code by Java; no new
        /// Java object is created here.
        /// </summary>
        protected ImageContainerView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Builds a new Java ImageContainerView; base(IntPtr.Zero, ...) keeps the base constructors
        /// from creating a Java object of their own.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
        public unsafe ImageContainerView(Android.Content.Context? context, Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Creation is skipped when a Java object is already attached, such as when Java
            // constructed this instance first.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object)props).Handle);
                // Passing the runtime type lets a C# subclass get an instance of its own Java
                // class; the resulting local reference is then given to SetHandle.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
            }
            finally
            {
                // Holds context and props alive until the JNI calls return, since only their raw
                // handles were copied into __args.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(props);
            }
        }

        /// <summary>
        /// Created once per type; class_ref and the Threshold members read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/containers/ImageContainerView", typeof(ImageContainerView));
    }
}
