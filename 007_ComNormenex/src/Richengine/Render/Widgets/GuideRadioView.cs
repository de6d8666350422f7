/*
 * Wraps the Java view class com/normenex/richengine/render/widgets/GuideRadioView, a LinearLayout
 * that also takes the enabled-state, error-state and visibility-change listener roles, so that
 * managed code can create it and call its methods. Calls from managed code put their arguments in
 * a small JniArgumentValue buffer and go through the static _members cache, which finds each Java
 * method by name and JNI signature and invokes it on the Java object behind Handle. Calls from
 * Java arrive through the static n_ methods, which the runtime binds using the delegates that the
 * Get...Handler methods build. Each of these finds the managed peer and calls the matching virtual
 * method, so a managed subclass can override the behavior. Strings get short-lived Java local
 * references, which are freed after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
    /// <java-name>
    /// com/normenex/richengine/render/widgets/GuideRadioView
    /// </java-name>
    [global::Android.Runtime.Register("com/normenex/richengine/render/widgets/GuideRadioView", DoNotGenerateAcw = true)]
    public class GuideRadioView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener
    {
        /// <summary>
        /// JNI handle of the Java class, read from the shared cache so the class is looked up once
        /// for all instances; new hides LinearLayout's class_ref, so code in this type gets this
        /// class and not the base one.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// One cache for this type, holding the Java class and the constructor and method IDs found
        /// under the name-and-signature keys used below. The registered class name must match the
        /// Java class exactly, or the first lookup fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/normenex/richengine/render/widgets/GuideRadioView", typeof(global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView));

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

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class handle and the managed type that
        /// this wrapper stands for, so binding-layer code can tell an instance of exactly this type
        /// from an instance of a managed subclass.
        /// </summary>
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
        /// Wraps a Java object that already exists instead of creating one; transfer states whether
        /// this peer takes over javaReference or leaves it with the caller.
        /// </summary>
        protected GuideRadioView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
        public unsafe GuideRadioView(global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props)
            : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this peer, so the
            // constructor keeps that object and does not create a second one.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try {
                // One slot for each parameter of the JNI signature, which takes a Context and a
                // PropsBase and returns void; the buffer lives on the stack and needs no freeing.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (props);
                // StartCreateInstance creates or allocates the Java object for the runtime type of
                // this, which may be a managed subclass, and returns a local reference. SetHandle
                // takes that reference over. FinishCreateInstance then completes construction with
                // the same arguments when the object was only allocated, so Handle is already set
                // if the Java constructor calls back into managed code.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object)this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
            } finally {
                // Keeps context and props reachable until the JNI calls finish; without this, the
                // collector could finalize them while their handles still sit in __args.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (props);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-managed onEnabledState path; it is built on first request and
        /// then held in this static field, so the native pointer that Java keeps for it stays
        /// valid.
        /// </summary>
        static global::System.Delegate? cb_onEnabledState;
        /// <summary>
        /// Named as the connector in the Register attribute on OnEnabledState; the runtime calls it
        /// when it binds the Java native hook for a managed subclass, and it registers the delegate
        /// that this method returns.
        /// </summary>
        static global::System.Delegate GetOnEnabledStateHandler ()
        {
            if (cb_onEnabledState is null)
                cb_onEnabledState = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
            return cb_onEnabledState;
        }

        static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
        {
            // jnienv and native__this are valid only for this call, so the peer lookup uses
            // DoNotTransfer and leaves the reference with the JNI frame; the virtual call then
            // runs any managed override.
            global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnEnabledState ();
        }

        /// <java-name>
        /// onEnabledState
        /// </java-name>
        [global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
        public virtual unsafe void OnEnabledState ()
        {
            // The key is the Java method name plus its JNI signature, where ()V means no arguments
            // and a void result; the method ID is cached under this key after the first use.
            const string __id = "onEnabledState.()V";
            // Dispatches virtually when this instance is exactly this type. For a managed subclass
            // it calls this class's Java method non-virtually, so an override that calls base
            // reaches the Java code and does not re-enter itself through Java. null stands in for
            // the empty argument list.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// The same lazy pattern for onErrorState; its marshal type has env, this and two object
        /// references coming in and a boolean going out.
        /// </summary>
        static global::System.Delegate? cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
        static global::System.Delegate GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnErrorState_Ljava_lang_String_Ljava_lang_String_);
            return cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
        }

        static bool n_OnErrorState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_errorText)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Each Java string is copied into a managed string and its local reference stays with
            // the JNI frame; a null Java reference becomes null, so id and errorText may both be
            // null.
            string? id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? errorText = global::Android.Runtime.JNIEnv.GetString (native_errorText, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed result, possibly from an override, becomes the boolean that Java gets
            // back from onErrorState.
            bool __ret = __this.OnErrorState (id, errorText);
            return __ret;
        }

        /// <java-name>
        /// onErrorState
        /// </java-name>
        [global::Android.Runtime.Register ("onErrorState", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool OnErrorState (string? id, string? errorText)
        {
            // Each NewString creates a Java local reference that this method owns (null gives a
            // null reference); both references are deleted in the finally block.
            IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
            IntPtr native_errorText = global::Android.Runtime.JNIEnv.NewString (errorText);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_id);
                __args [1] = new JniArgumentValue (native_errorText);
                const string __id = "onErrorState.(Ljava/lang/String;Ljava/lang/String;)Z";
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Deleting both references even when the call throws keeps repeated calls from
                // filling the JNI local reference table, which has limited capacity.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorText);
            }
        }

        /// <summary>
        /// Cached delegate for the Java onForceDisable callback; it is built once and held so that
        /// its native pointer stays valid.
        /// </summary>
        static global::System.Delegate? cb_onForceDisable;
        static global::System.Delegate GetOnForceDisableHandler ()
        {
            if (cb_onForceDisable is null)
                cb_onForceDisable = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
            return cb_onForceDisable;
        }

        static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnForceDisable ();
        }

        /// <java-name>
        /// onForceDisable
        /// </java-name>
        [global::Android.Runtime.Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
        public virtual unsafe void OnForceDisable ()
        {
            // Uses the same virtual or non-virtual choice as OnEnabledState; there are no
            // arguments, so no buffer is needed.
            const string __id = "onForceDisable.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static global::System.Delegate? cb_onVisibilityChange;
        static global::System.Delegate GetOnVisibilityChangeHandler ()
        {
            if (cb_onVisibilityChange is null)
                cb_onVisibilityChange = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
            return cb_onVisibilityChange;
        }

        static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnVisibilityChange ();
        }

        /// <java-name>
        /// onVisibilityChange
        /// </java-name>
        [global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
        public virtual unsafe void OnVisibilityChange ()
        {
            const string __id = "onVisibilityChange.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// setErrorText is protected in C#, so only subclasses call it from managed code, while
        /// Java reaches an override through the callback below.
        /// </summary>
        static global::System.Delegate? cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
        static global::System.Delegate GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler ()
        {
            if (cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ is null)
                cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetErrorText_Landroid_content_Context_Ljava_lang_String_);
            return cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
        }

        static void n_SetErrorText_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_error)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The Context reference is matched to its managed peer, or wrapped in a new one, and
            // the error string is copied; neither step takes over the JNI reference, and either
            // value may be null.
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? error = global::Android.Runtime.JNIEnv.GetString (native_error, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetErrorText (context, error);
        }

        /// <java-name>
        /// setErrorText
        /// </java-name>
        [global::Android.Runtime.Register ("setErrorText", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler")]
        protected virtual unsafe void SetErrorText (global::Android.Content.Context? context, string? error)
        {
            // Only the string needs a new local reference; the Context already has its own handle
            // and goes into the buffer directly.
            IntPtr native_error = global::Android.Runtime.JNIEnv.NewString (error);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (native_error);
                const string __id = "setErrorText.(Landroid/content/Context;Ljava/lang/String;)V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the string's local reference whatever the outcome, and keeps context alive
                // until the Java call has returned.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_error);
                global::System.GC.KeepAlive (context);
            }
        }

        static global::System.Delegate? cb_setHelperText_Landroid_content_Context_;
        static global::System.Delegate GetSetHelperText_Landroid_content_Context_Handler ()
        {
            if (cb_setHelperText_Landroid_content_Context_ is null)
                cb_setHelperText_Landroid_content_Context_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHelperText_Landroid_content_Context_);
            return cb_setHelperText_Landroid_content_Context_;
        }

        static void n_SetHelperText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetHelperText (context);
        }

        /// <java-name>
        /// setHelperText
        /// </java-name>
        [global::Android.Runtime.Register ("setHelperText", "(Landroid/content/Context;)V", "GetSetHelperText_Landroid_content_Context_Handler")]
        protected virtual unsafe void SetHelperText (global::Android.Content.Context? context)
        {
            // No local reference is created here; the try exists only so that GC.KeepAlive runs
            // after the call, even if the call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (context);
                const string __id = "setHelperText.(Landroid/content/Context;)V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        static global::System.Delegate? cb_setVisibilityState_Z;
        static global::System.Delegate GetSetVisibilityState_ZHandler ()
        {
            if (cb_setVisibilityState_Z is null)
                cb_setVisibilityState_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
            return cb_setVisibilityState_Z;
        }

        static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // A JNI boolean arrives as a plain bool, so it is passed on without conversion.
            __this.SetVisibilityState (visibilityState);
        }

        /// <java-name>
        /// setVisibilityState
        /// </java-name>
        [global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
        public virtual unsafe void SetVisibilityState (bool visibilityState)
        {
            // A single boolean argument for the (Z)V signature; nothing is allocated outside the
            // stack, so unlike the string methods there is no finally block.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (visibilityState);
            const string __id = "setVisibilityState.(Z)V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static global::System.Delegate? cb_setWidgetContext;
        static global::System.Delegate GetSetWidgetContextHandler ()
        {
            if (cb_setWidgetContext is null)
                cb_setWidgetContext = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetWidgetContext);
            return cb_setWidgetContext;
        }

        static void n_SetWidgetContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRadioView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetWidgetContext ();
        }

        /// <java-name>
        /// setWidgetContext
        /// </java-name>
        [global::Android.Runtime.Register ("setWidgetContext", "()V", "GetSetWidgetContextHandler")]
        public virtual unsafe void SetWidgetContext ()
        {
            // No arguments and no result; dispatch follows the same rule as the other methods that
            // take no arguments.
            const string __id = "setWidgetContext.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

    }
}
