/*
 * Lets managed code create and call an existing Java account and session service class over JNI,
 * and lets Java reach managed overrides of its methods. Each public virtual method packs its
 * arguments into a stack-allocated JniArgumentValue array, turns strings, maps and arrays into JNI
 * local references, and invokes the Java method by name and descriptor through the shared _members
 * table. Afterwards it releases those references and keeps the managed arguments alive. For the
 * reverse path, each method has a static n_ entry point and a cached delegate: when Java calls a
 * method on an instance whose managed type overrides it, the runtime enters n_, which rebuilds
 * managed arguments and calls the virtual method. Every operation returns void and takes a
 * callback object, so any result has to come back through that object, and the class attribute's
 * DoNotGenerateAcw means no Java wrapper class is emitted for this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Api
{
    /// <typeparam name="A">Account object</typeparam>
    [Register("com/lanribex/android/sdk/api/BusinessApiService", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new[] { "A extends com.lanribex.android.sdk.account.models.LanribexAccount" })]
    public class BusinessApiService : global::Java.Lang.Object, IBusinessApiService
    {
        // Ties all JNI lookups to the Java class named in the string and to this managed type.
        // Every constructor, field access and method call below resolves its JNI IDs here by the
        // name-and-descriptor strings it passes. A wrong string therefore fails only when that
        // member is first used, not when the class loads.
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/api/BusinessApiService", typeof(BusinessApiService));

        // Handle of the Java class that _members resolves, for code in this assembly that needs
        // the class itself rather than an instance.
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        // Gives the base Java.Lang.Object this class's member table, so base-class helpers resolve
        // members against this Java class rather than java.lang.Object. The attributes hide it
        // from the debugger and from ordinary editor completion.
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        // Together with ThresholdType, marks where the binding ends. When an instance's runtime
        // type is a managed subclass, InvokeVirtualVoidMethod calls the Java method non-virtually
        // on this class. A subclass override that calls base then reaches the Java implementation
        // instead of re-entering its own override.
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        // The managed type paired with ThresholdClass; an instance whose GetType() differs from it
        // is treated as a subclass for dispatch.
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        // Wraps a Java object that already exists, for example one handed back from a Java call.
        // transfer says whether the new peer takes over the given reference or makes its own.
        protected BusinessApiService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Links this constructor to the Java constructor with the six service parameters. The
        // descriptor string here must stay identical to the ones passed to StartCreateInstance and
        // FinishCreateInstance below, or the lookup finds no matching constructor.
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IApiService;Lcom/lanribex/android/sdk/api/IApiRequestFactory;Lcom/lanribex/android/sdk/providers/IProviderFactory;Lcom/lanribex/android/sdk/interruption/IInterruptionResolverFactory;)V", "")]
        public unsafe BusinessApiService(IxdaZa.Android.Session.ISessionService sessionService, IxdaZa.Android.Account.IAccountService accountService, IxdaZa.Android.Api.IApiService apiService, IxdaZa.Android.Api.IApiRequestFactory requestFactory, IxdaZa.Android.Providers.IProviderFactory providerFactory, IxdaZa.Android.Interruption.IInterruptionResolverFactory interruptionsHandler) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object already exists and this peer is being attached
            // to it, for example when Java constructed an instance of a managed subclass. Creating
            // a second Java instance must be skipped in that case.
            if (Handle != IntPtr.Zero)
                return;

            // The finally below runs even when creation throws, so every argument stays reachable
            // until JNI is done with the raw handles copied into __args.
            try
            {
                // Six slots, one per constructor parameter in descriptor order. stackalloc places
                // them in this frame, so the pointer is valid only until the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // Each service is passed by its raw handle, or as IntPtr.Zero (Java null) when the
                // argument is null. The cast to Java.Lang.Object throws InvalidCastException for
                // an implementation that is not a Java peer.
                __args[0] = new JniArgumentValue((sessionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object)sessionService).Handle);
                __args[1] = new JniArgumentValue((accountService == null) ? IntPtr.Zero : ((global::Java.Lang.Object)accountService).Handle);
                __args[2] = new JniArgumentValue((apiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object)apiService).Handle);
                __args[3] = new JniArgumentValue((requestFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)requestFactory).Handle);
                __args[4] = new JniArgumentValue((providerFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)providerFactory).Handle);
                // Slot order must follow the descriptor: index 5 is the interruption resolver
                // factory, the last parameter in the signature string.
                __args[5] = new JniArgumentValue((interruptionsHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object)interruptionsHandler).Handle);
                // Creates the Java object for the runtime type of this instance and returns a
                // local reference that nothing owns yet.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IApiService;Lcom/lanribex/android/sdk/api/IApiRequestFactory;Lcom/lanribex/android/sdk/providers/IProviderFactory;Lcom/lanribex/android/sdk/interruption/IInterruptionResolverFactory;)V", this.GetType(), __args);
                // SetHandle must come before FinishCreateInstance so the Java object is already
                // bound to this peer. TransferLocalRef makes the peer take over the local
                // reference from the previous step, so no separate delete is needed.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same descriptor and arguments on the object now
                // bound to this peer. Any call Java makes back into managed code during
                // construction can therefore find this instance.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IApiService;Lcom/lanribex/android/sdk/api/IApiRequestFactory;Lcom/lanribex/android/sdk/providers/IProviderFactory;Lcom/lanribex/android/sdk/interruption/IInterruptionResolverFactory;)V", this, __args);
            }
            finally
            {
                // KeepAlive holds each managed argument until this point. Without it, a collection
                // during the JNI call could finalize a peer and release the handle that was copied
                // into __args. The five lines that follow do the same for the other services.
                global::System.GC.KeepAlive(sessionService);
                global::System.GC.KeepAlive(accountService);
                global::System.GC.KeepAlive(apiService);
                global::System.GC.KeepAlive(requestFactory);
                global::System.GC.KeepAlive(providerFactory);
                global::System.GC.KeepAlive(interruptionsHandler);
            }
        }
        // Reads and writes the Java instance field _sessionService directly through JNI, not
        // through any Java method, so no Java-side logic runs on access. It is protected, so only
        // subclasses reach it.
        [global::Android.Runtime.Register("_sessionService")]
        protected IxdaZa.Android.Session.ISessionService SessionService
        {
            get
            {
                // GetObjectValue returns a new local reference, and TransferLocalRef lets
                // GetObject take it over. GetObject returns the existing managed peer for that
                // Java object when there is one, or null when the field holds null.
                return global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService>(_members.InstanceFields.GetObjectValue("_sessionService.Lcom/lanribex/android/sdk/session/ISessionService;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A new local reference to the value's Java object, or IntPtr.Zero for null, which
                // stores Java null in the field.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The field descriptor joins field name and JNI type with a dot. The Java
                    // field keeps its own reference once set, so the local one is no longer needed
                    // afterwards.
                    _members.InstanceFields.SetValue("_sessionService.Lcom/lanribex/android/sdk/session/ISessionService;", this, new global::Java.Interop.JniObjectReference(local_value));
                }
                finally
                {
                    // Deleted in finally so the local reference is released even when SetValue
                    // throws. Otherwise repeated sets within one native frame would fill the local
                    // reference table.
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        // Cached delegate for the Java-to-managed path of addConnection. It stays null until the
        // runtime first asks for it through the handler named in the Register attribute below.
        static Delegate? cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
        // Found by name through the Register attribute's third argument. It builds the delegate on
        // first use and returns the same one afterwards. JNINativeWrapper.CreateDelegate wraps
        // n_AddConnection with the runtime's exception handling for calls coming from Java. The
        // marshal type name encodes the native shape: two pointers (environment and this), two
        // references, void result.
        static Delegate GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler()
        {
            // The check and the assignment are not synchronized. Two threads racing here can each
            // build a delegate, and the last assignment wins.
            if (cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
                cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
            return cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
        }

        // Entry point when Java calls addConnection on an object whose managed type overrides
        // AddConnection. Every handle is read with DoNotTransfer because the references belong to
        // the Java caller's frame and are released by JNI when it returns.
        static void n_AddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native_lanribexLoginCallback)
        {
            // Finds the managed peer for the Java receiver. The ! only silences nullable warnings
            // and performs no check.
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string. A Java null arrives as null despite
            // the !, and the callback on the next line behaves the same way.
            string socialProvider = JNIEnv.GetString(native_socialProvider, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback>(native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
            // A virtual call, so the subclass override runs. If the override calls base, the
            // threshold members send the call to the Java implementation non-virtually.
            __this.AddConnection(socialProvider, lanribexLoginCallback);
        }
#pragma warning restore 0169

        // The three strings link this method to the Java name, the JNI descriptor and the handler
        // getter above. The descriptor must equal the one passed to InvokeVirtualVoidMethod below.
        [global::Android.Runtime.Register("addConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
        public virtual unsafe void AddConnection(string socialProvider, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
        {
            // Copies the provider string into a new Java string and returns a local reference to
            // it; a null string gives IntPtr.Zero.
            IntPtr native_socialProvider = JNIEnv.NewString(socialProvider);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_socialProvider);
                __args[1] = new JniArgumentValue((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexLoginCallback).Handle);
                // Dispatches virtually for a plain instance and non-virtually for a managed
                // subclass. The method is void, so whatever the Java side produces has to reach
                // the caller through lanribexLoginCallback.
                _members.InstanceMethods.InvokeVirtualVoidMethod("addConnection.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
            }
            finally
            {
                // The Java string is freed even if the call throws. The callback's handle belongs
                // to its own peer, so it is only kept alive and never deleted here.
                JNIEnv.DeleteLocalRef(native_socialProvider);
                global::System.GC.KeepAlive(lanribexLoginCallback);
            }
        }

        // Lazily built delegate for finalizeRegistration, filled the same way as the addConnection
        // cache: two references in, void out.
        static Delegate? cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
        static Delegate GetFinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler()
        {
            if (cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
                cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_FinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
            return cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
        }

        // Called from Java when a managed subclass overrides FinalizeRegistration.
        static void n_FinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // FromJniHandle with DoNotTransfer wraps the caller's Java map without taking its
            // reference. Reads and writes by the override go straight to that Java map, and a null
            // map gives null.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback>(native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
            // @params is passed with ! even though it can be null, so an override has to handle a
            // null map itself.
            __this.FinalizeRegistration(@params!, lanribexLoginCallback);
        }
#pragma warning restore 0169

        // Binds to the Java method taking a java.util.Map and a login callback; the managed
        // dictionary type stands in for the Map.
        [global::Android.Runtime.Register("finalizeRegistration", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetFinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
        public virtual unsafe void FinalizeRegistration(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
        {
            // Produces a local reference to a Java map for the dictionary, or IntPtr.Zero for
            // null. A dictionary that is not already backed by a Java map has its entries copied
            // into a new one. Changes Java makes to that map then do not show up in the caller's
            // dictionary.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native__params);
                __args[1] = new JniArgumentValue((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexLoginCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("finalizeRegistration.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
            }
            finally
            {
                // Releases only the local reference. The Java map itself stays alive as long as
                // Java or a Java-backed dictionary still refers to it.
                JNIEnv.DeleteLocalRef(native__params);
                // Keeping @params alive matters when it is Java-backed, since its own handle is
                // what the local reference was made from.
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(lanribexLoginCallback);
            }
        }

        // Delegate cache for forgotPassword, which takes the plain callback type rather than the
        // login callback.
        static Delegate? cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_ForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for forgotPassword. The map is wrapped, not copied, so an override
        // sees the caller's Java map directly.
        static void n_ForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            // The plain callback is resolved to its managed peer the same way as the login
            // callback in the methods above.
            IxdaZa.Android.LanribexCallback callback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native__callback, JniHandleOwnership.DoNotTransfer)!;
            __this.ForgotPassword(@params!, callback);
        }
#pragma warning restore 0169

        // Binds to forgotPassword with a map and the plain callback; its descriptor names a
        // different callback class from the login methods.
        [global::Android.Runtime.Register("forgotPassword", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void ForgotPassword(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexCallback callback)
        {
            // Same conversion as FinalizeRegistration: a non-Java dictionary is copied, and null
            // becomes Java null.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native__params);
                __args[1] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // The parameters go over only as a map, so which keys the Java method reads is not
                // visible here.
                _members.InstanceMethods.InvokeVirtualVoidMethod("forgotPassword.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(callback);
            }
        }

        // Delegate cache for the one-argument getAccount. Its marshal type has a single reference
        // parameter, unlike the two other getAccount overloads.
        static Delegate? cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_GetAccount_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for the callback-only getAccount; there is nothing to convert
        // except the receiver and the callback.
        static void n_GetAccount_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.GetAccount(lanribexCallback);
        }
#pragma warning restore 0169

        // First of three getAccount overloads. Java tells them apart only by descriptor, so each
        // Register string and handler name must stay unique.
        [global::Android.Runtime.Register("getAccount", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void GetAccount(IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // No local references are made here, because the only argument is a peer whose handle
            // is borrowed. The finally therefore only keeps the callback alive.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getAccount.(Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for the getAccount overload taking two string arrays. Its marshal shape
        // has three references: two arrays and the callback.
        static Delegate? cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for the array overload. Unlike the other entry points, it writes
        // the arrays back after the override returns.
        static void n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_include, IntPtr native_profileExtraFields, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java String[] into a new managed array, so the override works on
            // a copy; a null Java array gives null.
            string[]? include = (string[]?)JNIEnv.GetArray(native_include, JniHandleOwnership.DoNotTransfer, typeof(string));
            string[]? profileExtraFields = (string[]?)JNIEnv.GetArray(native_profileExtraFields, JniHandleOwnership.DoNotTransfer, typeof(string));
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            // Both arrays are passed with ! although either may be null, so an override must check
            // them itself.
            __this.GetAccount(include!, profileExtraFields!, lanribexCallback);
            // Copies the managed array back into the Java array, so element changes made by the
            // override reach the Java caller. For example, if include arrives with two strings and
            // the override replaces include[1], element 1 of the Java array changes too. The
            // length never changes, and a null array is skipped.
            if (include != null)
                JNIEnv.CopyArray(include, native_include);
            if (profileExtraFields != null)
                JNIEnv.CopyArray(profileExtraFields, native_profileExtraFields);
        }
#pragma warning restore 0169

        // Managed overload with arrays of fields to include and extra profile fields, matching the
        // Java descriptor of two String arrays and the plain callback.
        [global::Android.Runtime.Register("getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void GetAccount(string[] include, string[] profileExtraFields, IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // NewArray copies each managed string into a new Java String[] and returns a local
            // reference. A null array gives IntPtr.Zero, and the line after does the same for the
            // second array.
            IntPtr native_include = JNIEnv.NewArray(include);
            IntPtr native_profileExtraFields = JNIEnv.NewArray(profileExtraFields);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_include);
                __args[1] = new JniArgumentValue(native_profileExtraFields);
                __args[2] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getAccount.([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                // After the call, any element changes Java made are copied back into the managed
                // array, and only then is the local reference deleted. A null array had no Java
                // array, so both steps are skipped. profileExtraFields is handled the same way
                // below.
                if (include != null)
                {
                    // CopyArray must run before DeleteLocalRef, since the Java array is reachable
                    // only through that local reference.
                    JNIEnv.CopyArray(native_include, include);
                    JNIEnv.DeleteLocalRef(native_include);
                }
                if (profileExtraFields != null)
                {
                    JNIEnv.CopyArray(native_profileExtraFields, profileExtraFields);
                    JNIEnv.DeleteLocalRef(native_profileExtraFields);
                }
                global::System.GC.KeepAlive(include);
                global::System.GC.KeepAlive(profileExtraFields);
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for the getAccount overload that takes a parameter map and the plain
        // callback.
        static Delegate? cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_GetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for the map overload of getAccount. The wrapped Java map is shared
        // with the caller, not copied.
        static void n_GetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.GetAccount(@params!, lanribexCallback);
        }
#pragma warning restore 0169

        // Third getAccount overload: parameters travel as a map instead of two arrays. Because the
        // map may be a copy, nothing is written back to the caller's dictionary, unlike the array
        // overload.
        [global::Android.Runtime.Register("getAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void GetAccount(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // Local map reference made here and released in finally, as in the other map-taking
            // methods.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native__params);
                __args[1] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getAccount.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for getConflictingAccounts, which takes a token string and the plain
        // callback.
        static Delegate? cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetGetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_GetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for getConflictingAccounts. regToken is copied into a managed
        // string, so the override cannot change the caller's Java string.
        static void n_GetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_regToken, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string regToken = JNIEnv.GetString(native_regToken, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback callback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native__callback, JniHandleOwnership.DoNotTransfer)!;
            __this.GetConflictingAccounts(regToken, callback);
        }
#pragma warning restore 0169

        // Binds getConflictingAccounts. The token is the only input besides the callback, and the
        // outcome has to come back through the callback.
        [global::Android.Runtime.Register("getConflictingAccounts", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void GetConflictingAccounts(string regToken, IxdaZa.Android.LanribexCallback callback)
        {
            // New Java string for the token, or IntPtr.Zero for null, freed in the finally below.
            IntPtr native_regToken = JNIEnv.NewString(regToken);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_regToken);
                __args[1] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getConflictingAccounts.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_regToken);
                global::System.GC.KeepAlive(callback);
            }
        }

        // Delegate cache for getTFAProviders, with the same string-plus-callback shape as
        // getConflictingAccounts.
        static Delegate? cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetGetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_GetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for getTFAProviders. A null token from Java reaches the override as
        // null.
        static void n_GetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_regToken, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string regToken = JNIEnv.GetString(native_regToken, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback callback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native__callback, JniHandleOwnership.DoNotTransfer)!;
            __this.GetTFAProviders(regToken, callback);
        }
#pragma warning restore 0169

        // Binds getTFAProviders. Its shape matches GetConflictingAccounts, so only the name and
        // descriptor strings tell the two apart.
        [global::Android.Runtime.Register("getTFAProviders", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void GetTFAProviders(string regToken, IxdaZa.Android.LanribexCallback callback)
        {
            // The token's local reference is released in finally even if the Java method throws.
            IntPtr native_regToken = JNIEnv.NewString(regToken);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_regToken);
                __args[1] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getTFAProviders.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_regToken);
                global::System.GC.KeepAlive(callback);
            }
        }

        // Delegate cache for the three-argument login. Its marshal shape has three references:
        // provider string, map and login callback.
        static Delegate? cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
        static Delegate GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler()
        {
            if (cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
                cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
            return cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
        }

        // Java-to-managed path for login with a provider. It converts the string by copying and
        // the map by wrapping before calling the override.
        static void n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native__params, IntPtr native_lanribexLoginCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string socialProvider = JNIEnv.GetString(native_socialProvider, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback>(native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.Login(socialProvider, @params!, lanribexLoginCallback);
        }
#pragma warning restore 0169

        // Binds the login overload taking a provider name, a parameter map and a login callback.
        // The attribute on socialProvider only annotates the parameter and adds no check at run
        // time.
        [global::Android.Runtime.Register("login", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
        public virtual unsafe void Login([global::Android.Runtime.StringDef(Type = "", Fields = new[] { "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" })]string socialProvider, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
        {
            // Two local references are made here, string first and then map. Both are released in
            // finally whichever argument was null, since deleting IntPtr.Zero has nothing to free.
            IntPtr native_socialProvider = JNIEnv.NewString(socialProvider);
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_socialProvider);
                __args[1] = new JniArgumentValue(native__params);
                __args[2] = new JniArgumentValue((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexLoginCallback).Handle);
                // The method is void, so any login outcome has to come back through
                // lanribexLoginCallback.
                _members.InstanceMethods.InvokeVirtualVoidMethod("login.(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_socialProvider);
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(lanribexLoginCallback);
            }
        }

        // Delegate cache for the login overload without a provider string: map and login callback
        // only.
        static Delegate? cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
        static Delegate GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler()
        {
            if (cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
                cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
            return cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
        }

        // Java-to-managed path for the provider-less login. It calls the two-argument Login, so
        // overriding only the three-argument overload does not catch these calls.
        static void n_Login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback>(native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.Login(@params!, lanribexLoginCallback);
        }
#pragma warning restore 0169

        // Overload that omits the provider string. Java picks between the two login methods by
        // descriptor, so the two Register strings must stay distinct.
        [global::Android.Runtime.Register("login", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
        public virtual unsafe void Login(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
        {
            // The map is the only argument needing a local reference here.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native__params);
                __args[1] = new JniArgumentValue((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexLoginCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("login.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(lanribexLoginCallback);
            }
        }

        // Delegate cache for logout, which takes just the plain callback.
        static Delegate? cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Logout_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for logout; only the receiver and the callback are resolved.
        static void n_Logout_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.Logout(lanribexCallback);
        }
#pragma warning restore 0169

        // Binds logout. Like the callback-only getAccount, it passes no data besides the callback.
        [global::Android.Runtime.Register("logout", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void Logout(IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // Nothing is allocated before the call, so the finally only keeps the callback alive.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("logout.(Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for notifyNativeSocialLogin. Its marshal shape has three references: map,
        // login callback and a Runnable.
        static Delegate? cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_;
#pragma warning disable 0169
        static Delegate GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_Handler()
        {
            if (cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ == null)
                cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_);
            return cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_;
        }

        // Java-to-managed path for notifyNativeSocialLogin, which also receives an optional
        // completion handler.
        static void n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback, IntPtr native_optionalCompletionHandler)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback>(native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
            // Unlike the other arguments, this one has no !. The handler is declared nullable, so
            // a Java null is passed on as null on purpose.
            global::Java.Lang.IRunnable? optionalCompletionHandler = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable>(native_optionalCompletionHandler, JniHandleOwnership.DoNotTransfer);
            __this.NotifyNativeSocialLogin(@params!, lanribexLoginCallback, optionalCompletionHandler);
        }
#pragma warning restore 0169

        // Binds notifyNativeSocialLogin. The third parameter is a java.lang.Runnable, shown to
        // managed code as IRunnable.
        [global::Android.Runtime.Register("notifyNativeSocialLogin", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;Ljava/lang/Runnable;)V", "GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void NotifyNativeSocialLogin(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback, global::Java.Lang.IRunnable? optionalCompletionHandler)
        {
            // Only the map needs a local reference. The login callback and the Runnable go over as
            // their peers' own handles.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native__params);
                __args[1] = new JniArgumentValue((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexLoginCallback).Handle);
                // A null completion handler becomes Java null; a non-null one must be a Java peer
                // for the cast to succeed.
                __args[2] = new JniArgumentValue((optionalCompletionHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object)optionalCompletionHandler).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("notifyNativeSocialLogin.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;Ljava/lang/Runnable;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(lanribexLoginCallback);
                // The completion handler is kept alive along with the others, since Java may hold
                // its handle beyond this call only through its own reference.
                global::System.GC.KeepAlive(optionalCompletionHandler);
            }
        }

        // Delegate cache for refreshNativeProviderSession, whose callback is a
        // provider-permissions callback rather than either of the other callback types.
        static Delegate? cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
#pragma warning disable 0169
        static Delegate GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler()
        {
            if (cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ == null)
                cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_);
            return cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
        }

        // Java-to-managed path for refreshNativeProviderSession. It resolves the permissions
        // callback to its managed peer before calling the override.
        static void n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_providerPermissionsCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.Providers.IProviderPermissionsCallback providerPermissionsCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.IProviderPermissionsCallback>(native_providerPermissionsCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.RefreshNativeProviderSession(@params!, providerPermissionsCallback);
        }
#pragma warning restore 0169

        // Binds refreshNativeProviderSession. The descriptor names the providers package's
        // permissions callback interface.
        [global::Android.Runtime.Register("refreshNativeProviderSession", "(Ljava/util/Map;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", "GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler")]
        public virtual unsafe void RefreshNativeProviderSession(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.Providers.IProviderPermissionsCallback providerPermissionsCallback)
        {
            // The local map reference lives only for this call and is deleted in finally.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native__params);
                __args[1] = new JniArgumentValue((providerPermissionsCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)providerPermissionsCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("refreshNativeProviderSession.(Ljava/util/Map;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(providerPermissionsCallback);
            }
        }

        // Delegate cache for register, which takes a parameter map and a login callback.
        static Delegate? cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
        static Delegate GetRegister_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler()
        {
            if (cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
                cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
            return cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
        }

        // Java-to-managed path for register. The map is wrapped, so the override sees the caller's
        // Java map.
        static void n_Register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback>(native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.Register(@params!, lanribexLoginCallback);
        }
#pragma warning restore 0169

        // Binds register. Its shape matches the map-only login overload, so only the method name
        // keeps the two apart.
        [global::Android.Runtime.Register("register", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetRegister_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
        public virtual unsafe void Register(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
        {
            // A dictionary not already backed by Java is copied into a new Java map before the
            // call.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native__params);
                __args[1] = new JniArgumentValue((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexLoginCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("register.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(lanribexLoginCallback);
            }
        }

        // Delegate cache for removeConnection, which takes a provider string and the plain
        // callback.
        static Delegate? cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_RemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for removeConnection, the counterpart of the addConnection entry
        // point but with the plain callback.
        static void n_RemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string socialProvider = JNIEnv.GetString(native_socialProvider, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveConnection(socialProvider, lanribexCallback);
        }
#pragma warning restore 0169

        // Binds removeConnection. It pairs with AddConnection but takes the plain callback instead
        // of the login callback.
        [global::Android.Runtime.Register("removeConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void RemoveConnection(string socialProvider, IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // The provider string's local reference is released in finally.
            IntPtr native_socialProvider = JNIEnv.NewString(socialProvider);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_socialProvider);
                __args[1] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeConnection.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_socialProvider);
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for send. Its marshal shape PPLLILL_V reads as two pointers, two
        // references, an int, two more references and a void result, matching n_Send's parameter
        // list.
        static Delegate? cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLILL_V)n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for send. requestMethod arrives as a plain int, so no conversion or
        // reference handling is needed for it.
        static void n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_api, IntPtr native__params, int requestMethod, IntPtr native_clazz, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string api = JNIEnv.GetString(native_api, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            // clazz is resolved to the managed wrapper of a java.lang.Class object.
            global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_clazz, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.Send(api, @params!, requestMethod, clazz, lanribexCallback);
        }
#pragma warning restore 0169

        // Binds send, the most general call here: an API name, a parameter map, an int request
        // method, a Class object and the plain callback.
        [global::Android.Runtime.Register("send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        [global::Java.Interop.JavaTypeParameters(new[] { "V" })]
        public virtual unsafe void Send(string api, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, int requestMethod, global::Java.Lang.Class clazz, IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // Two local references are created, for the API name and for the map. The other
            // arguments are borrowed peer handles or a primitive.
            IntPtr native_api = JNIEnv.NewString(api);
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_api);
                __args[1] = new JniArgumentValue(native__params);
                // The int is passed by value, and no reference or cleanup is involved.
                __args[2] = new JniArgumentValue(requestMethod);
                // A null clazz is sent as Java null; nothing on the managed side checks it.
                __args[3] = new JniArgumentValue((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
                __args[4] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("send.(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                // Only the two local references made above are deleted. clazz and the callback
                // keep their handles and are just kept alive.
                JNIEnv.DeleteLocalRef(native_api);
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(clazz);
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for the setAccount overload that takes an account object and the plain
        // callback.
        static Delegate? cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetSetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for setAccount with an account object. The account is resolved as a
        // plain Java.Lang.Object, so an override must cast it to any more specific type itself.
        static void n_SetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_updatedAccount, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject returns the existing managed peer for the Java account object if one
            // exists, otherwise a wrapper of type Java.Lang.Object.
            global::Java.Lang.Object updatedAccount = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_updatedAccount, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.SetAccount(updatedAccount, lanribexCallback);
        }
#pragma warning restore 0169

        // Binds setAccount whose Java parameter is the account model type, the bound of the
        // class's type parameter A. Managed code sees only Java.Lang.Object, so no managed check
        // ensures the object is an account.
        [global::Android.Runtime.Register("setAccount", "(Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void SetAccount(global::Java.Lang.Object updatedAccount, IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // ToLocalJniHandle makes a new local reference to the object's Java instance, or
            // IntPtr.Zero for null, and it is released in finally.
            IntPtr native_updatedAccount = JNIEnv.ToLocalJniHandle(updatedAccount);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_updatedAccount);
                __args[1] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAccount.(Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_updatedAccount);
                global::System.GC.KeepAlive(updatedAccount);
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for the setAccount overload that takes a parameter map instead of an
        // account object.
        static Delegate? cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for the map overload of setAccount; the Java map is wrapped, not
        // copied.
        static void n_SetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.SetAccount(@params!, lanribexCallback);
        }
#pragma warning restore 0169

        // Second setAccount overload: account changes are passed as a map, told apart from the
        // object overload only by descriptor.
        [global::Android.Runtime.Register("setAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void SetAccount(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // The local map reference is released in finally as in the other map-taking methods.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native__params);
                __args[1] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAccount.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native__params);
                global::System.GC.KeepAlive(@params);
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for updateDevice, which takes a push token string and the plain callback.
        static Delegate? cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetUpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for updateDevice; the token is copied into a managed string.
        static void n_UpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_pushToken, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string pushToken = JNIEnv.GetString(native_pushToken, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateDevice(pushToken, lanribexCallback);
        }
#pragma warning restore 0169

        // Binds updateDevice. The push token is the only input, and any result has to come through
        // the callback.
        [global::Android.Runtime.Register("updateDevice", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetUpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void UpdateDevice(string pushToken, IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // New Java string for the token, or IntPtr.Zero for null, freed in finally.
            IntPtr native_pushToken = JNIEnv.NewString(pushToken);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_pushToken);
                __args[1] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateDevice.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_pushToken);
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

        // Delegate cache for verifyLogin, which takes a UID string and the plain callback.
        static Delegate? cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
        static Delegate GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler()
        {
            if (cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
                cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_VerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
            return cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
        }

        // Java-to-managed path for verifyLogin. The UID is copied into a managed string and may be
        // null despite the !.
        static void n_VerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_UID, IntPtr native_lanribexCallback)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string UID = JNIEnv.GetString(native_UID, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.LanribexCallback lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback>(native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
            __this.VerifyLogin(UID, lanribexCallback);
        }
#pragma warning restore 0169

        // Binds verifyLogin. It has the same string-plus-callback shape as UpdateDevice, so only
        // name and descriptor tell them apart.
        [global::Android.Runtime.Register("verifyLogin", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
        public virtual unsafe void VerifyLogin(string UID, IxdaZa.Android.LanribexCallback lanribexCallback)
        {
            // The UID's Java string is created here and deleted in the finally below, even if the
            // call throws.
            IntPtr native_UID = JNIEnv.NewString(UID);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_UID);
                __args[1] = new JniArgumentValue((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("verifyLogin.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_UID);
                global::System.GC.KeepAlive(lanribexCallback);
            }
        }

    }
}
