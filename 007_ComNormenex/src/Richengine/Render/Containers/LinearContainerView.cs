/*
 * Exposes the Java class LinearContainerView, a LinearLayout, to C# as a managed peer, and serves
 * as the base of CardContainer and ImageContainerView. Each managed method forwards to the Java
 * method of the same name through the shared static _members table, encoding its arguments as JNI
 * values. Each method also has a cached connector delegate and an n_ entry point, which Java calls
 * when a C# subclass overrides that method; the entry point turns raw JNI references back into
 * managed objects and calls the virtual member. InterfaceConsts repeats the Java string constants
 * as C# constants.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Com.Normenex.Richengine.Render.Util;
using Com.Normenex.Richengine.Render.Widgets;
using Com.Normenex.Richengine.Store.Nodestore.Controls;
using Java.Interop;
using System;
namespace Com.Normenex.Richengine.Render.Containers
{
    /// <summary>
    /// Maps the class to its Java name; DoNotGenerateAcw means no Java wrapper class is emitted, so
    /// the Java class named here is used as it is.
    /// </summary>
    [global::Android.Runtime.Register("com/normenex/richengine/render/containers/LinearContainerView", DoNotGenerateAcw = true)]
    public class LinearContainerView : Android.Widget.LinearLayout, VisibilityHandler.IOnVisibilityChangeListener, IContainerViewModifier, IItemContainerContext
    {
        /// <summary>
        /// JNI class handle of LinearContainerView's Java class, read from _members each time.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }
        /// <summary>
        /// Hands the runtime this class's own member table, keyed by LinearContainerView's Java
        /// class name.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }
        /// <summary>
        /// ThresholdClass and ThresholdType let the Invoke* helpers tell an exact
        /// LinearContainerView from a subclass: for the exact type the Java call is virtual, and
        /// for a subclass it is non-virtual, so an override that calls its base method reaches
        /// Java's code instead of re-entering itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }
        /// <summary>
        /// Wraps a Java object that already exists; subclasses chain to this with IntPtr.Zero to
        /// stop this class from creating a Java object for them.
        /// </summary>
        protected LinearContainerView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Creates the Java object through its (Context, PropsBase) constructor; both arguments may
        /// be null and then reach Java as null.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
        public unsafe LinearContainerView(Android.Content.Context? context, Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? childProps) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already set, so an instance built by Java, or already
            // given a handle during construction, never gets a second Java object.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Two stack slots, filled in the order of the JNI signature: context first,
                // childProps second.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((childProps == null) ? IntPtr.Zero : ((global::Java.Lang.Object)childProps).Handle);
                // The runtime type is passed so that a subclass is created as its own Java class,
                // not as a plain LinearContainerView.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object)this).GetType(), __args);
                // Binds the new reference to this object before FinishCreateInstance, so the
                // managed peer is already registered if Java calls back into it during creation.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
            }
            finally
            {
                // Keeps the argument wrappers alive until the JNI calls finish, since __args holds
                // only their raw handles.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(childProps);
            }
        }

        /// <summary>
        /// Cached connector for getParentContainer, created on first request and reused after that.
        /// </summary>
        static global::System.Delegate? cb_getParentContainer;
        static global::System.Delegate GetGetParentContainerHandler()
        {
            // The delegate type matches n_GetParentContainer: environment and receiver pointers
            // in, an object reference out.
            if (cb_getParentContainer is null)
                cb_getParentContainer = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetParentContainer);
            return cb_getParentContainer;
        }

        /// <summary>
        /// Called by Java when a subclass overrides ParentContainer; ToLocalJniHandle gives Java a
        /// new local reference to the result, or zero when the property returns null.
        /// </summary>
        static IntPtr n_GetParentContainer(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the receiver reference belongs to the Java caller and must not
            // be released here.
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ParentContainer);
        }

        /// <summary>
        /// Read-only: there is only a getter, and its Register attribute is what links it to Java's
        /// getParentContainer.
        /// </summary>
        public unsafe virtual global::Android.Widget.LinearLayout? ParentContainer
        {
            [global::Android.Runtime.Register("getParentContainer", "()Landroid/widget/LinearLayout;", "GetGetParentContainerHandler")]
            get
            {
                const string __id = "getParentContainer.()Landroid/widget/LinearLayout;";
                // The call has no parameters, so null is passed for the argument pointer; the
                // result is a local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef takes over that local reference; a zero handle yields null, and
                // an existing managed peer for the same Java object is returned instead of a new
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector cache for addContainerSeparator; every no-argument void method below follows
        /// this same trio of cache, n_ entry point and managed invoker.
        /// </summary>
        static global::System.Delegate? cb_addContainerSeparator;
        static global::System.Delegate GetAddContainerSeparatorHandler()
        {
            if (cb_addContainerSeparator is null)
                cb_addContainerSeparator = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_AddContainerSeparator);
            return cb_addContainerSeparator;
        }

        /// <summary>
        /// Entry point for Java when a subclass overrides AddContainerSeparator; it resolves the
        /// receiver without taking ownership of its reference and calls the virtual method.
        /// </summary>
        static void n_AddContainerSeparator(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.AddContainerSeparator();
        }

        [global::Android.Runtime.Register("addContainerSeparator", "()V", "GetAddContainerSeparatorHandler")]
        public unsafe virtual void AddContainerSeparator()
        {
            // The key is the Java name plus the signature "()V"; with no parameters the argument
            // pointer is null.
            const string __id = "addContainerSeparator.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for addContainerSeparatorSpace.
        /// </summary>
        static global::System.Delegate? cb_addContainerSeparatorSpace;
        static global::System.Delegate GetAddContainerSeparatorSpaceHandler()
        {
            if (cb_addContainerSeparatorSpace is null)
                cb_addContainerSeparatorSpace = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_AddContainerSeparatorSpace);
            return cb_addContainerSeparatorSpace;
        }

        /// <summary>
        /// Java-to-managed entry point for AddContainerSeparatorSpace, used only when the method is
        /// overridden in C#.
        /// </summary>
        static void n_AddContainerSeparatorSpace(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.AddContainerSeparatorSpace();
        }

        [global::Android.Runtime.Register("addContainerSeparatorSpace", "()V", "GetAddContainerSeparatorSpaceHandler")]
        public unsafe virtual void AddContainerSeparatorSpace()
        {
            const string __id = "addContainerSeparatorSpace.()V";
            // Invokes the Java addContainerSeparatorSpace; for a subclass instance the call is
            // non-virtual, per the Threshold members.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for modifyContainerAlignment.
        /// </summary>
        static global::System.Delegate? cb_modifyContainerAlignment;
        static global::System.Delegate GetModifyContainerAlignmentHandler()
        {
            if (cb_modifyContainerAlignment is null)
                cb_modifyContainerAlignment = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ModifyContainerAlignment);
            return cb_modifyContainerAlignment;
        }

        /// <summary>
        /// Routes Java's modifyContainerAlignment call to the managed virtual, so a C# override
        /// takes effect.
        /// </summary>
        static void n_ModifyContainerAlignment(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ModifyContainerAlignment();
        }

        [global::Android.Runtime.Register("modifyContainerAlignment", "()V", "GetModifyContainerAlignmentHandler")]
        public unsafe virtual void ModifyContainerAlignment()
        {
            // No arguments cross the boundary; the Java method works from the object's own state.
            const string __id = "modifyContainerAlignment.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for modifyContainerSize.
        /// </summary>
        static global::System.Delegate? cb_modifyContainerSize;
        static global::System.Delegate GetModifyContainerSizeHandler()
        {
            if (cb_modifyContainerSize is null)
                cb_modifyContainerSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ModifyContainerSize);
            return cb_modifyContainerSize;
        }

        /// <summary>
        /// Entry point from Java; the receiver is looked up with DoNotTransfer and must resolve to
        /// a LinearContainerView.
        /// </summary>
        static void n_ModifyContainerSize(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ModifyContainerSize();
        }

        [global::Android.Runtime.Register("modifyContainerSize", "()V", "GetModifyContainerSizeHandler")]
        public unsafe virtual void ModifyContainerSize()
        {
            // Calls the Java modifyContainerSize with no arguments.
            const string __id = "modifyContainerSize.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for modifyContainerSpace.
        /// </summary>
        static global::System.Delegate? cb_modifyContainerSpace;
        static global::System.Delegate GetModifyContainerSpaceHandler()
        {
            if (cb_modifyContainerSpace is null)
                cb_modifyContainerSpace = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ModifyContainerSpace);
            return cb_modifyContainerSpace;
        }

        /// <summary>
        /// Forwards Java's modifyContainerSpace to the managed virtual method.
        /// </summary>
        static void n_ModifyContainerSpace(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ModifyContainerSpace();
        }

        [global::Android.Runtime.Register("modifyContainerSpace", "()V", "GetModifyContainerSpaceHandler")]
        public unsafe virtual void ModifyContainerSpace()
        {
            const string __id = "modifyContainerSpace.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for onVisibilityChange.
        /// </summary>
        static global::System.Delegate? cb_onVisibilityChange;
        static global::System.Delegate GetOnVisibilityChangeHandler()
        {
            if (cb_onVisibilityChange is null)
                cb_onVisibilityChange = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnVisibilityChange);
            return cb_onVisibilityChange;
        }

        /// <summary>
        /// Lets Java reach a C# override of OnVisibilityChange; without an override the registered
        /// native method is not used.
        /// </summary>
        static void n_OnVisibilityChange(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnVisibilityChange();
        }

        [global::Android.Runtime.Register("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
        public unsafe virtual void OnVisibilityChange()
        {
            // Invokes Java's onVisibilityChange, which takes no arguments.
            const string __id = "onVisibilityChange.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for the no-argument setBackgroundColor; its signature "()V" differs from
        /// View's setBackgroundColor(int), so the two never share a connector.
        /// </summary>
        static global::System.Delegate? cb_setBackgroundColor;
        static global::System.Delegate GetSetBackgroundColorHandler()
        {
            if (cb_setBackgroundColor is null)
                cb_setBackgroundColor = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetBackgroundColor);
            return cb_setBackgroundColor;
        }

        static void n_SetBackgroundColor(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetBackgroundColor();
        }

        /// <summary>
        /// A separate parameterless overload: overriding it leaves the SetBackgroundColor(Color)
        /// inherited from View unchanged.
        /// </summary>
        [global::Android.Runtime.Register("setBackgroundColor", "()V", "GetSetBackgroundColorHandler")]
        public unsafe virtual void SetBackgroundColor()
        {
            const string __id = "setBackgroundColor.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for setBorderColor.
        /// </summary>
        static global::System.Delegate? cb_setBorderColor;
        static global::System.Delegate GetSetBorderColorHandler()
        {
            if (cb_setBorderColor is null)
                cb_setBorderColor = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetBorderColor);
            return cb_setBorderColor;
        }

        /// <summary>
        /// Forwards Java's setBorderColor call to the managed virtual method.
        /// </summary>
        static void n_SetBorderColor(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetBorderColor();
        }

        [global::Android.Runtime.Register("setBorderColor", "()V", "GetSetBorderColorHandler")]
        public unsafe virtual void SetBorderColor()
        {
            const string __id = "setBorderColor.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for setBorderRadius.
        /// </summary>
        static global::System.Delegate? cb_setBorderRadius;
        static global::System.Delegate GetSetBorderRadiusHandler()
        {
            if (cb_setBorderRadius is null)
                cb_setBorderRadius = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetBorderRadius);
            return cb_setBorderRadius;
        }

        static void n_SetBorderRadius(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetBorderRadius();
        }

        /// <summary>
        /// Invokes Java's setBorderRadius, which takes no arguments.
        /// </summary>
        [global::Android.Runtime.Register("setBorderRadius", "()V", "GetSetBorderRadiusHandler")]
        public unsafe virtual void SetBorderRadius()
        {
            const string __id = "setBorderRadius.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for setBorderWidth.
        /// </summary>
        static global::System.Delegate? cb_setBorderWidth;
        static global::System.Delegate GetSetBorderWidthHandler()
        {
            if (cb_setBorderWidth is null)
                cb_setBorderWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetBorderWidth);
            return cb_setBorderWidth;
        }

        static void n_SetBorderWidth(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetBorderWidth();
        }

        /// <summary>
        /// Invokes Java's setBorderWidth with no arguments.
        /// </summary>
        [global::Android.Runtime.Register("setBorderWidth", "()V", "GetSetBorderWidthHandler")]
        public unsafe virtual void SetBorderWidth()
        {
            const string __id = "setBorderWidth.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for setContainerMargin.
        /// </summary>
        static global::System.Delegate? cb_setContainerMargin;
        static global::System.Delegate GetSetContainerMarginHandler()
        {
            if (cb_setContainerMargin is null)
                cb_setContainerMargin = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetContainerMargin);
            return cb_setContainerMargin;
        }

        static void n_SetContainerMargin(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetContainerMargin();
        }

        /// <summary>
        /// Invokes Java's setContainerMargin with no arguments.
        /// </summary>
        [global::Android.Runtime.Register("setContainerMargin", "()V", "GetSetContainerMarginHandler")]
        public unsafe virtual void SetContainerMargin()
        {
            const string __id = "setContainerMargin.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for setContainerPadding.
        /// </summary>
        static global::System.Delegate? cb_setContainerPadding;
        static global::System.Delegate GetSetContainerPaddingHandler()
        {
            if (cb_setContainerPadding is null)
                cb_setContainerPadding = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetContainerPadding);
            return cb_setContainerPadding;
        }

        static void n_SetContainerPadding(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetContainerPadding();
        }

        /// <summary>
        /// Invokes Java's setContainerPadding with no arguments.
        /// </summary>
        [global::Android.Runtime.Register("setContainerPadding", "()V", "GetSetContainerPaddingHandler")]
        public unsafe virtual void SetContainerPadding()
        {
            const string __id = "setContainerPadding.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Connector cache for setLeftMargin; its delegate type carries an int after the
        /// environment and receiver pointers, matching the signature "(I)V".
        /// </summary>
        static global::System.Delegate? cb_setLeftMargin_I;
        static global::System.Delegate GetSetLeftMargin_IHandler()
        {
            if (cb_setLeftMargin_I is null)
                cb_setLeftMargin_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetLeftMargin_I);
            return cb_setLeftMargin_I;
        }

        /// <summary>
        /// The int arrives by value from Java and is passed on unchanged.
        /// </summary>
        static void n_SetLeftMargin_I(IntPtr jnienv, IntPtr native__this, int left)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetLeftMargin(left);
        }

        [global::Android.Runtime.Register("setLeftMargin", "(I)V", "GetSetLeftMargin_IHandler")]
        public unsafe virtual void SetLeftMargin(int left)
        {
            const string __id = "setLeftMargin.(I)V";
            // One slot holding the value as a JNI int; the managed side does no range check, so
            // negative or very large values reach Java as they are.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(left);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static global::System.Delegate? cb_setTopMargin_I;
        static global::System.Delegate GetSetTopMargin_IHandler()
        {
            if (cb_setTopMargin_I is null)
                cb_setTopMargin_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetTopMargin_I);
            return cb_setTopMargin_I;
        }

        /// <summary>
        /// Entry point for Java when SetTopMargin is overridden; topMargin is passed through
        /// unchanged.
        /// </summary>
        static void n_SetTopMargin_I(IntPtr jnienv, IntPtr native__this, int topMargin)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetTopMargin(topMargin);
        }

        [global::Android.Runtime.Register("setTopMargin", "(I)V", "GetSetTopMargin_IHandler")]
        public unsafe virtual void SetTopMargin(int topMargin)
        {
            const string __id = "setTopMargin.(I)V";
            // A single int argument matching "(I)V", passed on with no validation.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(topMargin);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Connector cache for setVisibilityState; its delegate type carries a boolean, matching
        /// "(Z)V".
        /// </summary>
        static global::System.Delegate? cb_setVisibilityState_Z;
        static global::System.Delegate GetSetVisibilityState_ZHandler()
        {
            if (cb_setVisibilityState_Z is null)
                cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetVisibilityState_Z);
            return cb_setVisibilityState_Z;
        }

        /// <summary>
        /// The JNI boolean arrives already converted to a C# bool.
        /// </summary>
        static void n_SetVisibilityState_Z(IntPtr jnienv, IntPtr native__this, bool visibilityState)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetVisibilityState(visibilityState);
        }

        [global::Android.Runtime.Register("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
        public unsafe virtual void SetVisibilityState(bool visibilityState)
        {
            const string __id = "setVisibilityState.(Z)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // The bool is encoded as a JNI boolean in the single argument slot.
            __args[0] = new global::Java.Interop.JniArgumentValue(visibilityState);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Connector cache for updateLeftMargin.
        /// </summary>
        static global::System.Delegate? cb_updateLeftMargin;
        static global::System.Delegate GetUpdateLeftMarginHandler()
        {
            if (cb_updateLeftMargin is null)
                cb_updateLeftMargin = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_UpdateLeftMargin);
            return cb_updateLeftMargin;
        }

        /// <summary>
        /// Forwards Java's updateLeftMargin to the managed virtual method.
        /// </summary>
        static void n_UpdateLeftMargin(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Containers.LinearContainerView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.LinearContainerView>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateLeftMargin();
        }

        [global::Android.Runtime.Register("updateLeftMargin", "()V", "GetUpdateLeftMarginHandler")]
        public unsafe virtual void UpdateLeftMargin()
        {
            const string __id = "updateLeftMargin.()V";
            // Invokes Java's updateLeftMargin, which takes no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Per-type member table; static fields are initialized before their first use, so
        /// class_ref and the invokers above can rely on it even though it is declared last.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/containers/LinearContainerView", typeof(LinearContainerView));
        /// <summary>
        /// C# copies of the Java class's string constants; because they are const, their values are
        /// built into each caller when it compiles, so a change reaches other assemblies only once
        /// they are recompiled.
        /// </summary>
        public static class InterfaceConsts
        {
            /// <summary>
            /// Register maps each constant to its Java field name, here BACKGROUND_COLOR.
            /// </summary>
            [global::Android.Runtime.Register("BACKGROUND_COLOR")]
            public const string BackgroundColor = "itemBackground";

            [global::Android.Runtime.Register("BORDER_COLOR")]
            public const string BorderColor = "itemBorder";

            [global::Android.Runtime.Register("BORDER_RADIUS")]
            public const string BorderRadius = "itemBorderRadius";

            [global::Android.Runtime.Register("BORDER_WIDTH")]
            public const string BorderWidth = "itemBorderWidth";

            [global::Android.Runtime.Register("MARGIN_LEFT")]
            public const string MarginLeft = "itemMarginLeft";

            [global::Android.Runtime.Register("MARGIN_RIGHT")]
            public const string MarginRight = "itemMarginRight";

            /// <summary>
            /// Padding sits next to the per-side keys PADDING_BOTTOM, PADDING_LEFT, PADDING_RIGHT
            /// and PADDING_TOP; each is a separate string, and none is built from another.
            /// </summary>
            [global::Android.Runtime.Register("PADDING")]
            public const string Padding = "itemPadding";

            [global::Android.Runtime.Register("PADDING_BOTTOM")]
            public const string PaddingBottom = "itemPaddingBottom";

            [global::Android.Runtime.Register("PADDING_LEFT")]
            public const string PaddingLeft = "itemPaddingLeft";

            [global::Android.Runtime.Register("PADDING_RIGHT")]
            public const string PaddingRight = "itemPaddingRight";

            [global::Android.Runtime.Register("PADDING_TOP")]
            public const string PaddingTop = "itemPaddingTop";
        }
    }
}
