/*
 * Exposes a Java rendering-engine class to C# as a managed peer. Each property and method packs
 * its arguments into JNI values, calls the Java method through the shared _members table using a
 * "name.signature" id, and wraps any returned reference as a managed object or string. For calls
 * from Java into C#, each member has a lazily built static delegate and an n_ callback. When a
 * managed subclass overrides a member, Java invokes that callback, which finds the managed peer
 * for the Java this-pointer and forwards to the virtual C# member. An instance is created either
 * by the TransitionHandler constructor or by wrapping an existing Java reference through the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']"
    [global::Android.Runtime.Register("com/normenex/richengine/RenderingEngine", DoNotGenerateAcw=true)]
    public class RenderingEngine : global::Java.Lang.Object
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='getConstantStore' and count(parameter)=0]"
        [Register ("getConstantStore", "()Lcom/normenex/richengine/store/ConstantStore;", "GetGetConstantStoreHandler")]
        public virtual unsafe global::Com.Normenex.Richengine.Store.ConstantStore ConstantStore
        {
            get {
                // The id is the Java method name and its JNI signature joined by a dot. Here "()"
                // plus an object return type means no arguments and a ConstantStore result.
                // _members resolves and caches the method ID from this exact text, so both halves
                // must match the Java class or the lookup fails at run time.
                const string __id = "getConstantStore.()Lcom/normenex/richengine/store/ConstantStore;";
                // Java returns a new local reference, and TransferLocalRef gives it to GetObject.
                // GetObject takes ownership and returns the already-registered wrapper or a new
                // one, so no DeleteLocalRef is needed here. A null Java result arrives as a zero
                // handle and comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.ConstantStore>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The setter is bound to setConstantStore with its own callback name, so a Java-side
            // call to the getter and one to the setter reach managed overrides independently.
            [Register ("setConstantStore", "(Lcom/normenex/richengine/store/ConstantStore;)V", "GetSetConstantStore_Lcom_normenex_richengine_store_ConstantStore_Handler")]
            set {
                const string __id = "setConstantStore.(Lcom/normenex/richengine/store/ConstantStore;)V";
                try {
                    // stackalloc puts the one-slot argument buffer on the stack, which is why the
                    // accessor is marked unsafe. The buffer is valid only for this call.
                    var __args = stackalloc JniArgumentValue [1];
                    // A null store is sent to Java as a zero handle, which Java sees as null.
                    // Otherwise the wrapper's existing handle is passed as is, and no new
                    // reference is created.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // InvokeVirtualVoidMethod calls virtually when this object's runtime type is
                    // exactly RenderingEngine. For a managed subclass it calls the Java
                    // RenderingEngine implementation non-virtually, so an override that calls base
                    // does not loop back into itself.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed wrapper reachable until the JNI call returns. Otherwise
                    // the collector could release the peer, and with it the handle that __args
                    // still holds.
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='getEnableStateHandler' and count(parameter)=0]"
        [Register ("getEnableStateHandler", "()Lcom/normenex/richengine/render/util/EnableStateHandler;", "GetGetEnableStateHandlerHandler")]
        public virtual unsafe global::Com.Normenex.Richengine.Render.Util.EnableStateHandler EnableStateHandler {
            get {
                const string __id = "getEnableStateHandler.()Lcom/normenex/richengine/render/util/EnableStateHandler;";
                // No setter is bound for this member, so C# can only read it. Each read is a fresh
                // JNI call rather than a cached value.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='getErrorStateHandler' and count(parameter)=0]"
        [Register ("getErrorStateHandler", "()Lcom/normenex/richengine/render/util/ErrorStateHandler;", "GetGetErrorStateHandlerHandler")]
        public virtual unsafe global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler ErrorStateHandler {
            get {
                const string __id = "getErrorStateHandler.()Lcom/normenex/richengine/render/util/ErrorStateHandler;";
                // If Java returns the same object on successive reads, GetObject finds the wrapper
                // already registered for it and returns that instead of building a second one.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='getInfo' and count(parameter)=0]"
        [Register ("getInfo", "()Lcom/normenex/richengine/GuideInfo;", "GetGetInfoHandler")]
        public virtual unsafe global::Com.Normenex.Richengine.GuideInfo Info {
            get {
                const string __id = "getInfo.()Lcom/normenex/richengine/GuideInfo;";
                // Yields a GuideInfo wrapper, or null when the Java getter returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// <para>Check if a guide has completed</para>
        /// </summary>
        /// <returns>
        /// <para>bool</para>
        /// </returns>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='isGuideEnded' and count(parameter)=0]"
        [Register ("isGuideEnded", "()Z", "GetIsGuideEndedHandler")]
        public virtual unsafe bool IsGuideEnded {
            get {
                const string __id = "isGuideEnded.()Z";
                // Z in the signature is the JNI boolean type. The result is marshalled straight to
                // bool, so unlike the object getters there is no reference to take over or
                // release.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='getNodeIndex' and count(parameter)=0]"
        [Register ("getNodeIndex", "()I", "GetGetNodeIndexHandler")]
        public virtual unsafe int NodeIndex {
            get {
                const string __id = "getNodeIndex.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='getNodeStore' and count(parameter)=0]"
        [Register ("getNodeStore", "()Lcom/normenex/richengine/store/NodeStore;", "GetGetNodeStoreHandler")]
        public virtual unsafe global::Com.Normenex.Richengine.Store.NodeStore NodeStore {
            get {
                const string __id = "getNodeStore.()Lcom/normenex/richengine/store/NodeStore;";
                // Follows the same ownership rule as the other object getters: the local reference
                // from Java is transferred to GetObject and released by it.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.NodeStore>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("getPresentedQuestion", "()Ljava/lang/String;", "GetGetPresentedQuestionHandler")]
        public virtual unsafe string PresentedQuestion {
            get {
                const string __id = "getPresentedQuestion.()Ljava/lang/String;";
                // GetString copies the Java string into a managed string and, because of
                // TransferLocalRef, deletes the local reference afterwards. A null Java string
                // becomes null.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Get the transition handler/listener which is being used in this rendering engine instance
        /// 
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='getTransitionHandler' and count(parameter)=0]"
        [Register ("getTransitionHandler", "()Lcom/normenex/richengine/render/util/TransitionHandler;", "GetGetTransitionHandlerHandler")]
        public virtual unsafe global::Com.Normenex.Richengine.Render.Util.TransitionHandler TransitionHandler {
            get {
                const string __id = "getTransitionHandler.()Lcom/normenex/richengine/render/util/TransitionHandler;";
                // Only a getter is bound, so the handler can be read here but not replaced. It is
                // supplied through the public constructor.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='getVisibilityHandler' and count(parameter)=0]"
        [Register ("getVisibilityHandler", "()Lcom/normenex/richengine/render/util/VisibilityHandler;", "GetGetVisibilityHandlerHandler")]
        public virtual unsafe global::Com.Normenex.Richengine.Render.Util.VisibilityHandler VisibilityHandler {
            get {
                const string __id = "getVisibilityHandler.()Lcom/normenex/richengine/render/util/VisibilityHandler;";
                // Read-only like the other handler getters; each access asks Java again.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.VisibilityHandler>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps an existing Java instance and constructs nothing on the Java side. The runtime
        /// uses it when a Java RenderingEngine reaches managed code without a peer, and transfer
        /// states whether the wrapper takes over the given reference.
        /// </summary>
        protected RenderingEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/constructor[@name='RenderingEngine' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.render.util.TransitionHandler']]"
        [Register (".ctor", "(Lcom/normenex/richengine/render/util/TransitionHandler;)V", "")]
        public unsafe RenderingEngine (global::Com.Normenex.Richengine.Render.Util.TransitionHandler transitionHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists and this managed peer is
            // being attached to it, so creating a second Java instance must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null transitionHandler is passed as Java null; whether that is accepted is
                // decided by the Java constructor.
                __args [0] = new JniArgumentValue ((transitionHandler == null) ? IntPtr.Zero : transitionHandler.Handle);
                // Creates the Java side for GetType() using the constructor signature. For a
                // managed subclass the object may only be allocated at this point, with the Java
                // constructor run in the finishing step below.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/normenex/richengine/render/util/TransitionHandler;)V", GetType (), __args);
                // Binds the new Java reference to this peer before construction completes. Any
                // callback the Java constructor makes into an overridden member can then already
                // find this managed object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Must follow SetHandle and use the same signature and arguments as
                // StartCreateInstance. Otherwise a subclass instance would be left allocated but
                // not constructed.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/normenex/richengine/render/util/TransitionHandler;)V", this, __args);
            } finally {
                // Keeps the handler's wrapper alive until construction returns, because __args
                // carries only its raw handle.
                GC.KeepAlive (transitionHandler);
            }
        }

        /// <summary>
        /// Holds the delegate Java calls for getConstantStore. It is created on first request and
        /// reused for later registrations.
        /// </summary>
        static Delegate cb_getConstantStore;
#pragma warning disable 0169
        /// <summary>
        /// This method is found by the name given in the getter's Register attribute when a managed
        /// subclass is registered with Java, so renaming it breaks override dispatch.
        /// CreateDelegate wraps n_GetConstantStore so that managed exceptions go through the
        /// runtime's handling instead of escaping across JNI.
        /// </summary>
        static Delegate GetGetConstantStoreHandler ()
        {
            if (cb_getConstantStore == null)
                cb_getConstantStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConstantStore);
            return cb_getConstantStore;
        }

        static IntPtr n_GetConstantStore (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the Java caller. GetObject
            // only looks up, or builds, the managed peer for it.
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the property virtually, so a C# override runs. It returns a new local
            // reference for Java to take over; a null store becomes a zero handle.
            return JNIEnv.ToLocalJniHandle (__this.ConstantStore);
        }
#pragma warning restore 0169

        static Delegate cb_setConstantStore_Lcom_normenex_richengine_store_ConstantStore_;
#pragma warning disable 0169
        /// <summary>
        /// The Action shape (env, this, store) with no return value matches the void setter
        /// signature "(Lcom/.../ConstantStore;)V".
        /// </summary>
        static Delegate GetSetConstantStore_Lcom_normenex_richengine_store_ConstantStore_Handler ()
        {
            if (cb_setConstantStore_Lcom_normenex_richengine_store_ConstantStore_ == null)
                cb_setConstantStore_Lcom_normenex_richengine_store_ConstantStore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConstantStore_Lcom_normenex_richengine_store_ConstantStore_);
            return cb_setConstantStore_Lcom_normenex_richengine_store_ConstantStore_;
        }

        static void n_SetConstantStore_Lcom_normenex_richengine_store_ConstantStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_store)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming store reference is borrowed from Java, hence DoNotTransfer. A zero
            // handle gives null, and null is what gets assigned.
            global::Com.Normenex.Richengine.Store.ConstantStore store = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.ConstantStore> (native_store, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property runs any managed override of the setter, which in the
            // base class calls back into Java's setConstantStore.
            __this.ConstantStore = store;
        }
#pragma warning restore 0169

        static Delegate cb_getEnableStateHandler;
#pragma warning disable 0169
        static Delegate GetGetEnableStateHandlerHandler ()
        {
            // The cast fixes the callback shape: environment and this-handle in, an object handle
            // out.
            if (cb_getEnableStateHandler == null)
                cb_getEnableStateHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnableStateHandler);
            return cb_getEnableStateHandler;
        }

        static IntPtr n_GetEnableStateHandler (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a fresh local reference to the managed property's value, or zero for
            // null.
            return JNIEnv.ToLocalJniHandle (__this.EnableStateHandler);
        }
#pragma warning restore 0169

        static Delegate cb_getErrorStateHandler;
#pragma warning disable 0169
        static Delegate GetGetErrorStateHandlerHandler ()
        {
            if (cb_getErrorStateHandler == null)
                cb_getErrorStateHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorStateHandler);
            return cb_getErrorStateHandler;
        }

        static IntPtr n_GetErrorStateHandler (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper's handle is duplicated as a local reference, so Java's later release
            // does not affect the managed wrapper.
            return JNIEnv.ToLocalJniHandle (__this.ErrorStateHandler);
        }
#pragma warning restore 0169

        static Delegate cb_getInfo;
#pragma warning disable 0169
        static Delegate GetGetInfoHandler ()
        {
            if (cb_getInfo == null)
                cb_getInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo);
            return cb_getInfo;
        }

        static IntPtr n_GetInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java owns the returned local reference; the managed Info wrapper keeps its own.
            return JNIEnv.ToLocalJniHandle (__this.Info);
        }
#pragma warning restore 0169

        static Delegate cb_isGuideEnded;
#pragma warning disable 0169
        static Delegate GetIsGuideEndedHandler ()
        {
            // Func<IntPtr, IntPtr, bool> must agree with both n_IsGuideEnded and the "()Z"
            // signature, or the cast or the JNI registration fails.
            if (cb_isGuideEnded == null)
                cb_isGuideEnded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGuideEnded);
            return cb_isGuideEnded;
        }

        static bool n_IsGuideEnded (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A bool needs no handle conversion and is marshalled back as a JNI boolean.
            return __this.IsGuideEnded;
        }
#pragma warning restore 0169

        static Delegate cb_getNodeIndex;
#pragma warning disable 0169
        static Delegate GetGetNodeIndexHandler ()
        {
            // Two handles in and a JNI int out, matching n_GetNodeIndex and "()I".
            if (cb_getNodeIndex == null)
                cb_getNodeIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNodeIndex);
            return cb_getNodeIndex;
        }

        static int n_GetNodeIndex (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The index is passed through unchanged, so any out-of-range value from an override
            // reaches Java as is.
            return __this.NodeIndex;
        }
#pragma warning restore 0169

        static Delegate cb_getNodeStore;
#pragma warning disable 0169
        static Delegate GetGetNodeStoreHandler ()
        {
            if (cb_getNodeStore == null)
                cb_getNodeStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNodeStore);
            return cb_getNodeStore;
        }

        static IntPtr n_GetNodeStore (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same pattern as the other object callbacks: virtual read, then a local reference for
            // Java.
            return JNIEnv.ToLocalJniHandle (__this.NodeStore);
        }
#pragma warning restore 0169

        static Delegate cb_getPresentedQuestion;
#pragma warning disable 0169
        static Delegate GetGetPresentedQuestionHandler ()
        {
            if (cb_getPresentedQuestion == null)
                cb_getPresentedQuestion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPresentedQuestion);
            return cb_getPresentedQuestion;
        }

        static IntPtr n_GetPresentedQuestion (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString copies the managed text into a new Java string whose local reference is
            // returned to Java. A null question becomes Java null.
            return JNIEnv.NewString (__this.PresentedQuestion);
        }
#pragma warning restore 0169

        static Delegate cb_getTransitionHandler;
#pragma warning disable 0169
        static Delegate GetGetTransitionHandlerHandler ()
        {
            if (cb_getTransitionHandler == null)
                cb_getTransitionHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransitionHandler);
            return cb_getTransitionHandler;
        }

        static IntPtr n_GetTransitionHandler (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Lets a managed override decide which TransitionHandler Java sees when Java itself
            // calls getTransitionHandler.
            return JNIEnv.ToLocalJniHandle (__this.TransitionHandler);
        }
#pragma warning restore 0169

        static Delegate cb_getVisibilityHandler;
#pragma warning disable 0169
        static Delegate GetGetVisibilityHandlerHandler ()
        {
            if (cb_getVisibilityHandler == null)
                cb_getVisibilityHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibilityHandler);
            return cb_getVisibilityHandler;
        }

        static IntPtr n_GetVisibilityHandler (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null VisibilityHandler from the managed side comes back to Java as a zero handle.
            return JNIEnv.ToLocalJniHandle (__this.VisibilityHandler);
        }
#pragma warning restore 0169

        static Delegate cb_clear;
#pragma warning disable 0169
        static Delegate GetClearHandler ()
        {
            // Action<IntPtr, IntPtr> because clear takes no arguments and returns nothing.
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual Clear, so a C# override also runs for calls that start in
            // Java.
            __this.Clear ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='clear' and count(parameter)=0]"
        [Register ("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear ()
        {
            const string __id = "clear.()V";
            // With no arguments, a null argument pointer is passed. A Java exception thrown by
            // clear surfaces here as a managed exception.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_currentNode;
#pragma warning disable 0169
        static Delegate GetCurrentNodeHandler ()
        {
            // The delegate returns an IntPtr because currentNode's result is a Java String handle.
            if (cb_currentNode == null)
                cb_currentNode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CurrentNode);
            return cb_currentNode;
        }

        static IntPtr n_CurrentNode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is copied into a fresh Java string owned by the caller; null maps
            // to zero.
            return JNIEnv.NewString (__this.CurrentNode ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='currentNode' and count(parameter)=0]"
        [Register ("currentNode", "()Ljava/lang/String;", "GetCurrentNodeHandler")]
        public virtual unsafe string CurrentNode ()
        {
            const string __id = "currentNode.()Ljava/lang/String;";
            // Exposed as a method rather than a property, but the result is handled exactly like
            // PresentedQuestion: copied, local reference released, and null stays null.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_initRendering_Landroid_content_Context_Landroid_view_ViewGroup_;
#pragma warning disable 0169
        static Delegate GetInitRendering_Landroid_content_Context_Landroid_view_ViewGroup_Handler ()
        {
            // Four handles in: environment, this, context and container, matching the
            // two-parameter initRendering signature.
            if (cb_initRendering_Landroid_content_Context_Landroid_view_ViewGroup_ == null)
                cb_initRendering_Landroid_content_Context_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitRendering_Landroid_content_Context_Landroid_view_ViewGroup_);
            return cb_initRendering_Landroid_content_Context_Landroid_view_ViewGroup_;
        }

        static void n_InitRendering_Landroid_content_Context_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_container)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both references are borrowed. GetObject builds typed Context and ViewGroup wrappers
            // so that a managed override receives Android objects rather than raw handles.
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.ViewGroup container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
            __this.InitRendering (context, container);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='initRendering' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.ViewGroup']]"
        [Register ("initRendering", "(Landroid/content/Context;Landroid/view/ViewGroup;)V", "GetInitRendering_Landroid_content_Context_Landroid_view_ViewGroup_Handler")]
        public virtual unsafe void InitRendering (global::Android.Content.Context context, global::Android.Views.ViewGroup container)
        {
            // The signature "(Landroid/content/Context;Landroid/view/ViewGroup;)V" fixes the
            // order: context goes in slot 0 and container in slot 1.
            const string __id = "initRendering.(Landroid/content/Context;Landroid/view/ViewGroup;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // Each argument is cast to Java.Lang.Object to reach its Handle. A null context or
                // container is sent as Java null, and the Java method decides whether that is
                // allowed.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers must stay reachable until Java returns, because __args holds only
                // their raw handles.
                GC.KeepAlive (context);
                GC.KeepAlive (container);
            }
        }

        static Delegate cb_onPageNavigation;
#pragma warning disable 0169
        static Delegate GetOnPageNavigationHandler ()
        {
            // Same no-argument, no-result delegate shape as clear.
            if (cb_onPageNavigation == null)
                cb_onPageNavigation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPageNavigation);
            return cb_onPageNavigation;
        }

        static void n_OnPageNavigation (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java-initiated navigation calls reach a managed override through this forward.
            __this.OnPageNavigation ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='onPageNavigation' and count(parameter)=0]"
        [Register ("onPageNavigation", "()V", "GetOnPageNavigationHandler")]
        public virtual unsafe void OnPageNavigation ()
        {
            const string __id = "onPageNavigation.()V";
            // No arguments are passed, and any effect happens on the Java side.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_onSubmit;
#pragma warning disable 0169
        static Delegate GetOnSubmitHandler ()
        {
            if (cb_onSubmit == null)
                cb_onSubmit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSubmit);
            // Cached the same way as the other callbacks: built once, then returned on every later
            // request.
            return cb_onSubmit;
        }

        static void n_OnSubmit (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Lets a C# subclass intercept submit calls that start in Java.
            __this.OnSubmit ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='onSubmit' and count(parameter)=0]"
        [Register ("onSubmit", "()V", "GetOnSubmitHandler")]
        public virtual unsafe void OnSubmit ()
        {
            const string __id = "onSubmit.()V";
            // Invokes Java's onSubmit; with a managed subclass, the non-virtual path described for
            // the ConstantStore setter applies.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_renderViewByName_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRenderViewByName_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_renderViewByName_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_renderViewByName_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderViewByName_Ljava_lang_String_Ljava_lang_String_);
            // The delegate takes two string handles after environment and this, in the order name,
            // answers.
            return cb_renderViewByName_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_RenderViewByName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_answers)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both strings are read without taking over Java's references; a zero handle yields
            // null.
            string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            string answers = JNIEnv.GetString (native_answers, JniHandleOwnership.DoNotTransfer);
            __this.RenderViewByName (name, answers);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='renderViewByName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("renderViewByName", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRenderViewByName_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void RenderViewByName (string name, string answers)
        {
            const string __id = "renderViewByName.(Ljava/lang/String;Ljava/lang/String;)V";
            // Unlike the object parameters elsewhere, strings need new Java objects. These local
            // references belong to this method, and a null string gives IntPtr.Zero. For example,
            // RenderViewByName("a", "b") creates two local references here and deletes both below,
            // leaving none behind.
            IntPtr native_name = JNIEnv.NewString (name);
            IntPtr native_answers = JNIEnv.NewString (answers);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (native_answers);
                // Slot order must match "(Ljava/lang/String;Ljava/lang/String;)V": name first,
                // then answers.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releasing both references in finally runs even when the Java call throws. This
                // keeps the thread's local reference table from filling up when the method is
                // called repeatedly from managed code.
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_answers);
            }
        }

        static Delegate cb_setGuideStateEnded_Ljava_lang_String_ZZ;
#pragma warning disable 0169
        static Delegate GetSetGuideStateEnded_Ljava_lang_String_ZZHandler ()
        {
            if (cb_setGuideStateEnded_Ljava_lang_String_ZZ == null)
                cb_setGuideStateEnded_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_SetGuideStateEnded_Ljava_lang_String_ZZ);
            // The Action shape (env, this, string handle, bool, bool) matches the
            // "(Ljava/lang/String;ZZ)V" signature.
            return cb_setGuideStateEnded_Ljava_lang_String_ZZ;
        }

        static void n_SetGuideStateEnded_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_ans, bool o, bool c)
        {
            global::Com.Normenex.Richengine.RenderingEngine __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ans is copied into a managed string without taking over Java's reference; o and c
            // arrive as plain booleans.
            string ans = JNIEnv.GetString (native_ans, JniHandleOwnership.DoNotTransfer);
            __this.SetGuideStateEnded (ans, o, c);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='RenderingEngine']/method[@name='setGuideStateEnded' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
        [Register ("setGuideStateEnded", "(Ljava/lang/String;ZZ)V", "GetSetGuideStateEnded_Ljava_lang_String_ZZHandler")]
        public virtual unsafe void SetGuideStateEnded (string ans, bool o, bool c)
        {
            // The signature declares one String and then two booleans with a void result, so
            // __args is filled in exactly that order.
            const string __id = "setGuideStateEnded.(Ljava/lang/String;ZZ)V";
            // Creates the only local reference this method owns; a null ans is sent as Java null.
            IntPtr native_ans = JNIEnv.NewString (ans);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_ans);
                // Booleans are stored by value in the argument slots, so unlike the string they
                // need no release.
                __args [1] = new JniArgumentValue (o);
                __args [2] = new JniArgumentValue (c);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Runs whether or not the Java call throws, so the string's local reference is
                // never left behind.
                JNIEnv.DeleteLocalRef (native_ans);
            }
        }

        /// <summary>
        /// Hides the base class_ref and returns the Java class handle that _members resolved for
        /// this binding's class name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The single member table shared by all instances. It holds the JNI class name and the
        /// managed type, and caches method and constructor IDs under the "name.signature" ids used
        /// above. Every Java call in this class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/normenex/richengine/RenderingEngine", typeof (RenderingEngine));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Gives the base Java.Lang.Object machinery this class's member table instead of its
            // own.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Together with ThresholdType, marks this class as the dispatch boundary for
            // base-class JNI calls. Instances whose managed type differs from ThresholdType are
            // called non-virtually against this Java class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type recorded in _members, which is RenderingEngine itself. It is
            // compared with an instance's runtime type to choose between virtual and non-virtual
            // calls.
            get { return _members.ManagedPeerType; }
        }
    }
}
