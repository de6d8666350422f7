/*
 * Wraps a Java linear layout that shows map content, so C# code can create it, style it and
 * override its methods. The constructor creates the Java instance from a Context and a PropsBase.
 * The three styling methods pass their arguments to the Java methods with the same signatures. For
 * each of them, a static n_ method takes calls coming from Java, wraps the raw handles as managed
 * objects and calls the virtual C# method. The delegate for that path is built once by its
 * Get…Handler and cached in a static field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Widget;
using Android.Runtime;
using Java.Interop;
using Com.Normenex.Richengine.Store.Nodestore.Controls;

namespace Com.Normenex.Richengine.Render.Widgets
{
    [Register("com/normenex/richengine/render/widgets/GuideMapView", DoNotGenerateAcw = true)]
    public class GuideMapView : LinearLayout
    {
        /// <summary>
        /// Mirrors the Java MAP_LOCATIONS constant. As a const, its value is copied into any
        /// assembly that uses it, so a change on the Java side needs those callers rebuilt.
        /// </summary>
        [Register("MAP_LOCATIONS")]
        public const string MapLocations = "com.normenex.guide.render.widgets.GuideMapView.MAP_LOCATIONS";

        /// <summary>
        /// Holds the class and method lookups for this Java class path. The class_ref,
        /// ThresholdClass and every Invoke call resolve through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/widgets/GuideMapView", typeof(GuideMapView));

        /// <summary>
        /// Cached delegates, one for each styling method. Each stays null until the runtime first
        /// asks for it while registering natives, and the cache also keeps it from being collected.
        /// </summary>
        private static Delegate cb_setAlignment_Landroid_widget_LinearLayout_LayoutParams_;
        private static Delegate cb_setBorderColor_Landroid_content_Context_Landroid_widget_LinearLayout_;
        private static Delegate cb_setBorderRadius_Landroid_content_Context_Landroid_widget_LinearLayout_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, without creating another
        /// one.
        /// </summary>
        protected GuideMapView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
        public unsafe GuideMapView(Context context, PropsBase propsBase) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java instance exists and only the managed
            // peer is being attached. Creating another instance would leave two Java objects
            // behind one peer.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(propsBase == null ? IntPtr.Zero : propsBase.Handle);
                // SetHandle runs between the two creation steps, so calls back into C# during the
                // Java constructor find this peer. GetType() lets a subclass be created as its own
                // Java type.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, args);
            }
            finally
            {
                // Keeps both arguments reachable until the Java constructor finishes, because args
                // holds only their raw handles.
                GC.KeepAlive(context);
                GC.KeepAlive(propsBase);
            }
        }

        private static Delegate GetSetAlignment_Landroid_widget_LinearLayout_LayoutParams_Handler()
        {
            if (cb_setAlignment_Landroid_widget_LinearLayout_LayoutParams_ == null)
            {
                cb_setAlignment_Landroid_widget_LinearLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAlignment_Landroid_widget_LinearLayout_LayoutParams_));
            }
            return cb_setAlignment_Landroid_widget_LinearLayout_LayoutParams_;
        }

        private static void n_SetAlignment_Landroid_widget_LinearLayout_LayoutParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_mapLayoutParams)
        {
            // Both handles are wrapped with DoNotTransfer because the references belong to the
            // Java caller. Then the call is sent to the possibly overridden SetAlignment.
            GuideMapView self = Java.Lang.Object.GetObject<GuideMapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            LinearLayout.LayoutParams mapLayoutParams = Java.Lang.Object.GetObject<LinearLayout.LayoutParams>(native_mapLayoutParams, JniHandleOwnership.DoNotTransfer);
            self.SetAlignment(mapLayoutParams);
        }

        [Register("setAlignment", "(Landroid/widget/LinearLayout$LayoutParams;)V", "GetSetAlignment_Landroid_widget_LinearLayout_LayoutParams_Handler")]
        public virtual unsafe void SetAlignment(LinearLayout.LayoutParams mapLayoutParams)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(mapLayoutParams == null ? IntPtr.Zero : mapLayoutParams.Handle);
                // The layout params object is passed to Java by reference, not copied. A null
                // value becomes a null Java reference.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAlignment.(Landroid/widget/LinearLayout$LayoutParams;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(mapLayoutParams);
            }
        }

        /// <summary>
        /// Builds the two-reference marshaling delegate once, on the first request, and returns the
        /// cached one after that.
        /// </summary>
        private static Delegate GetSetBorderColor_Landroid_content_Context_Landroid_widget_LinearLayout_Handler()
        {
            if (cb_setBorderColor_Landroid_content_Context_Landroid_widget_LinearLayout_ == null)
            {
                cb_setBorderColor_Landroid_content_Context_Landroid_widget_LinearLayout_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetBorderColor_Landroid_content_Context_Landroid_widget_LinearLayout_));
            }
            return cb_setBorderColor_Landroid_content_Context_Landroid_widget_LinearLayout_;
        }

        private static void n_SetBorderColor_Landroid_content_Context_Landroid_widget_LinearLayout_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_mapContainer)
        {
            // Looks up the peers for this view, the context and the container, then calls the
            // virtual SetBorderColor, so a C# override runs for calls that start in Java.
            GuideMapView self = Java.Lang.Object.GetObject<GuideMapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            LinearLayout mapContainer = Java.Lang.Object.GetObject<LinearLayout>(native_mapContainer, JniHandleOwnership.DoNotTransfer);
            self.SetBorderColor(context, mapContainer);
        }

        [Register("setBorderColor", "(Landroid/content/Context;Landroid/widget/LinearLayout;)V", "GetSetBorderColor_Landroid_content_Context_Landroid_widget_LinearLayout_Handler")]
        public virtual unsafe void SetBorderColor(Context context, LinearLayout mapContainer)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(mapContainer == null ? IntPtr.Zero : mapContainer.Handle);
                // Calls the Java implementation, without virtual dispatch when this object is of a
                // C# subclass type. So an override that calls the base method does not recurse.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setBorderColor.(Landroid/content/Context;Landroid/widget/LinearLayout;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(mapContainer);
            }
        }

        /// <summary>
        /// Built and cached once, in the same way as the border-color handler, but it points to the
        /// border-radius entry point.
        /// </summary>
        private static Delegate GetSetBorderRadius_Landroid_content_Context_Landroid_widget_LinearLayout_Handler()
        {
            if (cb_setBorderRadius_Landroid_content_Context_Landroid_widget_LinearLayout_ == null)
            {
                cb_setBorderRadius_Landroid_content_Context_Landroid_widget_LinearLayout_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetBorderRadius_Landroid_content_Context_Landroid_widget_LinearLayout_));
            }
            return cb_setBorderRadius_Landroid_content_Context_Landroid_widget_LinearLayout_;
        }

        private static void n_SetBorderRadius_Landroid_content_Context_Landroid_widget_LinearLayout_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_mapContainer)
        {
            // Wraps the three raw handles without taking ownership, then calls the virtual
            // SetBorderRadius.
            GuideMapView self = Java.Lang.Object.GetObject<GuideMapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            LinearLayout mapContainer = Java.Lang.Object.GetObject<LinearLayout>(native_mapContainer, JniHandleOwnership.DoNotTransfer);
            self.SetBorderRadius(context, mapContainer);
        }

        [Register("setBorderRadius", "(Landroid/content/Context;Landroid/widget/LinearLayout;)V", "GetSetBorderRadius_Landroid_content_Context_Landroid_widget_LinearLayout_Handler")]
        public virtual unsafe void SetBorderRadius(Context context, LinearLayout mapContainer)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(mapContainer == null ? IntPtr.Zero : mapContainer.Handle);
                // Both arguments are passed as Java references, and a null managed argument
                // becomes a null reference.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setBorderRadius.(Landroid/content/Context;Landroid/widget/LinearLayout;)V", this, args);
            }
            finally
            {
                // Keeps the context and container alive until the Java call returns.
                GC.KeepAlive(context);
                GC.KeepAlive(mapContainer);
            }
        }
    }

}
