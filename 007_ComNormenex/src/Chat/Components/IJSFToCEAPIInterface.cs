/*
 * Binds a Java class of the same JNI name so managed code can create it and call its methods, and
 * so Java can call managed overrides of them. Each Java method has a virtual managed member that
 * calls it through the shared _members table by "name.signature", plus a static n_ callback and a
 * handler getter named in its Register attribute. Strings sent to Java become JNI local references
 * that are deleted in finally blocks, and objects passed in are kept alive until the call returns.
 * Construction creates the Java object, attaches its handle to this wrapper and then completes the
 * Java constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Normenex.Chat.Components
{
    /// <summary>
    /// DoNotGenerateAcw = true means the Java class already exists, so no Java wrapper class is
    /// produced for this type; Register maps it to that JNI class name.
    /// </summary>
    [Register("com/normenex/chat/components/IJSFToCEAPIInterface", DoNotGenerateAcw = true)]
    public class IJSFToCEAPIInterface : Java.Lang.Object
    {
        /// <summary>
        /// Gives the JNI handle of the bound Java class from the shared _members table.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The base class uses ThresholdClass and ThresholdType to tell a direct instance of this
        /// binding from a managed subclass.
        /// </summary>
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the passed reference.
        /// </summary>
        protected IJSFToCEAPIInterface (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        [Register (".ctor", "(Landroid/content/Context;Lcom/normenex/Listener/OnHybridEngageListener;)V", "")]
        public unsafe IJSFToCEAPIInterface (global::Android.Content.Context c, global::Com.Normenex.Listener.IOnHybridEngageListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A null context or listener is passed to Java as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((c is null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
                __args [1] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // The Java object is created for the runtime type from GetType(), and SetHandle
                // takes over the returned local reference before FinishCreateInstance completes
                // construction with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/Listener/OnHybridEngageListener;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/Listener/OnHybridEngageListener;)V", this, __args);
            } finally {
                // Keeps the wrappers of c and listener from being collected while Java may still
                // use the raw handles copied into __args.
                global::System.GC.KeepAlive (c);
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Cached marshalling delegate, built on the first request and reused for every later Java
        /// call.
        /// </summary>
        static Delegate? cb_getAppVersion;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the AppVersion getter, so the runtime asks for this
        /// delegate when binding getAppVersion to managed code.
        /// </summary>
        static Delegate GetGetAppVersionHandler ()
        {
            if (cb_getAppVersion is null)
                cb_getAppVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppVersion);
            return cb_getAppVersion;
        }

        /// <summary>
        /// Java-to-managed entry: finds the managed peer for the Java object without taking its
        /// reference, reads AppVersion (which a subclass may override) and returns it as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetAppVersion (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.AppVersion);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getAppVersion virtually; TransferLocalRef makes GetString release the
        /// returned local reference after copying its text.
        /// </summary>
        public unsafe virtual string? AppVersion {
            [Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler")]
            get {
                const string __id = "getAppVersion.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getChatProgressState;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that the Register attribute on the ChatProgressState getter names.
        /// </summary>
        static Delegate GetGetChatProgressStateHandler ()
        {
            if (cb_getChatProgressState is null)
                cb_getChatProgressState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetChatProgressState);
            return cb_getChatProgressState;
        }

        /// <summary>
        /// Returns the managed ChatProgressState value to Java as a JNI boolean.
        /// </summary>
        static bool n_GetChatProgressState (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ChatProgressState;
        }
#pragma warning restore 0169

        /// <summary>
        /// A boolean result holds no JNI reference, so unlike AppVersion nothing has to be
        /// released.
        /// </summary>
        public unsafe virtual bool ChatProgressState {
            [Register ("getChatProgressState", "()Z", "GetGetChatProgressStateHandler")]
            get {
                const string __id = "getChatProgressState.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        static Delegate? cb_checkConversationPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetCheckConversationPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            if (cb_checkConversationPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I is null)
                cb_checkConversationPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_CheckConversationPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
            return cb_checkConversationPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// The three strings are read with DoNotTransfer because Java still owns its arguments; idx
        /// is passed through unchanged.
        /// </summary>
        static void n_CheckConversationPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID, IntPtr native_buiID, IntPtr native_agID, int idx)
        {
            global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? siteID = JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer)!;
            string? buiID = JNIEnv.GetString (native_buiID, JniHandleOwnership.DoNotTransfer)!;
            string? agID = JNIEnv.GetString (native_agID, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckConversationPlay (siteID, buiID, agID, idx);
        }
#pragma warning restore 0169

        [Register ("checkConversationPlay", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "GetCheckConversationPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public unsafe virtual void CheckConversationPlay (string? siteID, string? buiID, string? agID, int idx)
        {
            // Each string becomes a new local reference that the finally block deletes, even if
            // the Java call throws.
            IntPtr native_siteID = JNIEnv.NewString (siteID);
            IntPtr native_buiID = JNIEnv.NewString (buiID);
            IntPtr native_agID = JNIEnv.NewString (agID);
            try {
                // The argument order must match the signature: three strings, then the int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_siteID);
                __args [1] = new JniArgumentValue (native_buiID);
                __args [2] = new JniArgumentValue (native_agID);
                __args [3] = new JniArgumentValue (idx);
                const string __id = "checkConversationPlay.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_siteID);
                JNIEnv.DeleteLocalRef (native_buiID);
                JNIEnv.DeleteLocalRef (native_agID);
            }
        }

        static Delegate? cb_dataPass_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDataPass_Ljava_lang_String_Handler ()
        {
            if (cb_dataPass_Ljava_lang_String_ is null)
                cb_dataPass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DataPass_Ljava_lang_String_);
            return cb_dataPass_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies dp into a managed string without taking over Java's reference, then calls
        /// DataPass, which may be an override.
        /// </summary>
        static void n_DataPass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dp)
        {
            global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? dp = JNIEnv.GetString (native_dp, JniHandleOwnership.DoNotTransfer)!;
            __this.DataPass (dp);
        }
#pragma warning restore 0169

        [Register ("dataPass", "(Ljava/lang/String;)V", "GetDataPass_Ljava_lang_String_Handler")]
        public unsafe virtual void DataPass (string? dp)
        {
            // The local reference is deleted in the finally block, whether or not dataPass throws.
            IntPtr native_dp = JNIEnv.NewString (dp);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_dp);
                const string __id = "dataPass.(Ljava/lang/String;)V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_dp);
            }
        }

        static Delegate? cb_startChat_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetStartChat_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_startChat_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_startChat_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartChat_Ljava_lang_String_Ljava_lang_String_);
            return cb_startChat_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_StartChat_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_attrs)
        {
            global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Components.IJSFToCEAPIInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? @params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer)!;
            string? attrs = JNIEnv.GetString (native_attrs, JniHandleOwnership.DoNotTransfer)!;
            __this.StartChat (@params, attrs);
        }
#pragma warning restore 0169

        [Register ("startChat", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStartChat_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void StartChat (string? @params, string? attrs)
        {
            // Two local references are created here and both are released in the finally block
            // after startChat returns or throws.
            IntPtr native_params = JNIEnv.NewString (@params);
            IntPtr native_attrs = JNIEnv.NewString (attrs);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_params);
                __args [1] = new JniArgumentValue (native_attrs);
                const string __id = "startChat.(Ljava/lang/String;Ljava/lang/String;)V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_params);
                JNIEnv.DeleteLocalRef (native_attrs);
            }
        }

        /// <summary>
        /// One table shared by every instance: it holds the Java class reference and caches the
        /// method IDs looked up by the "name.signature" strings used above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/components/IJSFToCEAPIInterface", typeof (IJSFToCEAPIInterface));
    }
}
