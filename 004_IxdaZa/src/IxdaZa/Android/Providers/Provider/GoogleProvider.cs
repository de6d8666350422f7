/*
 * Exposes a Java provider class to managed code, forwarding each call across JNI to the Java
 * object behind this peer. Each Java method has a managed override that packs its arguments and
 * invokes the Java method through the shared _members table. Each also has a static n_ callback
 * and a Get…Handler that lazily builds and caches a delegate, so Java can call back into managed
 * overrides. Arguments are turned into JNI local references that each method releases in its
 * finally block, and managed arguments are kept alive until the Java call returns.
 */
using Java.Util;
using Java.Interop;
using System;
using System.Collections.Generic;
using Java.Lang;
using Java.Sql;
using Android.Runtime;

namespace IxdaZa.Android.Providers.Provider
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is emitted for this type; it binds to the
    /// existing Java class named in the attribute.
    /// </summary>
    [global::Android.Runtime.Register("com/lanribex/android/sdk/providers/provider/GoogleProvider", DoNotGenerateAcw = true)]
    public class GoogleProvider : global::IxdaZa.Android.Providers.Provider.Provider
    {
        /// <summary>
        /// JNI class handle of the bound Java class, taken from the same peer-members table that
        /// every call below uses.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object; transfer decides whether this peer takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        protected GoogleProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Lazily creates the marshaling delegate that the registration attribute on
        /// GetProviderSessions names, and caches it in a static field so later lookups reuse it.
        /// </summary>
        private static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler()
        {
            if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
                cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJL_L(n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_));
            return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
        }

        /// <summary>
        /// Entry point used when Java calls getProviderSessions. Incoming handles belong to the
        /// Java caller, hence DoNotTransfer, and the result goes back as a new local string
        /// reference.
        /// </summary>
        private static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
        {
            GoogleProvider __this = Java.Lang.Object.GetObject<GoogleProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string tokenOrCode = JNIEnv.GetString(native_tokenOrCode, JniHandleOwnership.DoNotTransfer);
            string uid = JNIEnv.GetString(native_uid, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString(__this.GetProviderSessions(tokenOrCode, expiration, uid));
            return __ret;
        }

        [Register("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
        public override unsafe string GetProviderSessions(string tokenOrCode, long expiration, string uid)
        {
            // Both strings become JNI local references here and are deleted in the finally block,
            // even when the Java call throws.
            IntPtr intPtr = JNIEnv.NewString(tokenOrCode);
            IntPtr intPtr2 = JNIEnv.NewString(uid);
            try
            {
                // The slot order (String, long, String) must match the JNI signature exactly. For
                // example, slot 1 carries expiration as a jlong, between the two string handles.
                Java.Interop.JniArgumentValue* ptr = stackalloc Java.Interop.JniArgumentValue[3];
                *ptr = new Java.Interop.JniArgumentValue(intPtr);
                ptr[1] = new Java.Interop.JniArgumentValue(expiration);
                ptr[2] = new Java.Interop.JniArgumentValue(intPtr2);
                JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, ptr);
                // TransferLocalRef releases the returned local reference once it has been copied
                // into a managed string.
                return JNIEnv.GetString(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
        }

        [Register("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
        public override unsafe void Login(global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> loginParams, string loginMode)
        {
            // Copies the dictionary into a java.util.Map and returns a local handle that must be
            // freed after the call.
            IntPtr ptr = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(loginParams);
            IntPtr intPtr = JNIEnv.NewString(loginMode);
            try
            {
                Java.Interop.JniArgumentValue* ptr2 = stackalloc Java.Interop.JniArgumentValue[2];
                *ptr2 = new Java.Interop.JniArgumentValue(ptr);
                ptr2[1] = new Java.Interop.JniArgumentValue(intPtr);
                _members.InstanceMethods.InvokeVirtualVoidMethod("login.(Ljava/util/Map;Ljava/lang/String;)V", this, ptr2);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(ptr);
                JNIEnv.DeleteLocalRef(intPtr);
                // Keeps loginParams reachable until the Java call has finished, not just until its
                // handle was taken.
                GC.KeepAlive(loginParams);
            }
        }

        private static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler()
        {
            if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
            {
                cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Login_Ljava_util_Map_Ljava_lang_String_));
            }
            return cb_login_Ljava_util_Map_Ljava_lang_String_;
        }

        private static void n_Login_Ljava_util_Map_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
        {
            GoogleProvider provider = Java.Lang.Object.GetObject<GoogleProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java Map is wrapped without taking ownership, because the reference belongs to
            // the Java caller of login.
            global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> iloginParams = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_loginParams, JniHandleOwnership.DoNotTransfer);
            string loginMode = JNIEnv.GetString(native_loginMode, JniHandleOwnership.DoNotTransfer);
            provider.Login(iloginParams, loginMode);
        }


        private static Delegate GetSupportsTokenTrackingHandler()
        {
            if (cb_supportsTokenTracking == null)
                cb_supportsTokenTracking = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_SupportsTokenTracking));
            return cb_supportsTokenTracking;
        }

        private static bool n_SupportsTokenTracking(IntPtr jnienv, IntPtr native__this)
        {
            GoogleProvider __this = Java.Lang.Object.GetObject<GoogleProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SupportsTokenTracking();
        }

        [Register("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
        public override unsafe bool SupportsTokenTracking()
        {
            // A null argument pointer is passed because the Java method takes no parameters.
            bool result = _members.InstanceMethods.InvokeVirtualBooleanMethod("supportsTokenTracking.()Z", this, null);
            return result;
        }

        private static Delegate GetTrackTokenChangeHandler()
        {
            if (cb_trackTokenChange == null)
                cb_trackTokenChange = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_TrackTokenChange));
            return cb_trackTokenChange;
        }

        private static void n_TrackTokenChange(IntPtr jnienv, IntPtr native__this)
        {
            GoogleProvider __this = Java.Lang.Object.GetObject<GoogleProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TrackTokenChange();
        }

        [Register("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
        public override unsafe void TrackTokenChange()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("trackTokenChange.()V", this, null);
        }

        /// <summary>
        /// Cached callback delegates, each null until its Get…Handler first runs.
        /// </summary>
        private static Delegate cb_getName;
        private static Delegate cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
        private static Delegate cb_login_Ljava_util_Map_Ljava_lang_String_;
        private static Delegate cb_supportsTokenTracking;
        private static Delegate cb_trackTokenChange;
        /// <summary>
        /// Shared lookup table for the Java class; method IDs are looked up by the "name.signature"
        /// strings used below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/providers/provider/GoogleProvider", typeof(GoogleProvider));
        /// <summary>
        /// Static Java method, so it goes through StaticMethods and needs no instance.
        /// </summary>
        [Register("isAvailable", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsAvailable(global::Android.Content.Context context)
        {
            try
            {
                Java.Interop.JniArgumentValue* ptr = stackalloc Java.Interop.JniArgumentValue[1];
                // A null context is sent to Java as a null reference (IntPtr.Zero).
                ptr[0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                bool result = _members.StaticMethods.InvokeBooleanMethod("isAvailable.(Landroid/content/Context;)Z", ptr);
                return result;
            }
            finally
            {
                // Prevents the context from being collected while Java may still use its handle.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Creates a new Java object and binds this peer to it, passing all five dependencies to
        /// the Java constructor.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;Lcom/lanribex/android/sdk/utils/FileUtils;)V", "")]
        public unsafe GoogleProvider(global::Android.Content.Context context, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::IxdaZa.Android.Providers.Provider.IProviderCallback providerCallback, global::IxdaZa.Android.Utils.FileUtils fileUtils) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this peer is being attached to a Java object that already
            // exists, so no new Java instance is created.
            if (this.Handle != IntPtr.Zero)
                return;

            try
            {
                Java.Interop.JniArgumentValue* ptr = stackalloc Java.Interop.JniArgumentValue[5];
                // Each null dependency is passed to the Java constructor as a Java null.
                ptr[0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                ptr[1] = new Java.Interop.JniArgumentValue((persistenceService == null) ? IntPtr.Zero : ((Java.Lang.Object)persistenceService).Handle);
                ptr[2] = new Java.Interop.JniArgumentValue((businessApiService == null) ? IntPtr.Zero : ((Java.Lang.Object)businessApiService).Handle);
                ptr[3] = new Java.Interop.JniArgumentValue((providerCallback == null) ? IntPtr.Zero : ((Java.Lang.Object)providerCallback).Handle);
                ptr[4] = new Java.Interop.JniArgumentValue((fileUtils == null) ? IntPtr.Zero : ((Java.Lang.Object)fileUtils).Handle);
                // GetType() is passed so that a managed subclass can be matched with its own Java
                // type rather than the base class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;Lcom/lanribex/android/sdk/utils/FileUtils;)V", this.GetType(), ptr);
                // The handle is set between the start and finish steps, so the peer already owns
                // the Java object when construction completes; TransferLocalRef lets the peer take
                // over the local reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction using the same signature and argument slots as
                // StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;Lcom/lanribex/android/sdk/utils/FileUtils;)V", this, ptr);
            }
            finally
            {
                // Every argument is kept alive until construction finishes, because only their raw
                // handles were placed in the argument buffer.
                GC.KeepAlive(context);
                GC.KeepAlive(persistenceService);
                GC.KeepAlive(businessApiService);
                GC.KeepAlive(providerCallback);
                GC.KeepAlive(fileUtils);
            }
        }

        private static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetName));
            return cb_getName;
        }

        /// <summary>
        /// Java-side entry for getName; reads the managed Name property and returns it as a new
        /// Java string reference.
        /// </summary>
        private static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            GoogleProvider __this = Java.Lang.Object.GetObject<GoogleProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }

        public override unsafe string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                // The returned Java string is converted and its local reference released in one
                // step.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
