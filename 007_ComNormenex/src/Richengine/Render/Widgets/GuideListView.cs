/*
 * Wraps a Java list view class so C# code can create it, call its methods and override them. Each
 * public method packs its arguments into a JNI argument array and calls the Java method with the
 * same signature. Each static n_ method takes a call coming from Java, turns the raw handles into
 * managed objects and passes them to the virtual C# method. The Get…Handler methods build and
 * cache the delegates named in the Register attributes, which is how a C# subclass's overrides get
 * called from Java. The nested interface and its invoker let a Java click listener be used from
 * C#, and let a C# listener be called from Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Runtime;
using Java.Interop;
using Com.Normenex.Richengine.Store.Nodestore.Controls;

namespace Com.Normenex.Richengine.Render.Widgets
{
    /// <summary>
    /// DoNotGenerateAcw means the Java class already exists, so no Java wrapper is built for this
    /// type. The registered path must match that Java class exactly, or peer lookup fails at
    /// runtime.
    /// </summary>
    [Register("com/normenex/richengine/render/widgets/GuideListView", DoNotGenerateAcw = true)]
    public class GuideListView : ListView, AdapterView.IOnItemClickListener
    {
        /// <summary>
        /// The third Register argument names the invoker type. The runtime uses it to wrap a Java
        /// object that is known only as this interface and has no managed peer of its own.
        /// </summary>
        [Register("com/normenex/richengine/render/widgets/GuideListView$GuideListItemClick", "", "Com.Normenex.Richengine.Render.Widgets.GuideListView/IGuideListItemClickInvoker")]
        public interface IGuideListItemClick : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// The connector string names the static handler, and the type and assembly that hold
            /// it. Java uses that handler to reach a C# class that implements Click.
            /// </summary>
            [Register("click", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "GetClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler:Com.Normenex.Richengine.Render.Widgets.GuideListView/IGuideListItemClickInvoker, Normenex.Android")]
            void Click(AdapterView p0, View p1, int p2, long p3);
        }

        /// <summary>
        /// Represents a Java object that implements the listener interface, so that calling Click
        /// from C# runs the Java implementation.
        /// </summary>
        [Register("com/normenex/richengine/render/widgets/GuideListView$GuideListItemClick", DoNotGenerateAcw = true)]
        internal class IGuideListItemClickInvoker : Java.Lang.Object, IGuideListItemClick
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/widgets/GuideListView$GuideListItemClick", typeof(IGuideListItemClickInvoker));

            /// <summary>
            /// Global reference to the wrapped object's actual runtime class, not to the interface.
            /// It is created in the constructor, released in Dispose, and used for method-ID
            /// lookup.
            /// </summary>
            private IntPtr class_ref;
            private static Delegate cb_click_Landroid_widget_AdapterView_Landroid_view_View_IJ;
            /// <summary>
            /// JNI method ID for click. It stays zero until the first Click call, which looks it up
            /// once and reuses it afterwards.
            /// </summary>
            private IntPtr id_click_Landroid_widget_AdapterView_Landroid_view_View_IJ;

            /// <summary>
            /// Class reference for the interface itself. Validate uses it to check that a handle
            /// implements the interface.
            /// </summary>
            private static IntPtr java_class_ref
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
                get { return class_ref; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IGuideListItemClick GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IGuideListItemClick>(handle, transfer);
            }

            private static IntPtr Validate(IntPtr handle)
            {
                // Validate runs inside the base-constructor argument, so a handle of the wrong
                // type throws before any wrapping or reference creation happens.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                {
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.normenex.richengine.render.widgets.GuideListView.GuideListItemClick'.");
                }
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // Releases the global class reference before base disposal. Resetting it to zero
                // makes a second Dispose skip the delete, so the reference is never freed twice.
                if (class_ref != IntPtr.Zero)
                {
                    JNIEnv.DeleteGlobalRef(class_ref);
                }
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IGuideListItemClickInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference, which is valid only for the current
                // JNI frame. It is promoted to a global reference so later Click calls can use it,
                // then the local one is freed to release its slot.
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            private static Delegate GetClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler()
            {
                // The delegate is created once and kept in a static field. This keeps it from
                // being garbage-collected while Java holds a pointer to it, and later
                // registrations reuse it.
                if (cb_click_Landroid_widget_AdapterView_Landroid_view_View_IJ == null)
                {
                    cb_click_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIJ_V(n_Click_Landroid_widget_AdapterView_Landroid_view_View_IJ));
                }
                return cb_click_Landroid_widget_AdapterView_Landroid_view_View_IJ;
            }

            private static void n_Click_Landroid_widget_AdapterView_Landroid_view_View_IJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
            {
                // DoNotTransfer wraps each handle without taking ownership, because the JNI
                // references belong to the Java caller's frame.
                IGuideListItemClick self = Java.Lang.Object.GetObject<IGuideListItemClick>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                AdapterView p0 = Java.Lang.Object.GetObject<AdapterView>(native_p0, JniHandleOwnership.DoNotTransfer);
                View p1 = Java.Lang.Object.GetObject<View>(native_p1, JniHandleOwnership.DoNotTransfer);
                self.Click(p0, p1, p2, p3);
            }

            public unsafe void Click(AdapterView p0, View p1, int p2, long p3)
            {
                // The method ID is looked up against class_ref, the object's concrete class. It is
                // cached after the first call.
                if (id_click_Landroid_widget_AdapterView_Landroid_view_View_IJ == IntPtr.Zero)
                {
                    id_click_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNIEnv.GetMethodID(class_ref, "click", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V");
                }
                // Four slots in signature order: AdapterView, View, int position, long id. A null
                // managed object becomes a null Java reference.
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JValue(p2);
                args[3] = new JValue(p3);
                JNIEnv.CallVoidMethod(Handle, id_click_Landroid_widget_AdapterView_Landroid_view_View_IJ, args);
            }
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/widgets/GuideListView", typeof(GuideListView));

        /// <summary>
        /// One cached marshaling delegate for each method that can be overridden. Each stays null
        /// until its handler is first requested.
        /// </summary>
        private static Delegate cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
        private static Delegate cb_onMeasure_II;
        private static Delegate cb_setGuideListItemClick_Lcom_normenex_richengine_render_widgets_GuideListView_GuideListItemClick_;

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
        /// Used by the runtime to wrap a Java object that already exists. No new Java instance is
        /// created here.
        /// </summary>
        protected GuideListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
        public unsafe GuideListView(Context context, PropsBase propsBase) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java object was created first and this constructor is
            // only attaching the managed peer. In that case no second Java instance is made.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(propsBase == null ? IntPtr.Zero : propsBase.Handle);
                // Creation is done in two steps. SetHandle binds this object to the new reference
                // before FinishCreateInstance completes construction, so any call back into C#
                // during the Java constructor finds this peer. GetType() lets a subclass be
                // created as its own Java type.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, args);
            }
            finally
            {
                // Keeps both arguments alive until the JNI call returns. Until then their handles
                // exist only as raw values in args, which the garbage collector does not track.
                GC.KeepAlive(context);
                GC.KeepAlive(propsBase);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;I)V", "")]
        public unsafe GuideListView(Context context, PropsBase propsBase, int layout) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(propsBase == null ? IntPtr.Zero : propsBase.Handle);
                // The layout value is passed to the Java constructor as a plain int.
                args[2] = new JniArgumentValue(layout);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;I)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;I)V", this, args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(propsBase);
            }
        }

        private static Delegate GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler()
        {
            if (cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ == null)
            {
                cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIJ_V(n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ));
            }
            return cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
        }

        private static void n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ(IntPtr jnienv, IntPtr native__this, IntPtr native_adapterView, IntPtr native_view, int i, long l)
        {
            // Runs when Java calls onItemClick on an instance. It looks up the managed peers for
            // the raw handles and then calls the virtual method, which a C# override may replace.
            GuideListView self = Java.Lang.Object.GetObject<GuideListView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AdapterView adapterView = Java.Lang.Object.GetObject<AdapterView>(native_adapterView, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View>(native_view, JniHandleOwnership.DoNotTransfer);
            self.OnItemClick(adapterView, view, i, l);
        }

        [Register("onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler")]
        public virtual unsafe void OnItemClick(AdapterView adapterView, View view, int i, long l)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(adapterView == null ? IntPtr.Zero : adapterView.Handle);
                args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                args[2] = new JniArgumentValue(i);
                args[3] = new JniArgumentValue(l);
                // If this object is of a C# subclass type, the call goes to the Java
                // implementation without virtual dispatch. So an override that calls
                // base.OnItemClick reaches Java instead of looping back into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onItemClick.(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", this, args);
            }
            finally
            {
                GC.KeepAlive(adapterView);
                GC.KeepAlive(view);
            }
        }

        private static Delegate GetOnMeasure_IIHandler()
        {
            if (cb_onMeasure_II == null)
            {
                cb_onMeasure_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_OnMeasure_II));
            }
            return cb_onMeasure_II;
        }

        private static void n_OnMeasure_II(IntPtr jnienv, IntPtr native__this, int widthMeasureSpec, int heightMeasureSpec)
        {
            // Forwards the two measure specs unchanged to the managed override or to the base
            // implementation.
            Java.Lang.Object.GetObject<GuideListView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        /// <summary>
        /// Each spec packs a mode in its top two bits and a size in its low 30 bits. For example,
        /// EXACTLY (0x40000000) combined with 500 means exactly 500 pixels.
        /// </summary>
        [Register("onMeasure", "(II)V", "GetOnMeasure_IIHandler")]
        public virtual unsafe void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(widthMeasureSpec);
            args[1] = new JniArgumentValue(heightMeasureSpec);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onMeasure.(II)V", this, args);
        }

        private static Delegate GetSetGuideListItemClick_Lcom_normenex_richengine_render_widgets_GuideListView_GuideListItemClick_Handler()
        {
            if (cb_setGuideListItemClick_Lcom_normenex_richengine_render_widgets_GuideListView_GuideListItemClick_ == null)
            {
                cb_setGuideListItemClick_Lcom_normenex_richengine_render_widgets_GuideListView_GuideListItemClick_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetGuideListItemClick_Lcom_normenex_richengine_render_widgets_GuideListView_GuideListItemClick_));
            }
            return cb_setGuideListItemClick_Lcom_normenex_richengine_render_widgets_GuideListView_GuideListItemClick_;
        }

        private static void n_SetGuideListItemClick_Lcom_normenex_richengine_render_widgets_GuideListView_GuideListItemClick_(IntPtr jnienv, IntPtr native__this, IntPtr native_guideListItemClick)
        {
            GuideListView self = Java.Lang.Object.GetObject<GuideListView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // If the Java listener has no managed peer, the interface's registered invoker wraps
            // it, so C# calls go back to Java.
            IGuideListItemClick guideListItemClick = Java.Lang.Object.GetObject<IGuideListItemClick>(native_guideListItemClick, JniHandleOwnership.DoNotTransfer);
            self.SetGuideListItemClick(guideListItemClick);
        }

        [Register("setGuideListItemClick", "(Lcom/normenex/richengine/render/widgets/GuideListView$GuideListItemClick;)V", "GetSetGuideListItemClick_Lcom_normenex_richengine_render_widgets_GuideListView_GuideListItemClick_Handler")]
        public virtual unsafe void SetGuideListItemClick(IGuideListItemClick guideListItemClick)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null listener is passed to Java as a null reference. What Java then does with
                // it is up to the Java method.
                args[0] = new JniArgumentValue(guideListItemClick == null ? IntPtr.Zero : guideListItemClick.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGuideListItemClick.(Lcom/normenex/richengine/render/widgets/GuideListView$GuideListItemClick;)V", this, args);
            }
            finally
            {
                // Keeps the listener alive until the Java call returns, because only its raw
                // handle was passed.
                GC.KeepAlive(guideListItemClick);
            }
        }
    }

}
