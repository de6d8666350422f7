/*
 * Exposes the Java class com.normenex.richengine.render.DynamicView to managed code as a peer type
 * whose static methods each forward their arguments across JNI to the Java method of the same
 * name. Every wrapper follows one path. It turns managed peers into their Java handles, with null
 * becoming a Java null, and converts strings, dictionaries and lists into new JNI local
 * references. It then invokes the Java method through the shared _members table by a
 * name-plus-signature key, and finally releases those local references and keeps the managed
 * arguments alive in a finally block. Object results come back as managed peers that take over the
 * returned local reference, and string results become managed strings. The only shared state is
 * the static _members table, which the class reference, the overridden properties and every method
 * read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render {
    /// <summary>
    /// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
    /// type, because the registered Java class com/normenex/richengine/render/DynamicView is
    /// expected to exist already and this type only wraps it.
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/richengine/render/DynamicView", DoNotGenerateAcw=true)]
    public class DynamicView : Java.Lang.Object {
        /// <summary>
        /// Single lookup table shared by every member of this class. It resolves the Java class
        /// from the registered name and looks up methods by the key strings given to StaticMethods
        /// and InstanceMethods. The name here must match the Register attribute above, or no Java
        /// member can be found.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/DynamicView", typeof (DynamicView));

        /// <summary>
        /// Raw JNI handle of the Java class, exposed as internal for other managed code. It reads
        /// the same reference that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this peer takes over the
        /// given reference or leaves its release to the caller.
        /// </summary>
        protected DynamicView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java DynamicView through its no-argument constructor, signature ()V.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe DynamicView ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so Handle is normally still zero here. If a handle
            // is already set, a Java object is already bound to this peer, and this constructor
            // must not create a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than typeof(DynamicView) lets a managed subclass get an
            // instance of its own Java type. SetHandle must run between the start and finish
            // calls, so the peer owns the new local reference before the Java constructor
            // completes.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Forwards three object arguments to the static Java addListViewFragment. Each argument is
        /// passed as its existing Java handle, so nothing needs releasing afterwards except keeping
        /// the peers alive.
        /// </summary>
        [Register ("addListViewFragment", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup;)V", "")]
        public static unsafe void AddListViewFragment (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase, global::Android.Views.ViewGroup parentView)
        {
            // Lookup key made of the Java method name, a dot, then its JNI signature. The
            // signature must match the Java method exactly, including parameter order and the void
            // return written as V, or the lookup fails at call time.
            const string __id = "addListViewFragment.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup;)V";
            try {
                // The argument array lives on the stack only for this call. Its length must equal
                // the number of parameters in the signature, here 3.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null context is sent as IntPtr.Zero, which Java receives as null. Every object
                // argument in this class is mapped the same way.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : propsBase.Handle);
                __args [2] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // KeepAlive in the finally keeps each managed peer reachable until the JNI call
                // has returned, even if it throws. Without it, a collection could release a Java
                // handle whose value was already copied into __args.
                GC.KeepAlive (context);
                GC.KeepAlive (propsBase);
                GC.KeepAlive (parentView);
            }
        }

        /// <summary>
        /// Passes the child view, the parent view and the ids dictionary to Java
        /// applyLayoutProperties. The dictionary is first turned into a Java HashMap handle,
        /// because the Java parameter is typed HashMap.
        /// </summary>
        [Register ("applyLayoutProperties", "(Landroid/view/View;Landroid/view/ViewGroup;Ljava/util/HashMap;)V", "")]
        public static unsafe void ApplyLayoutProperties (global::Android.Views.View childView, global::Android.Views.ViewGroup parentView, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> ids)
        {
            const string __id = "applyLayoutProperties.(Landroid/view/View;Landroid/view/ViewGroup;Ljava/util/HashMap;)V";
            // ToLocalJniHandle yields a JNI local reference that this method must release. It is
            // created before the try, so a failed conversion never reaches the finally and no
            // delete runs on an unset handle.
            IntPtr native_ids = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (ids);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
                __args [1] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
                __args [2] = new JniArgumentValue (native_ids);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Deleting the local reference frees its slot in the JNI local reference table.
                // Without it, repeated calls in one native frame could exhaust that table.
                JNIEnv.DeleteLocalRef (native_ids);
                GC.KeepAlive (childView);
                GC.KeepAlive (parentView);
                GC.KeepAlive (ids);
            }
        }

        /// <summary>
        /// Forwards seven arguments to Java applyProperties. elName, ids and properties are the
        /// three that need new local references, and all three are released in the finally whether
        /// or not the call succeeds.
        /// </summary>
        [Register ("applyProperties", "(Landroid/content/Context;Landroid/view/View;Landroid/view/ViewGroup;Ljava/lang/String;Ljava/util/HashMap;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Ljava/util/ArrayList;)V", "")]
        public static unsafe void ApplyProperties (global::Android.Content.Context context, global::Android.Views.View view, global::Android.Views.ViewGroup parent, string elName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> ids, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase, global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Render.DynamicProperty> properties)
        {
            const string __id = "applyProperties.(Landroid/content/Context;Landroid/view/View;Landroid/view/ViewGroup;Ljava/lang/String;Ljava/util/HashMap;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Ljava/util/ArrayList;)V";
            // NewString builds a Java string from elName. It becomes argument 3 and is deleted
            // after the call, like the converted collections.
            IntPtr native_elName = JNIEnv.NewString (elName);
            IntPtr native_ids = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (ids);
            // properties becomes a Java ArrayList handle because the signature expects ArrayList.
            // Its elements are DynamicProperty peers.
            IntPtr native_properties = JavaList<global::Com.Normenex.Richengine.Render.DynamicProperty>.ToLocalJniHandle (properties);
            try {
                // Slots 0 to 6 follow the signature order exactly: context, view, parent, elName,
                // ids, propsBase, properties. Swapping two entries would hand Java arguments of
                // the wrong type.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                __args [3] = new JniArgumentValue (native_elName);
                __args [4] = new JniArgumentValue (native_ids);
                __args [5] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : propsBase.Handle);
                __args [6] = new JniArgumentValue (native_properties);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_elName);
                JNIEnv.DeleteLocalRef (native_ids);
                JNIEnv.DeleteLocalRef (native_properties);
                GC.KeepAlive (context);
                GC.KeepAlive (view);
                GC.KeepAlive (parent);
                GC.KeepAlive (ids);
                GC.KeepAlive (propsBase);
                GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Calls Java createDynamicContainerLayout and returns its result as a managed
        /// LinearLayout. orientation is sent as a plain JNI int, with no range check in this
        /// method.
        /// </summary>
        [Register ("createDynamicContainerLayout", "(Landroid/content/Context;ILcom/normenex/richengine/store/nodestore/Control;Landroid/view/ViewGroup;Ljava/util/HashMap;Ljava/util/ArrayList;)Landroid/widget/LinearLayout;", "")]
        public static unsafe global::Android.Widget.LinearLayout CreateDynamicContainerLayout (global::Android.Content.Context context, int orientation, global::Com.Normenex.Richengine.Store.Nodestore.Control control, global::Android.Views.ViewGroup parentView, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> ids, global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Render.DynamicProperty> properties)
        {
            const string __id = "createDynamicContainerLayout.(Landroid/content/Context;ILcom/normenex/richengine/store/nodestore/Control;Landroid/view/ViewGroup;Ljava/util/HashMap;Ljava/util/ArrayList;)Landroid/widget/LinearLayout;";
            IntPtr native_ids = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (ids);
            IntPtr native_properties = JavaList<global::Com.Normenex.Richengine.Render.DynamicProperty>.ToLocalJniHandle (properties);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (orientation);
                __args [2] = new JniArgumentValue ((control == null) ? IntPtr.Zero : control.Handle);
                __args [3] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
                __args [4] = new JniArgumentValue (native_ids);
                __args [5] = new JniArgumentValue (native_properties);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetObject with TransferLocalRef hands the returned local reference to the
                // managed peer, so the result needs no separate DeleteLocalRef. The return value
                // is computed before the finally runs, so ids and properties are released only
                // after the result is wrapped.
                return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_ids);
                JNIEnv.DeleteLocalRef (native_properties);
                GC.KeepAlive (context);
                GC.KeepAlive (control);
                GC.KeepAlive (parentView);
                GC.KeepAlive (ids);
                GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Forwards to Java createInlineBlockView. qb is already a Java StringBuilder peer, so its
        /// handle goes over directly, while ids still needs conversion. Any change the Java method
        /// makes to that builder is seen through qb, because both refer to one Java object.
        /// </summary>
        [Register ("createInlineBlockView", "(Landroid/content/Context;Landroid/view/ViewGroup;Ljava/util/HashMap;Ljava/lang/StringBuilder;Lcom/normenex/richengine/store/nodestore/Control;)V", "")]
        public static unsafe void CreateInlineBlockView (global::Android.Content.Context context, global::Android.Views.ViewGroup parent, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> ids, global::Java.Lang.StringBuilder qb, global::Com.Normenex.Richengine.Store.Nodestore.Control control)
        {
            const string __id = "createInlineBlockView.(Landroid/content/Context;Landroid/view/ViewGroup;Ljava/util/HashMap;Ljava/lang/StringBuilder;Lcom/normenex/richengine/store/nodestore/Control;)V";
            IntPtr native_ids = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (ids);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                __args [2] = new JniArgumentValue (native_ids);
                __args [3] = new JniArgumentValue ((qb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qb).Handle);
                __args [4] = new JniArgumentValue ((control == null) ? IntPtr.Zero : control.Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_ids);
                GC.KeepAlive (context);
                GC.KeepAlive (parent);
                GC.KeepAlive (ids);
                GC.KeepAlive (qb);
                GC.KeepAlive (control);
            }
        }

        /// <summary>
        /// Four createView overloads map one-to-one onto Java overloads. They differ only in
        /// whether a parent ViewGroup and a holderClass are passed. Each selects its Java overload
        /// by the full signature in __id, not by argument count.
        /// </summary>
        [Register ("createView", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;)Ljava/lang/String;", "")]
        public static unsafe string CreateView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Node node)
        {
            const string __id = "createView.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((node == null) ? IntPtr.Zero : node.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetString turns the returned Java string into a managed string, and with
                // TransferLocalRef it also releases the returned local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (node);
            }
        }

        /// <summary>
        /// Adds the parent ViewGroup as the third argument and otherwise matches the two-argument
        /// form.
        /// </summary>
        [Register ("createView", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;Landroid/view/ViewGroup;)Ljava/lang/String;", "")]
        public static unsafe string CreateView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Node node, global::Android.Views.ViewGroup parent)
        {
            const string __id = "createView.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;Landroid/view/ViewGroup;)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((node == null) ? IntPtr.Zero : node.Handle);
                __args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (node);
                GC.KeepAlive (parent);
            }
        }

        /// <summary>
        /// Takes both parent and holderClass. holderClass is a Java Class peer passed by handle,
        /// not a System.Type.
        /// </summary>
        [Register ("createView", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;Landroid/view/ViewGroup;Ljava/lang/Class;)Ljava/lang/String;", "")]
        public static unsafe string CreateView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Node node, global::Android.Views.ViewGroup parent, global::Java.Lang.Class holderClass)
        {
            const string __id = "createView.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;Landroid/view/ViewGroup;Ljava/lang/Class;)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((node == null) ? IntPtr.Zero : node.Handle);
                __args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                __args [3] = new JniArgumentValue ((holderClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderClass).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (node);
                GC.KeepAlive (parent);
                GC.KeepAlive (holderClass);
            }
        }

        /// <summary>
        /// Passes holderClass without a parent. Its signature differs from the parent overload only
        /// in the third parameter type, which is enough for JNI to tell them apart.
        /// </summary>
        [Register ("createView", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;Ljava/lang/Class;)Ljava/lang/String;", "")]
        public static unsafe string CreateView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Node node, global::Java.Lang.Class holderClass)
        {
            const string __id = "createView.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/Node;Ljava/lang/Class;)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((node == null) ? IntPtr.Zero : node.Handle);
                __args [2] = new JniArgumentValue ((holderClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderClass).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (node);
                GC.KeepAlive (holderClass);
            }
        }

        /// <summary>
        /// Takes only a Resources object and wraps the Java method's result as a managed
        /// GradientDrawable peer.
        /// </summary>
        [Register ("getBackgroundDrawable", "(Landroid/content/res/Resources;)Landroid/graphics/drawable/GradientDrawable;", "")]
        public static unsafe global::Android.Graphics.Drawables.GradientDrawable GetBackgroundDrawable (global::Android.Content.Res.Resources res)
        {
            const string __id = "getBackgroundDrawable.(Landroid/content/res/Resources;)Landroid/graphics/drawable/GradientDrawable;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((res == null) ? IntPtr.Zero : ((global::Java.Lang.Object) res).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.GradientDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (res);
            }
        }

        /// <summary>
        /// Sends context and propsBase to Java getChildView and wraps the returned object as a
        /// managed View that owns the returned reference.
        /// </summary>
        [Register ("getChildView", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)Landroid/view/View;", "")]
        public static unsafe global::Android.Views.View GetChildView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase)
        {
            const string __id = "getChildView.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)Landroid/view/View;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : propsBase.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (propsBase);
            }
        }

        /// <summary>
        /// Handles arguments the same way as CreateDynamicContainerLayout, with propsBase in place
        /// of orientation and control. Its result is typed as View.
        /// </summary>
        [Register ("renderView", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup;Ljava/util/HashMap;Ljava/util/ArrayList;)Landroid/view/View;", "")]
        public static unsafe global::Android.Views.View RenderView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase, global::Android.Views.ViewGroup parent, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> ids, global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Render.DynamicProperty> properties)
        {
            const string __id = "renderView.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup;Ljava/util/HashMap;Ljava/util/ArrayList;)Landroid/view/View;";
            IntPtr native_ids = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (ids);
            IntPtr native_properties = JavaList<global::Com.Normenex.Richengine.Render.DynamicProperty>.ToLocalJniHandle (properties);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : propsBase.Handle);
                __args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                __args [3] = new JniArgumentValue (native_ids);
                __args [4] = new JniArgumentValue (native_properties);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_ids);
                JNIEnv.DeleteLocalRef (native_properties);
                GC.KeepAlive (context);
                GC.KeepAlive (propsBase);
                GC.KeepAlive (parent);
                GC.KeepAlive (ids);
                GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Turns layoutProps into a Java ArrayList local reference and forwards it with the view,
        /// the resources and propsBase. The list is the only argument that needs releasing.
        /// </summary>
        [Register ("setSizeProperty", "(Landroid/view/View;Landroid/content/res/Resources;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Ljava/util/ArrayList;)V", "")]
        public static unsafe void SetSizeProperty (global::Android.Views.View view, global::Android.Content.Res.Resources res, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase, global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Render.DynamicProperty> layoutProps)
        {
            const string __id = "setSizeProperty.(Landroid/view/View;Landroid/content/res/Resources;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Ljava/util/ArrayList;)V";
            IntPtr native_layoutProps = JavaList<global::Com.Normenex.Richengine.Render.DynamicProperty>.ToLocalJniHandle (layoutProps);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [1] = new JniArgumentValue ((res == null) ? IntPtr.Zero : ((global::Java.Lang.Object) res).Handle);
                __args [2] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : propsBase.Handle);
                __args [3] = new JniArgumentValue (native_layoutProps);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_layoutProps);
                GC.KeepAlive (view);
                GC.KeepAlive (res);
                GC.KeepAlive (propsBase);
                GC.KeepAlive (layoutProps);
            }
        }

        [Register ("setStyleProperty", "(Landroid/view/View;Landroid/content/res/Resources;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Ljava/util/ArrayList;)V", "")]
        public static unsafe void SetStyleProperty (global::Android.Views.View view, global::Android.Content.Res.Resources res, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase @base, global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Render.DynamicProperty> properties)
        {
            const string __id = "setStyleProperty.(Landroid/view/View;Landroid/content/res/Resources;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Ljava/util/ArrayList;)V";
            IntPtr native_properties = JavaList<global::Com.Normenex.Richengine.Render.DynamicProperty>.ToLocalJniHandle (properties);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [1] = new JniArgumentValue ((res == null) ? IntPtr.Zero : ((global::Java.Lang.Object) res).Handle);
                __args [2] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : @base.Handle);
                __args [3] = new JniArgumentValue (native_properties);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_properties);
                GC.KeepAlive (view);
                GC.KeepAlive (res);
                GC.KeepAlive (@base);
                GC.KeepAlive (properties);
            }
        }
    }
}
