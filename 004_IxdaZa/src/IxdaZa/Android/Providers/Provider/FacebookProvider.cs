/*
 * Exposes a Java provider class to C# so managed code can call it, and lets managed subclasses
 * override its methods. Each overridable member has two halves. The public override marshals
 * managed arguments into a JNI argument array and invokes the Java method through the shared
 * `_members` table. The static `n_` method receives calls coming from Java, looks up the managed
 * peer and forwards to that override. The `Get…Handler` methods, named in each `Register`
 * attribute, create and cache the delegates that connect Java's native methods to the `n_`
 * callbacks. Native string and map references created for a call are deleted in `finally` blocks,
 * and managed arguments are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using Android.Util;
using IxdaZa.Android.Api;
using IxdaZa.Android.Persistence;
using IxdaZa.Android.Utils;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace IxdaZa.Android.Providers.Provider
{
    /// <summary>
    /// `DoNotGenerateAcw=true` ties this type to the existing Java class named here instead of
    /// producing a new Java wrapper class for it.
    /// </summary>
    [global::Android.Runtime.Register("com/lanribex/android/sdk/providers/provider/FacebookProvider", DoNotGenerateAcw=true)]
    public class FacebookProvider : global::IxdaZa.Android.Providers.Provider.Provider
    {
        /// <summary>
        /// Cached delegate for the Java-to-managed `getName` callback. It stays null until
        /// `GetGetNameHandler` first runs.
        /// </summary>
        static Delegate cb_getName;
        public override unsafe string Name {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='getName' and count(parameter)=0]"
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                // The returned local reference is converted to a managed string, and
                // `TransferLocalRef` frees the reference once it has been read.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the cached callback delegate for `getProviderSessions`.
        /// `GetGetProviderSessions_…Handler` fills it on first use.
        /// </summary>
        static Delegate cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
        [Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
        public override unsafe string GetProviderSessions (string tokenOrCode, long expiration, string uid)
        {
            // Both strings become JNI local references here, before the `try`. The `finally` below
            // deletes them whether the Java call returns or throws.
            IntPtr native_tokenOrCode = JNIEnv.NewString (tokenOrCode);
            IntPtr native_uid = JNIEnv.NewString (uid);
            try {
                // One slot per Java parameter, in signature order: `String`, `long`, `String`. The
                // `long` is passed by value, so it needs no reference cleanup.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_tokenOrCode);
                __args [1] = new JniArgumentValue (expiration);
                __args [2] = new JniArgumentValue (native_uid);
                // The virtual invoke lets a managed subclass that calls `base.GetProviderSessions`
                // reach the Java implementation instead of recursing into its own override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
                // Copies the Java result into a managed string and releases the returned local
                // reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_tokenOrCode);
                JNIEnv.DeleteLocalRef (native_uid);
            }
        }

        /// <summary>
        /// `Register` maps each constant to the Java static field of the same role. Because they
        /// are C# `const`, their values are compiled into any caller that uses them.
        /// </summary>
        [Register ("LOGIN_BEHAVIOUR")]
        public const string LoginBehaviour = "facebookLoginBehavior";

        [Register ("PUBLISH_PERMISSIONS")]
        public const string PublishPermissions = "facebookPublishPermissions";

        [Register ("READ_PERMISSIONS")]
        public const string ReadPermissions = "facebookReadPermissions";

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.utils.FileUtils']]"
        [Register ("isAvailable", "(Lcom/lanribex/android/sdk/utils/FileUtils;)Z", "")]
        public static unsafe bool IsAvailable (global::IxdaZa.Android.Utils.FileUtils fileUtils)
        {
            // Being static, this method has no managed peer and an empty connector, so Java cannot
            // route calls to a managed override.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null `fileUtils` is sent to Java as a null reference (`IntPtr.Zero`).
                // Otherwise the wrapper's existing handle is borrowed, not copied.
                __args [0] = new JniArgumentValue (fileUtils == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileUtils).Handle);
                // Static methods are invoked on the Java class itself, so no `this` is passed.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isAvailable.(Lcom/lanribex/android/sdk/utils/FileUtils;)Z", __args);
                return __rm;
            } finally {
                // Keeps the managed wrapper, and with it the handle passed above, from being
                // collected while Java is still using the handle.
                GC.KeepAlive (fileUtils);
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to `login`.
        /// </summary>
        static Delegate cb_login_Ljava_util_Map_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.lang.String']]"
        [Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
        public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> loginParams, string loginMode)
        {
            // Converts the dictionary into a Java `Map` local reference for this call only. It is
            // released in the `finally`.
            IntPtr native_loginParams = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (loginParams);
            IntPtr native_loginMode = JNIEnv.NewString (loginMode);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_loginParams);
                __args [1] = new JniArgumentValue (native_loginMode);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
            } finally {
                // The map reference and mode string are deleted after the void call, in the same
                // order they were created.
                JNIEnv.DeleteLocalRef (native_loginParams);
                JNIEnv.DeleteLocalRef (native_loginMode);
                // Keeps `loginParams` reachable until the Java side has finished with the map
                // built from it.
                GC.KeepAlive (loginParams);
            }
        }

        /// <summary>
        /// Holds the cached delegate for the `supportsTokenTracking` callback.
        /// </summary>
        static Delegate cb_supportsTokenTracking;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
        [Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
        public override unsafe bool SupportsTokenTracking ()
        {
            // No arguments are needed, so the argument pointer is null. The Java boolean comes
            // back directly, with no reference to free.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsTokenTracking.()Z", this, null);
            return __rm;
        }

        /// <summary>
        /// Holds the cached delegate for the `trackTokenChange` callback.
        /// </summary>
        static Delegate cb_trackTokenChange;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
        [Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
        public override unsafe void TrackTokenChange ()
        {
            // A void call with no arguments, so there is nothing to marshal or release afterwards.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("trackTokenChange.()V", this, null);
        }

        /// <summary>
        /// `new` hides the base class's `class_ref`, so code in this type gets the JNI class handle
        /// of this Java class rather than its parent's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's own member table so the runtime resolves calls against this Java
        /// class and not the base provider's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the Java class handle the runtime compares against when choosing between virtual
        /// and non-virtual invocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the managed type paired with `ThresholdClass`. An instance whose runtime type
        /// differs is treated as a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Shared by every member in this type. It binds the JNI class name to `FacebookProvider`
        /// and caches method IDs looked up by the name-plus-signature strings.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/FacebookProvider", typeof (FacebookProvider));

        /// <summary>
        /// Creates the delegate lazily and reuses it afterwards. The null check is not locked, so
        /// two first calls can each build one, and the later assignment wins.
        /// </summary>
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Entry point when Java calls `getName` on an object that has a managed peer.
        /// </summary>
        static global::System.IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            // `DoNotTransfer` is used because the JNI caller still owns `native__this`. The
            // managed side only borrows it to find the peer.
            var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Whatever managed `Name` returns is turned into a new Java string local reference and
            // handed back to Java as the return value.
            return JNIEnv.NewString (__this.Name);
        }

        static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
        {
            if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
                cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
            return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
        }

        /// <summary>
        /// Receives the Java arguments unchanged. The `long` arrives as a value, and the two
        /// strings arrive as borrowed references.
        /// </summary>
        static global::System.IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
        {
            var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string references belong to the JNI frame, so they are read without
            // being freed.
            string tokenOrCode = JNIEnv.GetString (native_tokenOrCode, JniHandleOwnership.DoNotTransfer);
            string uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer);
            // The managed override runs, and its result becomes a new Java string returned to the
            // caller.
            var __ret = JNIEnv.NewString (__this.GetProviderSessions (tokenOrCode, expiration, uid));
            return __ret;
        }

        /// <summary>
        /// Caches the delegate for the login callback the same way as the other handlers.
        /// </summary>
        static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
        {
            if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
                cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
            return cb_login_Ljava_util_Map_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives Java calls to `login` and forwards them to the managed `Login` override.
        /// </summary>
        static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
        {
            var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java map as a managed dictionary without taking ownership of its
            // reference.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer);
            string loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer);
            __this.Login (loginParams, loginMode);
        }

        /// <summary>
        /// Caches the delegate that connects Java's `supportsTokenTracking` to
        /// `n_SupportsTokenTracking`.
        /// </summary>
        static Delegate GetSupportsTokenTrackingHandler ()
        {
            if (cb_supportsTokenTracking == null)
                cb_supportsTokenTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsTokenTracking);
            return cb_supportsTokenTracking;
        }

        /// <summary>
        /// Forwards the call to the managed override and returns its boolean straight back to Java.
        /// </summary>
        static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SupportsTokenTracking ();
        }

        /// <summary>
        /// Caches the delegate that connects Java's `trackTokenChange` to `n_TrackTokenChange`.
        /// </summary>
        static Delegate GetTrackTokenChangeHandler ()
        {
            if (cb_trackTokenChange == null)
                cb_trackTokenChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackTokenChange);
            return cb_trackTokenChange;
        }

        /// <summary>
        /// Forwards the void call, with no arguments, to the managed override.
        /// </summary>
        static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TrackTokenChange ();
        }

        /// <summary>
        /// Used when a Java object already exists and only needs a managed wrapper. The `transfer`
        /// value tells the base whether to take over the handle.
        /// </summary>
        protected FacebookProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/constructor[@name='FacebookProvider' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.persistence.IPersistenceService'] and parameter[3][@type='com.lanribex.android.sdk.api.IBusinessApiService'] and parameter[4][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
        [Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
        public unsafe FacebookProvider (global::Android.Content.Context context, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::IxdaZa.Android.Providers.Provider.IProviderCallback providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means the Java object was already created and
            // attached, so creating another one would duplicate it.
            if (Handle != IntPtr.Zero)
                return;

            // Each argument is passed as the wrapper's existing handle, or as a null reference
            // when the managed argument is null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
                __args [2] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
                __args [3] = new JniArgumentValue ((providerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
                // Passing `GetType()` lets a managed subclass get an instance of its own Java peer
                // class rather than this base Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", GetType (), __args);
                // The new object's local reference is handed to this wrapper. That ownership
                // transfer makes `Handle` valid for the calls that follow.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction by running the Java constructor with the same arguments
                // when `StartCreateInstance` only allocated the object.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
            } finally {
                // Keeps each argument's wrapper alive until construction finishes, since their
                // handles were borrowed for the JNI call.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (persistenceService);
                global::System.GC.KeepAlive (businessApiService);
                global::System.GC.KeepAlive (providerCallback);
            }
        }

    }
}
