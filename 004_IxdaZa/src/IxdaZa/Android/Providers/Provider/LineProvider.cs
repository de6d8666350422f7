/*
 * Wraps a Java provider class so managed code can call its methods through JNI, and so Java can
 * call back into managed overrides. Calls from managed code pack their arguments into
 * stack-allocated JniArgumentValue arrays, invoke the Java method through the shared _members
 * table, and free any local references in finally blocks. Calls from Java arrive at the static n_
 * methods, whose delegates are built lazily by the Get…Handler methods named in each Register
 * attribute. Each n_ method resolves the managed peer from the JNI handle, converts the arguments
 * and calls the virtual member, so a subclass override runs. The constructor creates a Java
 * instance only when the base constructor left no handle.
 */
namespace IxdaZa.Android.Providers.Provider
{
    /// <summary>
    /// The Java class path here must match the one passed to _members below; DoNotGenerateAcw tells
    /// the Android build not to emit a Java callable wrapper for this type, because the Java class
    /// already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/lanribex/android/sdk/providers/provider/LineProvider", DoNotGenerateAcw = true)]
    public class LineProvider : global::IxdaZa.Android.Providers.Provider.Provider
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='getName' and count(parameter)=0]"
        public override unsafe string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                // The key is the Java method name joined to its JNI signature, which _members uses
                // to look up and cache the method ID; a typo would only fail at run time.
                const string __id = "getName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef makes GetString release the returned local reference once it
                // has copied the text into a managed string.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
        public override unsafe string GetProviderSessions(string tokenOrCode, long expiration, string uid)
        {
            // Each NewString creates a JNI local reference that the finally block must delete,
            // even if the Java call throws.
            nint native_tokenOrCode = global::Android.Runtime.JNIEnv.NewString(tokenOrCode);
            nint native_uid = global::Android.Runtime.JNIEnv.NewString(uid);
            try
            {
                const string __id = "getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;";
                // The slots follow the JNI signature order: String, then J (Java long), then
                // String; a wrong order or count breaks the call at run time.
                var __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_tokenOrCode);
                // The long goes to Java unchanged as a 64-bit value, with no unit or range
                // conversion applied here.
                __args[1] = new global::Java.Interop.JniArgumentValue(expiration);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_uid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Local references are limited in number per JNI frame, so they are released here
                // rather than left until the native frame returns.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_tokenOrCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_uid);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.utils.FileUtils']]"
        [global::Android.Runtime.Register("isAvailable", "(Lcom/lanribex/android/sdk/utils/FileUtils;)Z", "")]
        public static unsafe bool IsAvailable(global::IxdaZa.Android.Utils.FileUtils fileUtils)
        {
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null fileUtils is passed to Java as a null reference; otherwise the wrapper's
                // existing handle is used and no new reference is created.
                __args[0] = new global::Java.Interop.JniArgumentValue((fileUtils == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) fileUtils).Handle);
                // This is a static call with an empty connector in its Register attribute, so it
                // has no callback path and cannot be overridden from managed code.
                var __rm = _members.StaticMethods.InvokeBooleanMethod("isAvailable.(Lcom/lanribex/android/sdk/utils/FileUtils;)Z", __args);
                return __rm;
            }
            finally
            {
                // KeepAlive keeps the managed wrapper reachable until the call returns, so its
                // Java reference cannot be released by finalization while Java still reads it.
                global::System.GC.KeepAlive(fileUtils);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
        public override unsafe void Login(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> loginParams, string loginMode)
        {
            // ToLocalJniHandle gives a local reference to a Java Map for the dictionary; like the
            // string reference, it is deleted in the finally block.
            nint native_loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(loginParams);
            nint native_loginMode = global::Android.Runtime.JNIEnv.NewString(loginMode);
            try
            {
                const string __id = "login.(Ljava/util/Map;Ljava/lang/String;)V";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_loginParams);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_loginMode);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_loginParams);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_loginMode);
                // Keeps loginParams reachable until after the Java call and the cleanup above have
                // finished.
                global::System.GC.KeepAlive(loginParams);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
        [global::Android.Runtime.Register("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
        public override unsafe bool SupportsTokenTracking()
        {
            // Same lookup pattern as the other instance calls; the Java boolean comes back as a
            // managed bool.
            const string __id = "supportsTokenTracking.()Z";
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
        [global::Android.Runtime.Register("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
        public override unsafe void TrackTokenChange()
        {
            const string __id = "trackTokenChange.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/constructor[@name='LineProvider' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.persistence.IPersistenceService'] and parameter[3][@type='com.lanribex.android.sdk.api.IBusinessApiService'] and parameter[4][@type='com.lanribex.android.sdk.utils.FileUtils'] and parameter[5][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
        public unsafe LineProvider(global::Android.Content.Context context, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::IxdaZa.Android.Utils.FileUtils fileUtils, global::IxdaZa.Android.Providers.Provider.IProviderCallback providerCallback) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the managed peer is being built around a Java object
            // that already exists, so creating a second Java instance is skipped.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[5];
                // Each null argument becomes a null Java reference; non-null arguments pass their
                // existing handles in the constructor signature's order.
                __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((persistenceService == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((businessApiService == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue((fileUtils == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) fileUtils).Handle);
                __args[4] = new global::Java.Interop.JniArgumentValue((providerCallback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
                // StartCreateInstance allocates the Java object for this managed type, and
                // SetHandle binds it to this peer before FinishCreateInstance runs the Java
                // constructor, so calls the Java constructor makes back into managed code can find
                // this object.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", ((object) this).GetType(), __args);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
            } finally {
                // All five arguments stay reachable until the Java constructor has returned, since
                // only their raw handles were placed in the argument array.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(persistenceService);
                global::System.GC.KeepAlive(businessApiService);
                global::System.GC.KeepAlive(fileUtils);
                global::System.GC.KeepAlive(providerCallback);
            }
        }

        /// <summary>
        /// Caches the delegate for getName so it is built once, on first request from the Java
        /// side.
        /// </summary>
        static global::System.Delegate? cb_getName;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of Name; the runtime calls it when it binds getName to
        /// its managed callback.
        /// </summary>
        static global::System.Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Entry point when Java invokes getName on an object that has a managed peer; the returned
        /// string becomes a new local reference handed to Java.
        /// </summary>
        static nint n_GetName(nint jnienv, nint native__this)
        {
            // DoNotTransfer leaves the caller's reference to this object with JNI; GetObject finds
            // or builds the managed peer for it.
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.LineProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString(__this.Name);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the getProviderSessions callback delegate, filled on first request by the
        /// handler below.
        /// </summary>
        static global::System.Delegate? cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler()
        {
            if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
                cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLJL_L)n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
            return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
        }

        /// <summary>
        /// Receives the Java arguments as raw handles plus the long by value, and returns the
        /// result as a new Java string reference.
        /// </summary>
        static nint n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_(nint jnienv, nint native__this, nint native_tokenOrCode, long expiration, nint native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.LineProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Strings are copied without taking ownership of the caller's references, which JNI
            // frees when this callback returns.
            var tokenOrCode = global::Android.Runtime.JNIEnv.GetString(native_tokenOrCode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var uid = global::Android.Runtime.JNIEnv.GetString(native_uid, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var __ret = __this.GetProviderSessions(tokenOrCode, expiration, uid);
            return global::Android.Runtime.JNIEnv.NewString(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the login callback delegate, built once by the handler below.
        /// </summary>
        static global::System.Delegate? cb_login_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler()
        {
            if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
                cb_login_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Login_Ljava_util_Map_Ljava_lang_String_);
            return cb_login_Ljava_util_Map_Ljava_lang_String_;
        }

        static void n_Login_Ljava_util_Map_Ljava_lang_String_(nint jnienv, nint native__this, nint native_loginParams, nint native_loginMode)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.LineProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // FromJniHandle presents the caller's Java Map as an IDictionary without taking
            // ownership of the caller's reference.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_loginParams, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var loginMode = global::Android.Runtime.JNIEnv.GetString(native_loginMode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Login(loginParams, loginMode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the supportsTokenTracking callback delegate.
        /// </summary>
        static global::System.Delegate? cb_supportsTokenTracking;
#pragma warning disable 0169
        static global::System.Delegate GetSupportsTokenTrackingHandler()
        {
            if (cb_supportsTokenTracking == null)
                cb_supportsTokenTracking = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SupportsTokenTracking);
            return cb_supportsTokenTracking;
        }

        /// <summary>
        /// The managed result is passed straight back to Java as its boolean return value.
        /// </summary>
        static bool n_SupportsTokenTracking(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.LineProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SupportsTokenTracking();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the trackTokenChange callback delegate.
        /// </summary>
        static global::System.Delegate? cb_trackTokenChange;
#pragma warning disable 0169
        static global::System.Delegate GetTrackTokenChangeHandler()
        {
            if (cb_trackTokenChange == null)
                cb_trackTokenChange = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_TrackTokenChange);
            return cb_trackTokenChange;
        }

        /// <summary>
        /// Takes no arguments beyond the object itself; it resolves the peer and runs the managed
        /// method, which may be an override.
        /// </summary>
        static void n_TrackTokenChange(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.LineProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.TrackTokenChange();
        }
#pragma warning restore 0169

        /// <summary>
        /// One shared table per class, keyed by the Java class name, that every call in this class
        /// uses to resolve and cache method IDs and the class reference.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/providers/provider/LineProvider", typeof (LineProvider));
        /// <summary>
        /// Hides the base class_ref so code in this binding gets the Java class reference for this
        /// exact class.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object access to this class's member table, so inherited calls
        /// resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, marks the class boundary that the base object uses when it
        /// decides how to dispatch calls for this binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type paired with ThresholdClass; both come from the same _members table, so
        /// they always describe the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when wrapping an existing Java reference, for example by GetObject in the callbacks
        /// above; transfer tells the base whether it owns javaReference and must release it.
        /// </summary>
        protected LineProvider (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
