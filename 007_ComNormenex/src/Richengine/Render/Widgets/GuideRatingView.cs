/*
 * Wraps the Java view class com/normenex/richengine/render/widgets/GuideRatingView, a LinearLayout
 * in the enabled-state, error-state and visibility-change listener roles, so that managed code can
 * construct it and call into it. Outgoing calls look up each Java method in the shared static
 * _members cache by name and JNI signature and invoke it on the Java object behind Handle.
 * Incoming Java calls reach the static n_ methods through delegates that the Get...Handler methods
 * create on demand; each n_ method resolves the managed peer and calls the virtual method, so
 * managed overrides take effect. Any string sent to Java gets a temporary local reference, which
 * is released in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
    /// <java-name>
    /// com/normenex/richengine/render/widgets/GuideRatingView
    /// </java-name>
    [global::Android.Runtime.Register("com/normenex/richengine/render/widgets/GuideRatingView", DoNotGenerateAcw = true)]
    public class GuideRatingView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener
    {
        /// <summary>
        /// The Java class handle comes from the cache, so it is resolved once and shared; new hides
        /// the base LinearLayout member so that this type sees its own class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The cache of the Java class and of the constructor and method IDs for this type; every
        /// member below goes through it, and the registered class name must match the Java class or
        /// the lookups fail at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/normenex/richengine/render/widgets/GuideRatingView", typeof(global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView));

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
        /// ThresholdClass and ThresholdType give the Java class handle and the managed type that
        /// this wrapper stands for, so binding-layer code can tell an exact instance from one of a
        /// managed subclass.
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
        /// Attaches to a Java object that already exists; transfer decides whether this peer owns
        /// javaReference afterwards.
        /// </summary>
        protected GuideRatingView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
        public unsafe GuideRatingView(global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props)
            : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // When a Java object is already attached, nothing is created and the existing object
            // is kept.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try {
                // Two argument slots on the stack, matching the Context and PropsBase parameters
                // of the constructor signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (props);
                // Creates or allocates the Java object for the actual runtime type and hands its
                // local reference to SetHandle. FinishCreateInstance then completes construction
                // where needed, with Handle already set for any callback made during the Java
                // constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object)this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
            } finally {
                // Holds both arguments alive until the constructor calls return, so their Java
                // objects cannot be released while __args still refers to them.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (props);
            }
        }

        /// <summary>
        /// Kept in a static field after the first build, so the delegate behind the native pointer
        /// registered for onEnabledState is never collected.
        /// </summary>
        static global::System.Delegate? cb_onEnabledState;
        static global::System.Delegate GetOnEnabledStateHandler ()
        {
            if (cb_onEnabledState is null)
                cb_onEnabledState = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
            return cb_onEnabledState;
        }

        static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed peer without taking over the JNI reference, which belongs to
            // this call, and then calls the virtual method so that an override runs.
            global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnEnabledState ();
        }

        /// <java-name>
        /// onEnabledState
        /// </java-name>
        [global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
        public virtual unsafe void OnEnabledState ()
        {
            const string __id = "onEnabledState.()V";
            // Virtual dispatch for an exact instance; for a managed subclass the call goes
            // non-virtually to the Java onEnabledState, so base calls from an override do not loop
            // back.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static global::System.Delegate? cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
        static global::System.Delegate GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnErrorState_Ljava_lang_String_Ljava_lang_String_);
            return cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
        }

        static bool n_OnErrorState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_errorText)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The id and errorText strings are copied from Java; a null reference arrives as null.
            string? id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? errorText = global::Android.Runtime.JNIEnv.GetString (native_errorText, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The override's boolean is returned to Java as the result of onErrorState.
            bool __ret = __this.OnErrorState (id, errorText);
            return __ret;
        }

        /// <java-name>
        /// onErrorState
        /// </java-name>
        [global::Android.Runtime.Register ("onErrorState", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool OnErrorState (string? id, string? errorText)
        {
            // Local references made here belong to this method and must be deleted after the call.
            IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
            IntPtr native_errorText = global::Android.Runtime.JNIEnv.NewString (errorText);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_id);
                __args [1] = new JniArgumentValue (native_errorText);
                const string __id = "onErrorState.(Ljava/lang/String;Ljava/lang/String;)Z";
                // The Z at the end of the signature selects the boolean invoke; the Java result
                // passes through unchanged.
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // This runs even on an exception, so failed calls do not leak entries in the
                // limited JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorText);
            }
        }

        static global::System.Delegate? cb_onForceDisable;
        static global::System.Delegate GetOnForceDisableHandler ()
        {
            if (cb_onForceDisable is null)
                cb_onForceDisable = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
            return cb_onForceDisable;
        }

        /// <summary>
        /// Forwards a Java call of onForceDisable to the managed virtual method on the resolved
        /// peer.
        /// </summary>
        static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnForceDisable ();
        }

        /// <java-name>
        /// onForceDisable
        /// </java-name>
        [global::Android.Runtime.Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
        public virtual unsafe void OnForceDisable ()
        {
            // No arguments, so null replaces the argument buffer.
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
            global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnVisibilityChange ();
        }

        /// <java-name>
        /// onVisibilityChange
        /// </java-name>
        [global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
        public virtual unsafe void OnVisibilityChange ()
        {
            // The ()V signature means nothing is passed or returned, so no cleanup is needed.
            const string __id = "onVisibilityChange.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate for setDefaultRating, created on first request and held so that its native
        /// pointer stays valid.
        /// </summary>
        static global::System.Delegate? cb_setDefaultRating;
        static global::System.Delegate GetSetDefaultRatingHandler ()
        {
            if (cb_setDefaultRating is null)
                cb_setDefaultRating = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetDefaultRating);
            return cb_setDefaultRating;
        }

        static void n_SetDefaultRating (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefaultRating ();
        }

        /// <java-name>
        /// setDefaultRating
        /// </java-name>
        [global::Android.Runtime.Register ("setDefaultRating", "()V", "GetSetDefaultRatingHandler")]
        public virtual unsafe void SetDefaultRating ()
        {
            const string __id = "setDefaultRating.()V";
            // Dispatches like the other no-argument methods: virtually for this exact type, and
            // non-virtually for a managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static global::System.Delegate? cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
        static global::System.Delegate GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler ()
        {
            if (cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ is null)
                cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetErrorText_Landroid_content_Context_Ljava_lang_String_);
            return cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
        }

        static void n_SetErrorText_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_error)
        {
            global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The Context is mapped to a managed peer and the error string is copied; both may be
            // null, and neither JNI reference is taken over.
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
            // A new local reference for the string only; the Context is passed by its existing
            // handle.
            IntPtr native_error = global::Android.Runtime.JNIEnv.NewString (error);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (native_error);
                const string __id = "setErrorText.(Landroid/content/Context;Ljava/lang/String;)V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the string reference and keeps context reachable until after the Java
                // call, even if the call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_error);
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
            global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRatingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The bool needs no conversion between JNI and managed code.
            __this.SetVisibilityState (visibilityState);
        }

        /// <java-name>
        /// setVisibilityState
        /// </java-name>
        [global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
        public virtual unsafe void SetVisibilityState (bool visibilityState)
        {
            // The one boolean slot matches (Z)V; no references are created, so no finally block is
            // needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (visibilityState);
            const string __id = "setVisibilityState.(Z)V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

    }
}
