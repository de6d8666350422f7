/*
 * Exposes a Java object to managed code through JNI. Each public member turns its arguments into
 * JNI values and calls the Java method of the same name and signature through the shared
 * `_members` table, then turns the result back into a managed value. Calls also run the other way:
 * when the runtime registers natives for a managed subclass, it asks the `Get…Handler` method
 * named in each `Register` attribute for a delegate. That delegate wraps a static `n_…` callback,
 * which converts the Java arguments and calls the managed virtual member. Instances come from the
 * static `Instance` property or from Java, since the only constructor adopts an existing Java
 * reference. Local references created for string or map arguments are deleted in `finally` blocks,
 * and `GC.KeepAlive` holds argument wrappers until the Java call has returned.
 */
using Android.Runtime;
using Java.Interop;

using System;
using System.Collections.Generic;

namespace Com.Normenex.Guide {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']"
    [global::Android.Runtime.Register("com/normenex/guide/GuideManager", DoNotGenerateAcw=true)]
    public class GuideManager : global::Java.Lang.Object, global::Java.IO.ISerializable {
        /// <summary>
        /// Single per-type table that looks up and caches JNI method IDs by the "name.signature"
        /// strings in the `__id` constants. Every instance and static call below goes through it,
        /// as do `class_ref`, `JniPeerMembers`, `ThresholdClass` and `ThresholdType`.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/guide/GuideManager", typeof (GuideManager));

        /// <summary>
        /// Handle of the Java class reference held by `_members`. The `new` modifier hides the base
        /// member so this type reports its own class rather than `java.lang.Object`.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the shared table to the base `Java.Lang.Object` machinery, so inherited
            // members resolve methods against this Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            // Same class handle as `class_ref`; the runtime compares it with the object's type to
            // decide how a call on a subclass is dispatched.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Managed type the table was built for; `JniPeerMembers` uses it to tell an instance
            // of exactly this type from a managed subclass.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; `transfer` says what happens to that reference, for
        /// example `TransferLocalRef` lets the wrapper take over and release a local ref. With no
        /// public constructor, managed code cannot create a new Java object of this type directly.
        /// </summary>
        protected GuideManager (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Delegate for the `getEngageParams` callback, created on the first request and then
        /// reused.
        /// </summary>
        static Delegate? cb_getEngageParams;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name written in the getter's `Register` attribute,
        /// so renaming it requires changing that string too.
        /// </summary>
        static Delegate GetGetEngageParamsHandler ()
        {
            // `CreateDelegate` wraps the callback with the runtime's handling for calls arriving
            // from Java, so a managed exception is reported to Java instead of unwinding through
            // native frames.
            if (cb_getEngageParams == null)
                cb_getEngageParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngageParams);
            return cb_getEngageParams;
        }

        /// <summary>
        /// Entry point when Java calls `getEngageParams` on an object with a managed peer. It
        /// resolves the peer from `native__this` without taking ownership, because the calling Java
        /// frame owns that reference. It then reads the possibly overridden `EngageParams`
        /// property.
        /// </summary>
        static IntPtr n_GetEngageParams (IntPtr jnienv, IntPtr native__this)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a fresh local reference to a Java map built from the dictionary; JNI
            // releases it when the native method returns to Java.
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.EngageParams);
        }
#pragma warning restore 0169

        static Delegate? cb_setEngageParams_Ljava_util_HashMap_;
