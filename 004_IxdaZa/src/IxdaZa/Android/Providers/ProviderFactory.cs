/*
 * Exposes a Java provider factory class to .NET and forwards construction and three instance
 * methods across JNI. Each managed method converts its arguments to JNI values, invokes the Java
 * method through the shared _members table using an id made of name and signature, and wraps any
 * returned Java object as a managed Provider. Each virtual method also has a static n_ callback,
 * built lazily by the Get...Handler method named in its Register attribute; it maps JNI handles
 * back to managed objects and calls the method, so a managed override runs. Java strings created
 * here are local references and are deleted in finally blocks.
 */
using Android.Content;
using Android.Runtime;
using IxdaZa.Android.Persistence;
using IxdaZa.Android.Containers;
using IxdaZa.Android.Providers.Provider;
using IxdaZa.Android.Utils;
using Java.Interop;
using System;
using System.Text;

namespace IxdaZa.Android.Providers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/class[@name='ProviderFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/ProviderFactory", DoNotGenerateAcw=true)]
	public class ProviderFactory : global::Java.Lang.Object, IProviderFactory
	{
        /// <summary>
        /// A single lookup table for this class's Java type, constructor and methods. Every Java
        /// call below goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/ProviderFactory", typeof (ProviderFactory));

        /// <summary>
        /// Handle of the Java class held by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // This is the declared Java class from _members, not the runtime class of the wrapped
            // object.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new Java instance. The transfer
        /// argument says whether the reference is taken over.
        /// </summary>
        protected ProviderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/class[@name='ProviderFactory']/constructor[@name='ProviderFactory' and count(parameter)=4 and parameter[1][@type='com.lanribex.android.sdk.containers.IoCContainer'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.lanribex.android.sdk.utils.FileUtils'] and parameter[4][@type='com.lanribex.android.sdk.persistence.IPersistenceService']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/containers/IoCContainer;Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", "")]
        public unsafe ProviderFactory (IxdaZa.Android.Containers.IoCContainer container, global::Android.Content.Context context, global::IxdaZa.Android.Utils.FileUtils fileUtils, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/lanribex/android/sdk/containers/IoCContainer;Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V";

            // A non-zero Handle means a Java peer is already attached to this object, so creating
            // a second one is skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // The four arguments are in constructor-signature order. A null parameter becomes
                // a zero handle, which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : container.Handle);
                __args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [2] = new JniArgumentValue ((fileUtils == null) ? IntPtr.Zero : fileUtils.Handle);
                __args [3] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
                // StartCreateInstance creates the Java object based on this object's runtime type.
                // SetHandle then takes ownership of the returned local reference, and
                // FinishCreateInstance completes construction with the same arguments. These three
                // calls must stay in this order.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the argument objects reachable until construction is over. Only their raw
                // handles were copied into __args, so without this the collector could finalize
                // them while those handles are still in use.
                global::System.GC.KeepAlive (container);
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (fileUtils);
                global::System.GC.KeepAlive (persistenceService);
            }
        }

        static Delegate? cb_logoutFromUsedSocialProviders;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the marshaling delegate through which Java reaches
        /// n_LogoutFromUsedSocialProviders. This is the method named as the handler in the Register
        /// attribute below.
        /// </summary>
        static Delegate GetLogoutFromUsedSocialProvidersHandler ()
        {
            if (cb_logoutFromUsedSocialProviders == null)
                cb_logoutFromUsedSocialProviders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LogoutFromUsedSocialProviders);
            return cb_logoutFromUsedSocialProviders;
        }

        /// <summary>
        /// Entry point from Java. It maps the Java object handle to its managed peer and calls the
        /// virtual method, so a managed override is the one that runs.
        /// </summary>
        static void n_LogoutFromUsedSocialProviders (IntPtr jnienv, IntPtr native__this)
        {
            IxdaZa.Android.Providers.ProviderFactory __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.ProviderFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.LogoutFromUsedSocialProviders ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/class[@name='ProviderFactory']/method[@name='logoutFromUsedSocialProviders' and count(parameter)=0]"
        [global::Android.Runtime.Register ("logoutFromUsedSocialProviders", "()V", "GetLogoutFromUsedSocialProvidersHandler")]
        public virtual unsafe void LogoutFromUsedSocialProviders ()
        {
            // The member id is the Java method name and its JNI signature joined by a dot. It must
            // match the Register attribute above.
            const string __id = "logoutFromUsedSocialProviders.()V";
            try {
                // Passes null as the argument array because the Java method takes no parameters.
                // The empty finally block adds no cleanup.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate only once and returns the cached instance on every later call.
        /// </summary>
        static Delegate GetProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_Handler ()
        {
            if (cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ == null)
                cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_);
            return cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_;
        }

        /// <summary>
        /// Maps the borrowed name and callback handles to managed values; either may come back null
        /// and is passed on unchanged. The result is returned as a new local reference, or as zero
        /// for a null Provider.
        /// </summary>
        static IntPtr n_ProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_providerCallback)
        {
            IxdaZa.Android.Providers.ProviderFactory __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.ProviderFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.Providers.Provider.IProviderCallback? providerCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.IProviderCallback> (native_providerCallback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::IxdaZa.Android.Providers.Provider.Provider? __ret = __this.ProviderFor (name, providerCallback);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/class[@name='ProviderFactory']/method[@name='providerFor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
        [global::Android.Runtime.Register ("providerFor", "(Ljava/lang/String;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)Lcom/lanribex/android/sdk/providers/provider/Provider;", "GetProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_Handler")]
        public virtual unsafe global::IxdaZa.Android.Providers.Provider.Provider? ProviderFor (string? name, global::IxdaZa.Android.Providers.Provider.IProviderCallback? providerCallback)
        {
            const string __id = "providerFor.(Ljava/lang/String;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)Lcom/lanribex/android/sdk/providers/provider/Provider;";
            // The string is created before the try block so that the finally block can delete this
            // local reference even if the invocation throws. A null name produces a zero handle.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                // A null callback is sent as a zero handle, which Java sees as null.
                __args [1] = new JniArgumentValue ((providerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned local reference over to the managed wrapper,
                // which then owns it. A Java null yields a null Provider.
                return global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps providerCallback reachable until the Java call has returned, because only
                // its raw handle was passed.
                global::System.GC.KeepAlive (providerCallback);
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        static Delegate? cb_usedProviderFor_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetUsedProviderFor_Ljava_lang_String_Handler ()
        {
            if (cb_usedProviderFor_Ljava_lang_String_ == null)
                cb_usedProviderFor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UsedProviderFor_Ljava_lang_String_);
            return cb_usedProviderFor_Ljava_lang_String_;
        }

        /// <summary>
        /// Follows the same pattern as the providerFor callback, but with a single name argument. A
        /// null name from Java stays null.
        /// </summary>
        static IntPtr n_UsedProviderFor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            IxdaZa.Android.Providers.ProviderFactory __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.ProviderFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::IxdaZa.Android.Providers.Provider.Provider? __ret = __this.UsedProviderFor (name);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/class[@name='ProviderFactory']/method[@name='usedProviderFor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("usedProviderFor", "(Ljava/lang/String;)Lcom/lanribex/android/sdk/providers/provider/Provider;", "GetUsedProviderFor_Ljava_lang_String_Handler")]
        public virtual unsafe global::IxdaZa.Android.Providers.Provider.Provider? UsedProviderFor (string? name)
        {
            const string __id = "usedProviderFor.(Ljava/lang/String;)Lcom/lanribex/android/sdk/providers/provider/Provider;";
            // Follows the same lifetime rule as ProviderFor: the Java string is freed in the
            // finally block after the call, whether the call succeeds or throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Ownership of the result's local reference moves to the returned wrapper. A Java
                // null gives a null Provider.
                return global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

    }
}
