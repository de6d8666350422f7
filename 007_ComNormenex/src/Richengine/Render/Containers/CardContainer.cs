/*
 * Exposes the Java class com/normenex/richengine/render/containers/CardContainer to C# as a
 * managed peer that extends LinearContainerView. Construction and Refresh pass their arguments to
 * the Java implementation through JNI, turning each managed wrapper into its raw handle, or zero
 * for null. In the other direction, the Refresh connector lets Java call a managed override of
 * Refresh when a C# subclass supplies one. Every lookup goes through the shared static _members
 * table, which ties this managed type to its Java class name.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Widget;
using Com.Normenex.Richengine.Render.Util;
using Com.Normenex.Richengine.Render.Widgets;
using Com.Normenex.Richengine.Store.Nodestore.Controls;
using Java.Interop;
using System;
namespace Com.Normenex.Richengine.Render.Containers
{
    /// <summary>
    /// Register binds this type to its Java class name; DoNotGenerateAcw = true stops the Android
    /// build from writing a Java wrapper class for it, so the Java class named here is the one that
    /// gets instantiated.
    /// </summary>
    [global::Android.Runtime.Register("com/normenex/richengine/render/containers/CardContainer", DoNotGenerateAcw = true)]
    public class CardContainer : LinearContainerView
    {
        /// <summary>
        /// JNI class handle of the Java class, read from the shared _members each time it is
        /// requested.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }
        /// <summary>
        /// Gives the runtime this type's own peer-member table rather than the one inherited from
        /// LinearContainerView.
        /// </summary>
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
        /// ThresholdType and ThresholdClass mark where this binding ends: when the runtime type is
        /// exactly CardContainer, a call dispatches virtually in Java, while for a C# subclass the
        /// Java implementation is called non-virtually, so a subclass override that calls
        /// base.Refresh does not loop back into itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }
        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the JNI reference it is given.
        /// </summary>
        protected CardContainer(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Creates a new Java object through the Java constructor that takes a Context and a
        /// PropsBase; passing IntPtr.Zero to the base keeps every base constructor from creating a
        /// Java object of its own.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
        public unsafe CardContainer(Android.Content.Context? context, PropsBase? childProps) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, as when Java itself
            // constructed this instance, so a second one must not be created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((childProps == null) ? IntPtr.Zero : ((global::Java.Lang.Object)childProps).Handle);
                // StartCreateInstance is given the runtime type, so a C# subclass gets an instance
                // of its own Java class rather than a plain CardContainer.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object)this).GetType(), __args);
                // The handle is bound to this object before FinishCreateInstance completes
                // creation, so calls Java makes back into the instance meanwhile find this managed
                // peer; TransferLocalRef hands the local reference over to the wrapper.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
            }
            finally
            {
                // Keeps both wrappers reachable until the JNI calls return, because only their raw
                // handles were copied into __args.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(childProps);
            }
        }

        /// <summary>
        /// Cache for the connector delegate named in Refresh's Register attribute; it is built on
        /// the first request and the same delegate is returned afterwards.
        /// </summary>
        static global::System.Delegate? cb_refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_;
        static global::System.Delegate GetRefresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_Handler()
        {
            // JNINativeWrapper.CreateDelegate wraps n_Refresh so that managed exceptions are
            // handled at the JNI boundary instead of unwinding through Java frames.
            if (cb_refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ is null)
                cb_refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_);
            return cb_refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_;
        }

        /// <summary>
        /// Entry point for Java calling refresh on an object whose managed type overrides Refresh;
        /// it forwards to the virtual method so the override runs.
        /// </summary>
        static void n_Refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_(IntPtr jnienv, IntPtr native__this, IntPtr native_props)
        {
            // The receiver and the argument are references owned by the Java caller, hence
            // DoNotTransfer; props comes out null when Java passed null.
            global::Com.Normenex.Richengine.Render.Containers.CardContainer __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.CardContainer>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase>(native_props, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Refresh(props);
        }

        [global::Android.Runtime.Register("refresh", "(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "GetRefresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_Handler")]
        public unsafe virtual void Refresh(PropsBase? props)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object)props).Handle);
                // The key joins the Java name and its JNI signature; a null props was sent as a
                // zero handle, which Java receives as null.
                _members.InstanceMethods.InvokeVirtualVoidMethod("refresh.(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(props);
            }
        }

        /// <summary>
        /// Created once per type from the Java class name; class_ref, the Threshold members and
        /// every invocation in this class read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/containers/CardContainer", typeof(CardContainer));
    }
}