#pragma warning disable 0169
        static Delegate GetSetEngageParams_Ljava_util_HashMap_Handler ()
        {
            if (cb_setEngageParams_Ljava_util_HashMap_ == null)
                cb_setEngageParams_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngageParams_Ljava_util_HashMap_);
            return cb_setEngageParams_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Entry point when Java calls `setEngageParams`: the incoming HashMap handle is converted
        /// to an `IDictionary` and assigned through the virtual setter.
        /// </summary>
        static void n_SetEngageParams_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engageParams)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // `DoNotTransfer` because the argument reference still belongs to the Java caller;
            // releasing it here would invalidate the caller's local ref.
            global::System.Collections.Generic.IDictionary<string,string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_engageParams, JniHandleOwnership.DoNotTransfer);
            __this.EngageParams = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='getEngageParams' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? EngageParams {
            // Binds the getter to Java `getEngageParams`, which returns a `java.util.HashMap`; the
            // third string names the handler above.
            [Register ("getEngageParams", "()Ljava/util/HashMap;", "GetGetEngageParamsHandler")]
            get {
                const string __id = "getEngageParams.()Ljava/util/HashMap;";
                // The call returns a local reference, and `TransferLocalRef` hands it to
                // `FromJniHandle` to release, so this getter needs no explicit `DeleteLocalRef`.
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Binds the setter to Java `setEngageParams`, which takes a `java.util.HashMap` and
            // returns void.
            [Register ("setEngageParams", "(Ljava/util/HashMap;)V", "GetSetEngageParams_Ljava_util_HashMap_Handler")]
            set {
                const string __id = "setEngageParams.(Ljava/util/HashMap;)V";
                // Creates a local reference owned by this method; it must be released in the
                // `finally` block below.
                IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
                try {
                    // One-slot argument array on the stack, valid only for the duration of this
                    // call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // `InvokeVirtual…` uses virtual dispatch when the object is exactly this type
                    // and non-virtual dispatch for a managed subclass. A subclass override that
                    // calls `base` therefore reaches the Java implementation instead of
                    // re-entering itself.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs even if the Java method throws, so repeated calls on a long-lived
                    // thread do not pile up local references.
                    JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the dictionary reachable until after the Java call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='getInstance' and count(parameter)=0]"
        public static unsafe global::Com.Normenex.Guide.GuideManager Instance {
            // The handler name is empty because `getInstance` is static: there is no override
            // callback, and `Instance` cannot be overridden.
            [Register ("getInstance", "()Lcom/normenex/guide/GuideManager;", "")]
            get {
                const string __id = "getInstance.()Lcom/normenex/guide/GuideManager;";
                // Static call with no arguments. `GetObject` takes over the returned local ref and
                // reuses the managed peer already registered for that Java object, if there is
                // one, instead of creating a second wrapper. The `!` only silences the nullable
                // warning.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Delegate for the `getSiteID` callback, created lazily by the handler below.
        /// </summary>
        static Delegate? cb_getSiteID;
#pragma warning disable 0169
        static Delegate GetGetSiteIDHandler ()
        {
            if (cb_getSiteID == null)
                cb_getSiteID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSiteID);
            return cb_getSiteID;
        }

        /// <summary>
        /// Entry point when Java calls `getSiteID`: reads the possibly overridden `SiteID` and
        /// returns it to Java.
        /// </summary>
        static IntPtr n_GetSiteID (IntPtr jnienv, IntPtr native__this)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // `NewString` creates a local Java string that JNI frees when control returns to Java.
            return JNIEnv.NewString (__this.SiteID);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='getSiteID' and count(parameter)=0]"
        public virtual unsafe string? SiteID {
            // Read-only: only `getSiteID` is bound, so `SiteID` has no setter on either side.
            [Register ("getSiteID", "()Ljava/lang/String;", "GetGetSiteIDHandler")]
            get {
                const string __id = "getSiteID.()Ljava/lang/String;";
                // `GetString` copies the Java string into a .NET string and, with
                // `TransferLocalRef`, deletes the returned local reference.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the `addRuntimeVariable` callback.
        /// </summary>
        static Delegate? cb_addRuntimeVariable_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetAddRuntimeVariable_Ljava_lang_String_Ljava_lang_Object_Handler ()
        {
            if (cb_addRuntimeVariable_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_addRuntimeVariable_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddRuntimeVariable_Ljava_lang_String_Ljava_lang_Object_);
            return cb_addRuntimeVariable_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Entry point when Java calls `addRuntimeVariable`: the name is copied to a .NET string
        /// and the value is wrapped before the virtual method is called.
        /// </summary>
        static void n_AddRuntimeVariable_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The `!` only suppresses the nullable warning; a null Java string still arrives as
            // null.
            string? p0 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
            // The value is wrapped as plain `Java.Lang.Object` whatever its Java class, so an
            // override needing a concrete type has to convert it itself.
            global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.AddRuntimeVariable (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='addRuntimeVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [Register ("addRuntimeVariable", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddRuntimeVariable_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe void AddRuntimeVariable (string? name, global::Java.Lang.Object? value)
        {
            const string __id = "addRuntimeVariable.(Ljava/lang/String;Ljava/lang/Object;)V";
            // Local Java string for `name`; it is the only reference this method creates, so it is
            // the only one deleted in `finally`.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                // The value is passed by its existing handle, with no new reference, and null
                // becomes `IntPtr.Zero`, which Java sees as null.
                __args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
                // The raw handle of `value` was passed to Java, so the wrapper must stay reachable
                // until the call returns, or it could be finalized and its handle released first.
                global::System.GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Delegate for the `checkCondition` callback.
        /// </summary>
        static Delegate? cb_checkCondition_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
        static Delegate GetCheckCondition_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_Handler ()
        {
            if (cb_checkCondition_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_ == null)
                cb_checkCondition_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_CheckCondition_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_);
            return cb_checkCondition_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_;
        }

        /// <summary>
        /// Entry point when Java calls `checkCondition`: converts the expression and engine, calls
        /// the virtual method and returns its bool to Java as a JNI boolean.
        /// </summary>
        static bool n_CheckCondition_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expression, IntPtr native_engine)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_expression, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the engine handle to its managed wrapper without taking ownership of the
            // caller's reference.
            global::Com.Normenex.Richengine.RenderingEngine? p1 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.CheckCondition (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='checkCondition' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.richengine.RenderingEngine']]"
        [Register ("checkCondition", "(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Z", "GetCheckCondition_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_Handler")]
        public virtual unsafe bool CheckCondition (string? expression, global::Com.Normenex.Richengine.RenderingEngine? engine)
        {
            // The signature's trailing `Z` is Java `boolean`, which is why the boolean invoke
            // variant is used below.
            const string __id = "checkCondition.(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Z";
            IntPtr native_expression = JNIEnv.NewString (expression);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_expression);
                // The engine is passed by its existing handle, so only the expression string needs
                // deleting afterwards.
                __args [1] = new JniArgumentValue (engine == null ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
                // Returns a primitive, so there is no result reference to release.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_expression);
                global::System.GC.KeepAlive (engine);
            }
        }

        /// <summary>
        /// Delegate for the `currentVisibileNode` callback.
        /// </summary>
        static Delegate? cb_currentVisibileNode_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
        static Delegate GetCurrentVisibileNode_Lcom_normenex_richengine_RenderingEngine_Handler ()
        {
            if (cb_currentVisibileNode_Lcom_normenex_richengine_RenderingEngine_ == null)
                cb_currentVisibileNode_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CurrentVisibileNode_Lcom_normenex_richengine_RenderingEngine_);
            return cb_currentVisibileNode_Lcom_normenex_richengine_RenderingEngine_;
        }

        /// <summary>
        /// Entry point when Java calls `currentVisibileNode`: converts the engine, calls the
        /// virtual method and returns its string as a new local Java string.
        /// </summary>
        static IntPtr n_CurrentVisibileNode_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engine)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.RenderingEngine? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
            string? __ret = __this.CurrentVisibileNode (p0);
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='currentVisibileNode' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.RenderingEngine']]"
        [Register ("currentVisibileNode", "(Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", "GetCurrentVisibileNode_Lcom_normenex_richengine_RenderingEngine_Handler")]
        public virtual unsafe string? CurrentVisibileNode (global::Com.Normenex.Richengine.RenderingEngine? engine)
        {
            const string __id = "currentVisibileNode.(Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;";
            // No string argument is created here, so the `finally` block only keeps the engine
            // alive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (engine == null ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the returned Java string and releases its local reference; a null Java
                // result gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (engine);
            }
        }

        /// <summary>
        /// Delegate for the six-argument `getGuideConfigs` callback, the only overload that takes
        /// an engine.
        /// </summary>
        static Delegate? cb_getGuideConfigs_Lcom_normenex_richengine_RenderingEngine_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_;
#pragma warning disable 0169
        static Delegate GetGetGuideConfigs_Lcom_normenex_richengine_RenderingEngine_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler ()
        {
            if (cb_getGuideConfigs_Lcom_normenex_richengine_RenderingEngine_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_ == null)
                cb_getGuideConfigs_Lcom_normenex_richengine_RenderingEngine_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_GetGuideConfigs_Lcom_normenex_richengine_RenderingEngine_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_);
            return cb_getGuideConfigs_Lcom_normenex_richengine_RenderingEngine_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Entry point when Java calls the six-argument `getGuideConfigs`: converts all six handles
        /// without taking ownership, calls the managed overload and returns its engine to Java.
        /// </summary>
        static IntPtr n_GetGuideConfigs_Lcom_normenex_richengine_RenderingEngine_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engine, IntPtr native_payload, IntPtr native_successListener, IntPtr native_errorListener, IntPtr native_isReloading, IntPtr native_shouldDisplay)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.RenderingEngine? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
            string? p1 = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Listener.IOnSuccessListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_successListener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Listener.IOnErrorListener? p3 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer)!;
            // The two flags are `java.lang.Boolean` objects, not primitives, so a Java null
            // arrives as null rather than as false.
            global::Java.Lang.Boolean? p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isReloading, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Boolean? p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_shouldDisplay, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.RenderingEngine? __ret = __this.GetGuideConfigs (p0, p1, p2, p3, p4, p5);
            // Returns a new local reference to the result's Java object, which JNI releases when
            // control returns to Java.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='getGuideConfigs' and count(parameter)=6 and parameter[1][@type='com.normenex.richengine.RenderingEngine'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.normenex.Listener.OnSuccessListener'] and parameter[4][@type='com.normenex.Listener.OnErrorListener'] and parameter[5][@type='java.lang.Boolean'] and parameter[6][@type='java.lang.Boolean']]"
        [Register ("getGuideConfigs", "(Lcom/normenex/richengine/RenderingEngine;Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lcom/normenex/richengine/RenderingEngine;", "GetGetGuideConfigs_Lcom_normenex_richengine_RenderingEngine_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler")]
        public virtual unsafe global::Com.Normenex.Richengine.RenderingEngine? GetGuideConfigs (global::Com.Normenex.Richengine.RenderingEngine? engine, string? payload, global::Com.Normenex.Listener.IOnSuccessListener? successListener, global::Com.Normenex.Listener.IOnErrorListener? errorListener, global::Java.Lang.Boolean? isReloading, global::Java.Lang.Boolean? shouldDisplay)
        {
            // All three `getGuideConfigs` overloads share the Java name; only this JNI signature
            // in `__id` and `Register` tells them apart, so it must match the Java parameter list
            // exactly.
            const string __id = "getGuideConfigs.(Lcom/normenex/richengine/RenderingEngine;Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lcom/normenex/richengine/RenderingEngine;";
            // The payload is the only argument converted to a new reference; it is deleted in
            // `finally`.
            IntPtr native_payload = JNIEnv.NewString (payload);
            try {
                // Slot order must follow the signature: engine, payload, success listener, error
                // listener, isReloading, shouldDisplay.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (engine == null ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
                __args [1] = new JniArgumentValue (native_payload);
                __args [2] = new JniArgumentValue (successListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) successListener).Handle);
                __args [3] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                // Flags are passed as handles, so `Java.Lang.Boolean.True` reaches Java as a
                // Boolean object and a null flag reaches it as null.
                __args [4] = new JniArgumentValue (isReloading == null ? IntPtr.Zero : ((global::Java.Lang.Object) isReloading).Handle);
                __args [5] = new JniArgumentValue (shouldDisplay == null ? IntPtr.Zero : ((global::Java.Lang.Object) shouldDisplay).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned engine and takes over its local reference; unlike `Instance`,
                // there is no `!`, matching the nullable return type.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_payload);
                // Every object argument passed by raw handle is kept alive until the call
                // completes; the payload string is handled by `DeleteLocalRef` instead.
                global::System.GC.KeepAlive (engine);
                global::System.GC.KeepAlive (successListener);
                global::System.GC.KeepAlive (errorListener);
                global::System.GC.KeepAlive (isReloading);
                global::System.GC.KeepAlive (shouldDisplay);
            }
        }

        /// <summary>
        /// Delegate for the three-argument `getGuideConfigs` callback.
        /// </summary>
        static Delegate? cb_getGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
        static Delegate GetGetGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
        {
            if (cb_getGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
                cb_getGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
            return cb_getGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
        }

        /// <summary>
        /// Entry point when Java calls the three-argument `getGuideConfigs`: converts the ID and
        /// both listeners, then calls the matching managed overload.
        /// </summary>
        static IntPtr n_GetGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configID, IntPtr native_successListener, IntPtr native_errorListener)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_configID, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Listener.IOnSuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_successListener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Listener.IOnErrorListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.RenderingEngine? __ret = __this.GetGuideConfigs (p0, p1, p2);
            // Returns a new local reference to the resulting engine's Java object.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='getGuideConfigs' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener']]"
        [Register ("getGuideConfigs", "(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/richengine/RenderingEngine;", "GetGetGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
        public virtual unsafe global::Com.Normenex.Richengine.RenderingEngine? GetGuideConfigs (string? configID, global::Com.Normenex.Listener.IOnSuccessListener? successListener, global::Com.Normenex.Listener.IOnErrorListener? errorListener)
        {
            // Three-argument signature: String, success listener and error listener, returning a
            // rendering engine.
            const string __id = "getGuideConfigs.(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/richengine/RenderingEngine;";
            IntPtr native_configID = JNIEnv.NewString (configID);
            try {
                // Three slots in signature order: configID, success listener, error listener.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_configID);
                __args [1] = new JniArgumentValue (successListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) successListener).Handle);
                __args [2] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned engine and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the only reference created here; the listeners were passed by existing
                // handles and are kept alive below.
                JNIEnv.DeleteLocalRef (native_configID);
                global::System.GC.KeepAlive (successListener);
                global::System.GC.KeepAlive (errorListener);
            }
        }

        /// <summary>
        /// Delegate for the five-argument `getGuideConfigs` callback.
        /// </summary>
        static Delegate? cb_getGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_;
#pragma warning disable 0169
        static Delegate GetGetGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler ()
        {
            if (cb_getGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_ == null)
                cb_getGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_GetGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_);
            return cb_getGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Entry point when Java calls the five-argument `getGuideConfigs`: the same conversions as
        /// the six-argument callback, minus the engine.
        /// </summary>
        static IntPtr n_GetGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload, IntPtr native_successListener, IntPtr native_errorListener, IntPtr native_isReloading, IntPtr native_shouldDisplay)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Listener.IOnSuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_successListener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Listener.IOnErrorListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Boolean? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isReloading, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Boolean? p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_shouldDisplay, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.RenderingEngine? __ret = __this.GetGuideConfigs (p0, p1, p2, p3, p4);
            // Returns a new local reference to the resulting engine's Java object.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='getGuideConfigs' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.lang.Boolean']]"
        [Register ("getGuideConfigs", "(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lcom/normenex/richengine/RenderingEngine;", "GetGetGuideConfigs_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler")]
        public virtual unsafe global::Com.Normenex.Richengine.RenderingEngine? GetGuideConfigs (string? payload, global::Com.Normenex.Listener.IOnSuccessListener? successListener, global::Com.Normenex.Listener.IOnErrorListener? errorListener, global::Java.Lang.Boolean? isReloading, global::Java.Lang.Boolean? shouldDisplay)
        {
            // Five-argument signature: the six-argument form without the leading engine.
            const string __id = "getGuideConfigs.(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lcom/normenex/richengine/RenderingEngine;";
            IntPtr native_payload = JNIEnv.NewString (payload);
            try {
                // Slot order: payload, success listener, error listener, isReloading,
                // shouldDisplay.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_payload);
                __args [1] = new JniArgumentValue (successListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) successListener).Handle);
                __args [2] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [3] = new JniArgumentValue (isReloading == null ? IntPtr.Zero : ((global::Java.Lang.Object) isReloading).Handle);
                __args [4] = new JniArgumentValue (shouldDisplay == null ? IntPtr.Zero : ((global::Java.Lang.Object) shouldDisplay).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned engine and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the payload string even if Java throws; the four object arguments only
                // need to stay reachable.
                JNIEnv.DeleteLocalRef (native_payload);
                global::System.GC.KeepAlive (successListener);
                global::System.GC.KeepAlive (errorListener);
                global::System.GC.KeepAlive (isReloading);
                global::System.GC.KeepAlive (shouldDisplay);
            }
        }

        /// <summary>
        /// Delegate for the `onViewDetached` callback.
        /// </summary>
        static Delegate? cb_onViewDetached_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
        static Delegate GetOnViewDetached_Lcom_normenex_richengine_RenderingEngine_Handler ()
        {
            if (cb_onViewDetached_Lcom_normenex_richengine_RenderingEngine_ == null)
                cb_onViewDetached_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewDetached_Lcom_normenex_richengine_RenderingEngine_);
            return cb_onViewDetached_Lcom_normenex_richengine_RenderingEngine_;
        }

        /// <summary>
        /// Entry point when Java calls `onViewDetached`: resolves the engine wrapper and calls the
        /// virtual method.
        /// </summary>
        static void n_OnViewDetached_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engine)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.RenderingEngine? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
            __this.OnViewDetached (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='onViewDetached' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.RenderingEngine']]"
        [Register ("onViewDetached", "(Lcom/normenex/richengine/RenderingEngine;)V", "GetOnViewDetached_Lcom_normenex_richengine_RenderingEngine_Handler")]
        public virtual unsafe void OnViewDetached (global::Com.Normenex.Richengine.RenderingEngine? engine)
        {
            const string __id = "onViewDetached.(Lcom/normenex/richengine/RenderingEngine;)V";
            // The engine is passed by its existing handle, so there are no local references to
            // delete.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (engine == null ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (engine);
            }
        }

        /// <summary>
        /// Delegate for the `onViewRemoved` callback.
        /// </summary>
        static Delegate? cb_onViewRemoved_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
        static Delegate GetOnViewRemoved_Lcom_normenex_richengine_RenderingEngine_Handler ()
        {
            if (cb_onViewRemoved_Lcom_normenex_richengine_RenderingEngine_ == null)
                cb_onViewRemoved_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewRemoved_Lcom_normenex_richengine_RenderingEngine_);
            return cb_onViewRemoved_Lcom_normenex_richengine_RenderingEngine_;
        }

        /// <summary>
        /// Entry point when Java calls `onViewRemoved`: same shape as the `onViewDetached`
        /// callback.
        /// </summary>
        static void n_OnViewRemoved_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engine)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.RenderingEngine? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
            __this.OnViewRemoved (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='onViewRemoved' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.RenderingEngine']]"
        [Register ("onViewRemoved", "(Lcom/normenex/richengine/RenderingEngine;)V", "GetOnViewRemoved_Lcom_normenex_richengine_RenderingEngine_Handler")]
        public virtual unsafe void OnViewRemoved (global::Com.Normenex.Richengine.RenderingEngine? engine)
        {
            // Void call with a single engine argument, passed by handle or as null.
            const string __id = "onViewRemoved.(Lcom/normenex/richengine/RenderingEngine;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (engine == null ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (engine);
            }
        }

        /// <summary>
        /// Delegate for the `readResolve` callback.
        /// </summary>
        static Delegate? cb_readResolve;
#pragma warning disable 0169
        static Delegate GetReadResolveHandler ()
        {
            if (cb_readResolve == null)
                cb_readResolve = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadResolve);
            return cb_readResolve;
        }

        /// <summary>
        /// Java serialization calls `readResolve` after deserializing an object and uses the
        /// returned object in its place; this callback routes that call to a managed override.
        /// </summary>
        static IntPtr n_ReadResolve (IntPtr jnienv, IntPtr native__this)
        {
            GuideManager __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference to whatever object the override supplies.
            return JNIEnv.ToLocalJniHandle (__this.ReadResolve ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.guide']/class[@name='GuideManager']/method[@name='readResolve' and count(parameter)=0]"
        [Register ("readResolve", "()Lcom/normenex/guide/GuideManager;", "GetReadResolveHandler")]
        protected virtual unsafe global::Com.Normenex.Guide.GuideManager ReadResolve ()
        {
            // Binds to Java `readResolve`, which returns a `GuideManager`; the method is
            // `protected`, so only subclasses see it from managed code.
            const string __id = "readResolve.()Lcom/normenex/guide/GuideManager;";
            // Wraps the returned object and takes over its local reference, reusing an existing
            // managed peer for it when one is registered.
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Guide.GuideManager> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
