/*
 * Binds a Java tracking library's main class and its nested Config builder to .NET over JNI. Each
 * managed member packs its arguments into a stack-allocated JniArgumentValue array. Strings and
 * dictionaries are first turned into JNI local references. The member then calls the Java method
 * named by a "name.signature" key through a static peer-member table, turns the returned reference
 * back into a managed value, and frees the local references it created in a finally block. The
 * static CreateInstance, GetInstance and DestroyInstance calls all take a string key that is
 * handed straight to the matching Java statics. Config's overridable members carry connector
 * names, so Java calls on a .NET subclass route back through cached delegates into the override.
 * ConfigInvoker is the concrete type used when a Java Config object has to be surfaced as the
 * abstract managed type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Torvarel.Internal.Tagbridge;

namespace Com.Torvarel.Library
{
    /// <summary>
    /// DoNotGenerateAcw = true stops the build from emitting an Android callable wrapper, because
    /// the Java class named here already exists in the bound library; this name must stay identical
    /// to the one given to _members.
    /// </summary>
    [Register("com/torvarel/library/Torvarel", DoNotGenerateAcw = true)]
    public sealed class Torvarel : Java.Lang.Object
    {
        /// <summary>
        /// One peer-member table per Java class. Every JNI lookup in this class resolves method and
        /// field IDs against com/torvarel/library/Torvarel through it, so the class name and the
        /// signature strings below must match the Java library exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/torvarel/library/Torvarel", typeof(Torvarel));

        /// <summary>
        /// Raw JNI class handle held by the shared peer-member table. Callers may pass it to JNI
        /// calls but must not delete it, because the table owns that global reference for the life
        /// of the process.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the static table means the base Java.Lang.Object machinery and every call in
        /// this class resolve IDs against the same Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The binding runtime compares this class handle with the object's actual Java class when
        /// it needs to decide how far up the hierarchy a call or lookup should start.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type registered with _members, which is Torvarel itself, so the
        /// runtime can tell whether the instance is exactly this binding type or something derived
        /// from it.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime, for example inside GetObject, to wrap an existing Java object. The
        /// transfer value says whether the wrapper takes over the incoming reference
        /// (TransferLocalRef: copy to a global ref and delete the local) or leaves it alone
        /// (DoNotTransfer).
        /// </summary>
        internal Torvarel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every read makes a fresh JNI call, because nothing is cached on the managed side. Two
        /// reads can therefore differ if the Java object changes in between.
        /// </summary>
        public unsafe string AccountName
        {
            [Register("getAccountName", "()Ljava/lang/String;", "")]
            get
            {
                // The key before the dot is the Java method name and the part after it is the JNI
                // signature. A mismatch with the Java class makes the ID lookup fail at run time
                // rather than at compile time.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getAccountName.()Ljava/lang/String;", this, null);
                // GetString copies the Java string into a .NET string and, because of
                // TransferLocalRef, deletes the local reference afterwards. A null Java return
                // yields a null string.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each read may produce a new managed wrapper or reuse one already registered for the same
        /// Java object; reference equality between reads is not guaranteed by this code.
        /// </summary>
        public unsafe ConsentManager ConsentManager
        {
            [Register("getConsentManager", "()Lcom/torvarel/library/ConsentManager;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getConsentManager.()Lcom/torvarel/library/ConsentManager;", this, null);
                // GetObject<T> with TransferLocalRef consumes the local reference, so it must not
                // be deleted again here. A null handle gives a null ConsentManager.
                return GetObject<ConsentManager>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as ConsentManager: one JNI call per read, with the returned local reference
        /// consumed by GetObject.
        /// </summary>
        public unsafe DataSources DataSources
        {
            [Register("getDataSources", "()Lcom/torvarel/library/DataSources;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getDataSources.()Lcom/torvarel/library/DataSources;", this, null);
                return GetObject<DataSources>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// String getter; the result is copied out of Java and the local reference is freed by
        /// GetString.
        /// </summary>
        public unsafe string DatasourceId
        {
            [Register("getDatasourceId", "()Ljava/lang/String;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getDatasourceId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the environment string from the Java instance; null passes through as null.
        /// </summary>
        public unsafe string EnvironmentName
        {
            [Register("getEnvironmentName", "()Ljava/lang/String;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getEnvironmentName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A boolean comes back as a primitive, so there is no reference to free and no finally
        /// block is needed.
        /// </summary>
        public unsafe bool IsConsentManagerEnabled
        {
            [Register("isConsentManagerEnabled", "()Z", "")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod("isConsentManagerEnabled.()Z", this, null); }
        }

        /// <summary>
        /// Same shape as AccountName, differing only in the method key.
        /// </summary>
        public unsafe string ProfileName
        {
            [Register("getProfileName", "()Ljava/lang/String;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getProfileName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("addRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", "")]
        public unsafe void AddRemoteCommand(RemoteCommand remoteCommand)
        {
            // One slot is allocated because the Java signature takes exactly one argument.
            // stackalloc memory is valid only for the duration of this call, which is enough
            // because JNI reads the arguments synchronously.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null command becomes IntPtr.Zero, which Java sees as null. A non-null command
            // passes its existing handle; that reference belongs to the command's managed wrapper
            // and is not deleted here.
            args[0] = new JniArgumentValue(remoteCommand == null ? IntPtr.Zero : remoteCommand.Handle);
            // A void return means nothing comes back to convert or release.
            _members.InstanceMethods.InvokeAbstractVoidMethod("addRemoteCommand.(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", this, args);
        }

        [Register("createInstance", "(Ljava/lang/String;Lcom/torvarel/library/Torvarel$Config;)Lcom/torvarel/library/Torvarel;", "")]
        public static unsafe Torvarel CreateInstance(string key, Config config)
        {
            // NewString creates a local reference that lives only until it is deleted or the
            // current JNI frame ends. It is created before the try so the finally block always has
            // a value to release.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                // The config's handle is lent, not transferred, so the caller's Config wrapper
                // stays valid after this call.
                args[1] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                // Static methods take no instance: the call goes through StaticMethods with the
                // class resolved from _members.
                var result = _members.StaticMethods.InvokeObjectMethod("createInstance.(Ljava/lang/String;Lcom/torvarel/library/Torvarel$Config;)Lcom/torvarel/library/Torvarel;", args);
                // The returned Torvarel is a new wrapper around Java's local reference. A null
                // return yields null.
                return GetObject<Torvarel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on success and on exception alike, so a Java exception rethrown as a
                // managed one does not leak the key's local reference.
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        [Register("destroyInstance", "(Ljava/lang/String;)V", "")]
        public static unsafe void DestroyInstance(string key)
        {
            // The key is converted the same way as in CreateInstance, so the same .NET string
            // reaches Java as an equal java.lang.String.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                // A void static call; any Java exception surfaces after the call and still passes
                // through the finally block.
                _members.StaticMethods.InvokeVoidMethod("destroyInstance.(Ljava/lang/String;)V", args);
            }
            finally
            {
                // Frees the key's local reference; repeated DestroyInstance calls each create and
                // free their own.
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        [Register("disableConsentManager", "()V", "")]
        public unsafe void DisableConsentManager()
        {
            // A no-argument call, so the argument pointer is null.
            _members.InstanceMethods.InvokeAbstractVoidMethod("disableConsentManager.()V", this, null);
        }

        [Register("getInstance", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel;", "")]
        public static unsafe Torvarel GetInstance(string key)
        {
            // Converted per call; GetInstance keeps no managed cache of keys or instances.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                // Returns whatever object the Java static returns for this key, possibly null.
                var result = _members.StaticMethods.InvokeObjectMethod("getInstance.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel;", args);
                // If a managed peer already exists for the returned Java object, GetObject can
                // hand that back instead of creating a new wrapper.
                return GetObject<Torvarel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The key reference is freed after GetObject has already consumed the result
                // reference, so the two releases do not interfere.
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        [Register("joinTrace", "(Ljava/lang/String;)V", "")]
        public unsafe void JoinTrace(string traceId)
        {
            // The trace id becomes a local reference before the try, so the finally block can
            // release it on every path.
            IntPtr nativeTraceId = JNIEnv.NewString(traceId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeTraceId);
                // Dispatched on the Java instance this wrapper holds.
                _members.InstanceMethods.InvokeAbstractVoidMethod("joinTrace.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeTraceId);
            }
        }

        [Register("leaveTrace", "()V", "")]
        public unsafe void LeaveTrace()
        {
            // No arguments, so there is nothing to allocate or release.
            _members.InstanceMethods.InvokeAbstractVoidMethod("leaveTrace.()V", this, null);
        }

        [Register("removeRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", "")]
        public unsafe void RemoveRemoteCommand(RemoteCommand remoteCommand)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Same null handling as AddRemoteCommand. The handle is taken from the wrapper passed
            // in, so Java receives whatever object that wrapper refers to.
            args[0] = new JniArgumentValue(remoteCommand == null ? IntPtr.Zero : remoteCommand.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("removeRemoteCommand.(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", this, args);
        }

        [Register("requestFlush", "()V", "")]
        public unsafe void RequestFlush()
        {
            // A plain void call with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod("requestFlush.()V", this, null);
        }

        [Register("track", "(Ljava/util/Map;)V", "")]
        public unsafe void Track(IDictionary<string, object> data)
        {
            // ToLocalJniHandle produces a local java.util.Map reference for the dictionary. It is
            // released in the finally block below because nothing else takes ownership of it.
            IntPtr nativeData = JavaDictionary<string, object>.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                // The map's entries must already be representable as Java objects by the time this
                // call runs, because the conversion above happens before it.
                _members.InstanceMethods.InvokeAbstractVoidMethod("track.(Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // Deleting the local reference affects only this JNI handle, not the managed
                // dictionary the caller passed in.
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        [Register("trackEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackEvent(string eventTitle, IDictionary<string, object> data)
        {
            // Both conversions happen before the try block, so the finally block can delete both
            // references.
            IntPtr nativeTitle = JNIEnv.NewString(eventTitle);
            IntPtr nativeData = JavaDictionary<string, object>.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // Argument order must match the signature (String, Map): slot 0 is the title and
                // slot 1 is the data.
                args[0] = new JniArgumentValue(nativeTitle);
                args[1] = new JniArgumentValue(nativeData);
                _members.InstanceMethods.InvokeAbstractVoidMethod("trackEvent.(Ljava/lang/String;Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // Release order does not matter for local references; each one is independent.
                JNIEnv.DeleteLocalRef(nativeTitle);
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        [Register("trackEventType", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackEventType(string eventType, string eventTitle, IDictionary<string, object> data)
        {
            // Three local references are created here, one for each reference-typed parameter of
            // the Java method.
            IntPtr nativeType = JNIEnv.NewString(eventType);
            IntPtr nativeTitle = JNIEnv.NewString(eventTitle);
            IntPtr nativeData = JavaDictionary<string, object>.ToLocalJniHandle(data);
            try
            {
                // For example, TrackEventType("a", "b", dict) fills slot 0 with "a", slot 1 with
                // "b" and slot 2 with the map, matching (String, String, Map).
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeType);
                args[1] = new JniArgumentValue(nativeTitle);
                args[2] = new JniArgumentValue(nativeData);
                _members.InstanceMethods.InvokeAbstractVoidMethod("trackEventType.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // All three local references are freed together whether or not the Java call
                // threw.
                JNIEnv.DeleteLocalRef(nativeType);
                JNIEnv.DeleteLocalRef(nativeTitle);
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        [Register("trackView", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackView(string screenTitle, IDictionary<string, object> data)
        {
            // Same layout as TrackEvent, but the string is the screen title passed to trackView.
            IntPtr nativeTitle = JNIEnv.NewString(screenTitle);
            IntPtr nativeData = JavaDictionary<string, object>.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeTitle);
                args[1] = new JniArgumentValue(nativeData);
                // Slot order follows the signature (String, Map).
                _members.InstanceMethods.InvokeAbstractVoidMethod("trackView.(Ljava/lang/String;Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // Both local references are dropped here after the call returns or throws.
                JNIEnv.DeleteLocalRef(nativeTitle);
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Used to create a Torvarel instance to subscribe to incoming commands as well as track data to Torvarel.
        /// </summary>
        [Register("com/torvarel/library/Torvarel$Config", DoNotGenerateAcw = true)]
        public abstract class Config : Java.Lang.Object
        {
            /// <summary>
            /// The Register names tie these constants to Java static finals. Because they are C#
            /// const values, their values are copied into calling assemblies at compile time, and a
            /// change here only reaches callers after they are rebuilt.
            /// </summary>
            [Register("DEFAULT_IS_CONSENT_MANAGER_ENABLED")]
            protected const bool DefaultIsConsentManagerEnabled = false;

            [Register("DEFAULT_IS_COOKIE_MANAGER_ENABLED")]
            protected const bool DefaultIsCookieManagerEnabled = true;

            [Register("DEFAULT_IS_REMOTE_COMMAND_ENABLED")]
            protected const bool DefaultIsRemoteCommandEnabled = true;

            /// <summary>
            /// A compile-time constant of false; no JNI call is made to read it.
            /// </summary>
            [Register("DEFAULT_IS_VDATA_COLLECT_ENDPOINT_ENABLED")]
            protected const bool DefaultIsVdataCollectEndpointEnabled = false;

            /// <summary>
            /// Stored as 30L; like the other constants, it is never fetched from Java at run time.
            /// </summary>
            [Register("DEFAULT_MINUTES_BETWEEN_SESSION_ID")]
            protected const long DefaultMinutesBetweenSessionId = 30L;

            /// <summary>
            /// The value -1L is fixed here and used as-is by any subclass that reads it.
            /// </summary>
            [Register("DEFAULT_SECONDS_BEFORE_BATCH_TIMEOUT")]
            protected const long DefaultSecondsBeforeBatchTimeout = -1L;

            /// <summary>
            /// The nested Java class is named with a '$' separator. This table is separate from
            /// Torvarel's own _members, and every Config call resolves against it.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/torvarel/library/Torvarel$Config", typeof(Config));

            /// <summary>
            /// Each cb_ field caches the JNI-callable delegate for one overridable Java method.
            /// Each starts as null and is filled by its matching Get...Handler the first time the
            /// runtime asks for it.
            /// </summary>
            private static Delegate cb_isConsentManagerEnabled;
            private static Delegate cb_getOverrideVisitorServiceDomain;
            private static Delegate cb_getOverrideVisitorServiceProfile;
            private static Delegate cb_enableConsentManager_Ljava_lang_String_;
            private static Delegate cb_setCookieManagerEnabled_Z;
            private static Delegate cb_setDatasourceId_Ljava_lang_String_;
            private static Delegate cb_setForceOverrideLogLevel_Ljava_lang_String_;
            private static Delegate cb_setMinutesBetweenSessionId_J;
            private static Delegate cb_setOverrideCollectDispatchProfile_Ljava_lang_String_;
            private static Delegate cb_setOverrideCollectDispatchUrl_Ljava_lang_String_;
            private static Delegate cb_setOverridePublishSettingsUrl_Ljava_lang_String_;
            private static Delegate cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
            private static Delegate cb_setOverrideTagManagementUrl_Ljava_lang_String_;
            private static Delegate cb_setOverrideVisitorServiceDomain_Ljava_lang_String_;
            private static Delegate cb_setOverrideVisitorServiceProfile_Ljava_lang_String_;
            private static Delegate cb_setRemoteCommandEnabled_Z;
            private static Delegate cb_setSecondsBeforeBatchTimeout_J;
            private static Delegate cb_setVdataCollectEndpointEnabled_Z;

            /// <summary>
            /// Read from Java on every access rather than being a C# const, because an object
            /// reference cannot be a compile-time constant.
            /// </summary>
            [Register("DEFAULT_CONSENT_MANAGER")]
            protected static ConsentManager DefaultConsentManager
            {
                get
                {
                    // The key combines the field name with its JNI type descriptor. A wrong
                    // descriptor fails the field lookup at run time.
                    var value = _members.StaticFields.GetObjectValue("DEFAULT_CONSENT_MANAGER.Lcom/torvarel/library/ConsentManager;");
                    return GetObject<ConsentManager>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("DEFAULT_DATASOURCE_ID")]
            protected static string DefaultDatasourceId
            {
                // String static fields go through GetStaticString, so all eight string defaults
                // share one read-and-release path.
                get { return GetStaticString("DEFAULT_DATASOURCE_ID.Ljava/lang/String;"); }
            }

            [Register("DEFAULT_FORCE_OVERRIDE_LOGLEVEL")]
            protected static string DefaultForceOverrideLoglevel
            {
                get { return GetStaticString("DEFAULT_FORCE_OVERRIDE_LOGLEVEL.Ljava/lang/String;"); }
            }

            [Register("DEFAULT_OVERRIDE_COLLECT_DISPATCH_PROFILE")]
            protected static string DefaultOverrideCollectDispatchProfile
            {
                get { return GetStaticString("DEFAULT_OVERRIDE_COLLECT_DISPATCH_PROFILE.Ljava/lang/String;"); }
            }

            [Register("DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL")]
            protected static string DefaultOverrideCollectDispatchUrl
            {
                get { return GetStaticString("DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL.Ljava/lang/String;"); }
            }

            [Register("DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL")]
            protected static string DefaultOverridePublishSettingsUrl
            {
                get { return GetStaticString("DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL.Ljava/lang/String;"); }
            }

            [Register("DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL")]
            protected static string DefaultOverrideTagManagementUrl
            {
                get { return GetStaticString("DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL.Ljava/lang/String;"); }
            }

            [Register("DEFAULT_OVERRIDE_VISITOR_SERVICE_DOMAIN")]
            protected static string DefaultOverrideVisitorServiceDomain
            {
                get { return GetStaticString("DEFAULT_OVERRIDE_VISITOR_SERVICE_DOMAIN.Ljava/lang/String;"); }
            }

            [Register("DEFAULT_OVERRIDE_VISITOR_SERVICE_PROFILE")]
            protected static string DefaultOverrideVisitorServiceProfile
            {
                get { return GetStaticString("DEFAULT_OVERRIDE_VISITOR_SERVICE_PROFILE.Ljava/lang/String;"); }
            }

            /// <summary>
            /// Shared helper for the string static fields. It reads the object field and copies it
            /// into a .NET string.
            /// </summary>
            private static string GetStaticString(string fieldSignature)
            {
                // GetObjectValue returns a local reference to the field's current value, or a null
                // reference if the field is null.
                var value = _members.StaticFields.GetObjectValue(fieldSignature);
                // TransferLocalRef makes GetString delete that local reference after copying the
                // string, so callers have nothing to release.
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Handle of the Config class itself, not the Torvarel class, because it comes from
            /// this nested type's own table.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Subclasses that do not override this inherit Config's table.
            /// </summary>
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Lets the runtime compare the Java class of an instance against Torvarel$Config when
            /// deciding how to dispatch.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reports the managed type this table was built for, which is Config here and
            /// ConfigInvoker in the invoker.
            /// </summary>
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Protected because Config is abstract. Instances come from Create or from the runtime
            /// building a ConfigInvoker around an existing handle.
            /// </summary>
            protected Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Used by the string getters that are not overridable. It performs a nonvirtual call,
            /// so Java's Torvarel$Config implementation runs even if a Java subclass overrides the
            /// getter.
            /// </summary>
            private unsafe string InvokeStringGetter(string methodSignature)
            {
                // There are no arguments, so null is passed for the argument pointer.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodSignature, this, null);
                // Copies and releases the result; a null Java string becomes null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Used by the overridable string setters. It performs a virtual call so a Java-side
            /// override runs, and it returns the Config that Java returns, which allows calls to be
            /// chained.
            /// </summary>
            private unsafe Config InvokeStringSetter(string methodSignature, string value)
            {
                // The value's local reference is created before the try so the finally block can
                // free it on every path.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodSignature, this, args);
                    // GetObject consumes the returned reference. A Java setter that returns its
                    // own receiver resolves to a wrapper for that same Java object.
                    return GetObject<Config>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees only the argument reference; the result reference has already been
                    // handed to GetObject.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }

            /// <summary>
            /// Common body for the Java-to-.NET string setter callbacks. It takes the raw JNI
            /// pointers that Java passes in and calls the given managed setter.
            /// </summary>
            private static IntPtr InvokeStringSetterFromJava(IntPtr jnienv, IntPtr native__this, IntPtr native_value, Func<Config, string, Config> setter)
            {
                // DoNotTransfer is used because JNI owns the incoming local references for this
                // native frame; taking them over would lead to a double delete.
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the argument string without deleting its reference, for the same
                // ownership reason as above.
                string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
                // Calls the managed setter, which may be an override, and returns its result to
                // Java as a new local reference. For example, Java calling setDatasourceId("x") on
                // a .NET subclass ends in that subclass's SetDatasourceId("x"), and the Config it
                // returns goes back to Java.
                return JNIEnv.ToLocalJniHandle(setter(config, value));
            }

            public string AccountName
            {
                [Register("getAccountName", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getAccountName.()Ljava/lang/String;"); }
            }

            /// <summary>
            /// An object reference getter called nonvirtually; a null Application comes back as
            /// null.
            /// </summary>
            public unsafe Android.App.Application Application
            {
                [Register("getApplication", "()Landroid/app/Application;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getApplication.()Landroid/app/Application;", this, null);
                    return GetObject<Android.App.Application>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Not overridable: the Java implementation in Torvarel$Config is always called
            /// directly.
            /// </summary>
            public unsafe ConsentManager ConsentManager
            {
                [Register("getConsentManager", "()Lcom/torvarel/library/ConsentManager;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getConsentManager.()Lcom/torvarel/library/ConsentManager;", this, null);
                    return GetObject<ConsentManager>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public string DatasourceId
            {
                [Register("getDatasourceId", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getDatasourceId.()Ljava/lang/String;"); }
            }

            public string DefaultTagManagementUrl
            {
                [Register("getDefaultTagManagementUrl", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getDefaultTagManagementUrl.()Ljava/lang/String;"); }
            }

            /// <summary>
            /// FromJniHandle wraps the returned java.util.List as a managed IList, so reads and
            /// writes through it go to the Java list rather than to a separate managed snapshot.
            /// </summary>
            public unsafe IList<DispatchValidator> DispatchValidators
            {
                [Register("getDispatchValidators", "()Ljava/util/List;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDispatchValidators.()Ljava/util/List;", this, null);
                    return JavaList<DispatchValidator>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public string EnvironmentName
            {
                [Register("getEnvironmentName", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getEnvironmentName.()Ljava/lang/String;"); }
            }

            /// <summary>
            /// Same list wrapping as DispatchValidators, typed for event listener elements.
            /// </summary>
            public unsafe IList<Java.Util.IEventListener> EventListeners
            {
                [Register("getEventListeners", "()Ljava/util/List;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEventListeners.()Ljava/util/List;", this, null);
                    return JavaList<Java.Util.IEventListener>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public string ForceOverrideLogLevel
            {
                [Register("getForceOverrideLogLevel", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getForceOverrideLogLevel.()Ljava/lang/String;"); }
            }

            /// <summary>
            /// The runtime locates this method through the third Register argument on
            /// IsConsentManagerEnabled. It builds the delegate once and then returns the cached
            /// instance on later calls.
            /// </summary>
            private static Delegate GetIsConsentManagerEnabledHandler()
            {
                if (cb_isConsentManagerEnabled == null)
                    cb_isConsentManagerEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsConsentManagerEnabled));
                return cb_isConsentManagerEnabled;
            }

            /// <summary>
            /// Entry point when Java calls isConsentManagerEnabled on a managed subclass: it finds
            /// the wrapper for the Java object and reads the property, which may be overridden.
            /// </summary>
            private static bool n_IsConsentManagerEnabled(IntPtr jnienv, IntPtr native__this)
            {
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The override's boolean is returned directly as a JNI boolean.
                return config.IsConsentManagerEnabled;
            }

            /// <summary>
            /// Virtual, with a connector, so a .NET subclass can override it. Calls from .NET go
            /// through InvokeVirtualBooleanMethod, and calls from Java come back through
            /// n_IsConsentManagerEnabled.
            /// </summary>
            public virtual unsafe bool IsConsentManagerEnabled
            {
                [Register("isConsentManagerEnabled", "()Z", "GetIsConsentManagerEnabledHandler")]
                get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isConsentManagerEnabled.()Z", this, null); }
            }

            /// <summary>
            /// A nonvirtual Java call with no connector, so overriding this in .NET would not
            /// change what Java sees.
            /// </summary>
            public unsafe bool IsCookieManagerEnabled
            {
                [Register("isCookieManagerEnabled", "()Z", "")]
                get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isCookieManagerEnabled.()Z", this, null); }
            }

            /// <summary>
            /// Same nonvirtual boolean pattern as IsCookieManagerEnabled.
            /// </summary>
            public unsafe bool IsRemoteCommandEnabled
            {
                [Register("isRemoteCommandEnabled", "()Z", "")]
                get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isRemoteCommandEnabled.()Z", this, null); }
            }

            /// <summary>
            /// Another nonvirtual boolean read straight from the Java implementation.
            /// </summary>
            public unsafe bool IsVdataCollectEndpointEnabled
            {
                [Register("isVdataCollectEndpointEnabled", "()Z", "")]
                get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isVdataCollectEndpointEnabled.()Z", this, null); }
            }

            /// <summary>
            /// A JNI long ("J") maps to a 64-bit Int64 call, so no narrowing happens on the way to
            /// .NET.
            /// </summary>
            public unsafe long MinutesBetweenSessionId
            {
                [Register("getMinutesBetweenSessionId", "()J", "")]
                get { return _members.InstanceMethods.InvokeNonvirtualInt64Method("getMinutesBetweenSessionId.()J", this, null); }
            }

            public string OverrideCollectDispatchProfile
            {
                [Register("getOverrideCollectDispatchProfile", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getOverrideCollectDispatchProfile.()Ljava/lang/String;"); }
            }

            public string OverrideCollectDispatchUrl
            {
                [Register("getOverrideCollectDispatchUrl", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getOverrideCollectDispatchUrl.()Ljava/lang/String;"); }
            }

            public string OverridePublishSettingsUrl
            {
                [Register("getOverridePublishSettingsUrl", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getOverridePublishSettingsUrl.()Ljava/lang/String;"); }
            }

            /// <summary>
            /// Plain nonvirtual string getter through InvokeStringGetter.
            /// </summary>
            public string OverrideS2SLegacyDispatchUrl
            {
                [Register("getOverrideS2SLegacyDispatchUrl", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getOverrideS2SLegacyDispatchUrl.()Ljava/lang/String;"); }
            }

            public string OverrideTagManagementUrl
            {
                [Register("getOverrideTagManagementUrl", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getOverrideTagManagementUrl.()Ljava/lang/String;"); }
            }

            /// <summary>
            /// The connector for getOverrideVisitorServiceDomain, created lazily like the other
            /// handlers.
            /// </summary>
            private static Delegate GetGetOverrideVisitorServiceDomainHandler()
            {
                if (cb_getOverrideVisitorServiceDomain == null)
                    cb_getOverrideVisitorServiceDomain = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOverrideVisitorServiceDomain));
                return cb_getOverrideVisitorServiceDomain;
            }

            /// <summary>
            /// Java-to-.NET callback for the overridable getter. It reads the possibly overridden
            /// property on the managed wrapper.
            /// </summary>
            private static IntPtr n_GetOverrideVisitorServiceDomain(IntPtr jnienv, IntPtr native__this)
            {
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString creates a local reference that JNI returns to the Java caller as the
                // method result, so it is not deleted here. A null managed string returns a null
                // Java string.
                return JNIEnv.NewString(config.OverrideVisitorServiceDomain);
            }

            /// <summary>
            /// Virtual with a connector: .NET overrides are seen by Java, and calls from .NET use
            /// virtual dispatch.
            /// </summary>
            public virtual unsafe string OverrideVisitorServiceDomain
            {
                [Register("getOverrideVisitorServiceDomain", "()Ljava/lang/String;", "GetGetOverrideVisitorServiceDomainHandler")]
                get
                {
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getOverrideVisitorServiceDomain.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            private static Delegate GetGetOverrideVisitorServiceProfileHandler()
            {
                if (cb_getOverrideVisitorServiceProfile == null)
                    cb_getOverrideVisitorServiceProfile = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOverrideVisitorServiceProfile));
                return cb_getOverrideVisitorServiceProfile;
            }

            /// <summary>
            /// Same callback shape as n_GetOverrideVisitorServiceDomain, for the profile getter.
            /// </summary>
            private static IntPtr n_GetOverrideVisitorServiceProfile(IntPtr jnienv, IntPtr native__this)
            {
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(config.OverrideVisitorServiceProfile);
            }

            /// <summary>
            /// Overridable like OverrideVisitorServiceDomain, and read through
            /// InvokeVirtualObjectMethod.
            /// </summary>
            public virtual unsafe string OverrideVisitorServiceProfile
            {
                [Register("getOverrideVisitorServiceProfile", "()Ljava/lang/String;", "GetGetOverrideVisitorServiceProfileHandler")]
                get
                {
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getOverrideVisitorServiceProfile.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public string ProfileName
            {
                [Register("getProfileName", "()Ljava/lang/String;", "")]
                get { return InvokeStringGetter("getProfileName.()Ljava/lang/String;"); }
            }

            /// <summary>
            /// Nonvirtual object getter; the returned reference is consumed by GetObject.
            /// </summary>
            public unsafe Com.Torvarel.Internal.Data.PublishSettings PublishSettings
            {
                [Register("getPublishSettings", "()Lcom/torvarel/internal/data/PublishSettings;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPublishSettings.()Lcom/torvarel/internal/data/PublishSettings;", this, null);
                    return GetObject<Com.Torvarel.Internal.Data.PublishSettings>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// A 64-bit value read nonvirtually from Java, with no reference to release.
            /// </summary>
            public unsafe long SecondsBeforeBatchTimeout
            {
                [Register("getSecondsBeforeBatchTimeout", "()J", "")]
                get { return _members.InstanceMethods.InvokeNonvirtualInt64Method("getSecondsBeforeBatchTimeout.()J", this, null); }
            }

            /// <summary>
            /// Wraps the returned java.io.File; a null return gives null.
            /// </summary>
            public unsafe Java.IO.File TorvarelDir
            {
                [Register("getTorvarelDir", "()Ljava/io/File;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTorvarelDir.()Ljava/io/File;", this, null);
                    return GetObject<Java.IO.File>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Static factory for the abstract Config type. Its four arguments map in order to
            /// (Application, String, String, String), and the result's local reference is consumed
            /// by GetObject.
            /// </summary>
            [Register("create", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "")]
            public static unsafe Config Create(Android.App.Application application, string accountName, string profileName, string environmentName)
            {
                // All three strings are converted before the try, so the finally block can release
                // each one.
                IntPtr nativeAccount = JNIEnv.NewString(accountName);
                IntPtr nativeProfile = JNIEnv.NewString(profileName);
                IntPtr nativeEnvironment = JNIEnv.NewString(environmentName);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[4];
                    // The Application's handle is lent, not transferred; null becomes IntPtr.Zero.
                    args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                    args[1] = new JniArgumentValue(nativeAccount);
                    args[2] = new JniArgumentValue(nativeProfile);
                    args[3] = new JniArgumentValue(nativeEnvironment);
                    var result = _members.StaticMethods.InvokeObjectMethod("create.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", args);
                    // If the Java object has no managed peer yet, the abstract Config is surfaced
                    // through its concrete invoker type.
                    return GetObject<Config>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Each string reference is deleted separately; the Application's handle is not
                    // touched because this method did not create it.
                    JNIEnv.DeleteLocalRef(nativeAccount);
                    JNIEnv.DeleteLocalRef(nativeProfile);
                    JNIEnv.DeleteLocalRef(nativeEnvironment);
                }
            }

            /// <summary>
            /// Connector for enableConsentManager, looked up by the name in the Register attribute
            /// below.
            /// </summary>
            private static Delegate GetEnableConsentManager_Ljava_lang_String_Handler()
            {
                if (cb_enableConsentManager_Ljava_lang_String_ == null)
                    cb_enableConsentManager_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_EnableConsentManager_Ljava_lang_String_));
                return cb_enableConsentManager_Ljava_lang_String_;
            }

            /// <summary>
            /// Delegates to the shared helper, with a lambda that calls the possibly overridden
            /// EnableConsentManager.
            /// </summary>
            private static IntPtr n_EnableConsentManager_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_instanceId)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_instanceId, (config, value) => config.EnableConsentManager(value));
            }

            /// <summary>
            /// Overridable; from .NET it performs a virtual Java call and returns the Config that
            /// Java returns.
            /// </summary>
            [Register("enableConsentManager", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetEnableConsentManager_Ljava_lang_String_Handler")]
            public virtual Config EnableConsentManager(string instanceId)
            {
                return InvokeStringSetter("enableConsentManager.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", instanceId);
            }

            /// <summary>
            /// Connector for the bool setter, built from a marshal delegate that takes a JNI
            /// boolean argument.
            /// </summary>
            private static Delegate GetSetCookieManagerEnabled_ZHandler()
            {
                if (cb_setCookieManagerEnabled_Z == null)
                    cb_setCookieManagerEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetCookieManagerEnabled_Z));
                return cb_setCookieManagerEnabled_Z;
            }

            /// <summary>
            /// The bool arrives as a primitive, so only the receiver needs wrapping. The returned
            /// Config becomes a new local reference for Java.
            /// </summary>
            private static IntPtr n_SetCookieManagerEnabled_Z(IntPtr jnienv, IntPtr native__this, bool isCookieManagerEnabled)
            {
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(config.SetCookieManagerEnabled(isCookieManagerEnabled));
            }

            [Register("setCookieManagerEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;", "GetSetCookieManagerEnabled_ZHandler")]
            public virtual unsafe Config SetCookieManagerEnabled(bool isCookieManagerEnabled)
            {
                // A primitive argument needs no local reference, so there is no try/finally in
                // this setter.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(isCookieManagerEnabled);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setCookieManagerEnabled.(Z)Lcom/torvarel/library/Torvarel$Config;", this, args);
                // The returned Config reference is consumed by GetObject.
                return GetObject<Config>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetSetDatasourceId_Ljava_lang_String_Handler()
            {
                if (cb_setDatasourceId_Ljava_lang_String_ == null)
                    cb_setDatasourceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetDatasourceId_Ljava_lang_String_));
                return cb_setDatasourceId_Ljava_lang_String_;
            }

            /// <summary>
            /// Same helper path as EnableConsentManager, routing the value into SetDatasourceId.
            /// </summary>
            private static IntPtr n_SetDatasourceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_dataSourceId)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_dataSourceId, (config, value) => config.SetDatasourceId(value));
            }

            [Register("setDatasourceId", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetDatasourceId_Ljava_lang_String_Handler")]
            public virtual Config SetDatasourceId(string dataSourceId)
            {
                // Shares InvokeStringSetter, so the string's local reference is created and freed
                // inside that helper.
                return InvokeStringSetter("setDatasourceId.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", dataSourceId);
            }

            private static Delegate GetSetForceOverrideLogLevel_Ljava_lang_String_Handler()
            {
                if (cb_setForceOverrideLogLevel_Ljava_lang_String_ == null)
                    cb_setForceOverrideLogLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetForceOverrideLogLevel_Ljava_lang_String_));
                return cb_setForceOverrideLogLevel_Ljava_lang_String_;
            }

            /// <summary>
            /// Routes a Java call into the managed SetForceOverrideLogLevel through the common
            /// callback helper.
            /// </summary>
            private static IntPtr n_SetForceOverrideLogLevel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_forceOverrideLogLevel)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_forceOverrideLogLevel, (config, value) => config.SetForceOverrideLogLevel(value));
            }

            [Register("setForceOverrideLogLevel", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetForceOverrideLogLevel_Ljava_lang_String_Handler")]
            public virtual Config SetForceOverrideLogLevel(string forceOverrideLogLevel)
            {
                return InvokeStringSetter("setForceOverrideLogLevel.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", forceOverrideLogLevel);
            }

            /// <summary>
            /// Connector for the long setter, using a marshal delegate with a JNI long argument.
            /// </summary>
            private static Delegate GetSetMinutesBetweenSessionId_JHandler()
            {
                if (cb_setMinutesBetweenSessionId_J == null)
                    cb_setMinutesBetweenSessionId_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_L(n_SetMinutesBetweenSessionId_J));
                return cb_setMinutesBetweenSessionId_J;
            }

            /// <summary>
            /// The long is passed through unchanged to the managed setter, which may be overridden.
            /// </summary>
            private static IntPtr n_SetMinutesBetweenSessionId_J(IntPtr jnienv, IntPtr native__this, long minutesBetweenSessionId)
            {
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(config.SetMinutesBetweenSessionId(minutesBetweenSessionId));
            }

            [Register("setMinutesBetweenSessionId", "(J)Lcom/torvarel/library/Torvarel$Config;", "GetSetMinutesBetweenSessionId_JHandler")]
            public virtual unsafe Config SetMinutesBetweenSessionId(long minutesBetweenSessionId)
            {
                // A long argument travels by value in its slot, so there is nothing to free
                // afterwards.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(minutesBetweenSessionId);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setMinutesBetweenSessionId.(J)Lcom/torvarel/library/Torvarel$Config;", this, args);
                return GetObject<Config>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetSetOverrideCollectDispatchProfile_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideCollectDispatchProfile_Ljava_lang_String_ == null)
                    cb_setOverrideCollectDispatchProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetOverrideCollectDispatchProfile_Ljava_lang_String_));
                return cb_setOverrideCollectDispatchProfile_Ljava_lang_String_;
            }

            /// <summary>
            /// Same helper-based callback for the collect dispatch profile setter.
            /// </summary>
            private static IntPtr n_SetOverrideCollectDispatchProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideDispatchProfile)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_overrideDispatchProfile, (config, value) => config.SetOverrideCollectDispatchProfile(value));
            }

            [Register("setOverrideCollectDispatchProfile", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideCollectDispatchProfile_Ljava_lang_String_Handler")]
            public virtual Config SetOverrideCollectDispatchProfile(string overrideDispatchProfile)
            {
                return InvokeStringSetter("setOverrideCollectDispatchProfile.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", overrideDispatchProfile);
            }

            private static Delegate GetSetOverrideCollectDispatchUrl_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideCollectDispatchUrl_Ljava_lang_String_ == null)
                    cb_setOverrideCollectDispatchUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetOverrideCollectDispatchUrl_Ljava_lang_String_));
                return cb_setOverrideCollectDispatchUrl_Ljava_lang_String_;
            }

            /// <summary>
            /// Routes Java calls into SetOverrideCollectDispatchUrl, which may be overridden.
            /// </summary>
            private static IntPtr n_SetOverrideCollectDispatchUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideDispatchURL)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_overrideDispatchURL, (config, value) => config.SetOverrideCollectDispatchUrl(value));
            }

            [Register("setOverrideCollectDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideCollectDispatchUrl_Ljava_lang_String_Handler")]
            public virtual Config SetOverrideCollectDispatchUrl(string overrideDispatchURL)
            {
                return InvokeStringSetter("setOverrideCollectDispatchUrl.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", overrideDispatchURL);
            }

            private static Delegate GetSetOverridePublishSettingsUrl_Ljava_lang_String_Handler()
            {
                if (cb_setOverridePublishSettingsUrl_Ljava_lang_String_ == null)
                    cb_setOverridePublishSettingsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetOverridePublishSettingsUrl_Ljava_lang_String_));
                return cb_setOverridePublishSettingsUrl_Ljava_lang_String_;
            }

            /// <summary>
            /// Callback for the publish settings URL setter, built on the same helper.
            /// </summary>
            private static IntPtr n_SetOverridePublishSettingsUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overridePublishSettingsURL)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_overridePublishSettingsURL, (config, value) => config.SetOverridePublishSettingsUrl(value));
            }

            [Register("setOverridePublishSettingsUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverridePublishSettingsUrl_Ljava_lang_String_Handler")]
            public virtual Config SetOverridePublishSettingsUrl(string overridePublishSettingsURL)
            {
                return InvokeStringSetter("setOverridePublishSettingsUrl.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", overridePublishSettingsURL);
            }

            private static Delegate GetSetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ == null)
                    cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_));
                return cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
            }

            /// <summary>
            /// Callback for the legacy dispatch URL setter; its body has the same shape as the
            /// other string callbacks.
            /// </summary>
            private static IntPtr n_SetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideS2SLegacyURL)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_overrideS2SLegacyURL, (config, value) => config.SetOverrideS2SLegacyDispatchUrl(value));
            }

            [Register("setOverrideS2SLegacyDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_Handler")]
            public virtual Config SetOverrideS2SLegacyDispatchUrl(string overrideS2SLegacyURL)
            {
                return InvokeStringSetter("setOverrideS2SLegacyDispatchUrl.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", overrideS2SLegacyURL);
            }

            private static Delegate GetSetOverrideTagManagementUrl_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideTagManagementUrl_Ljava_lang_String_ == null)
                    cb_setOverrideTagManagementUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetOverrideTagManagementUrl_Ljava_lang_String_));
                return cb_setOverrideTagManagementUrl_Ljava_lang_String_;
            }

            /// <summary>
            /// Routes Java calls into the managed SetOverrideTagManagementUrl.
            /// </summary>
            private static IntPtr n_SetOverrideTagManagementUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideTagManagementUrl)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_overrideTagManagementUrl, (config, value) => config.SetOverrideTagManagementUrl(value));
            }

            [Register("setOverrideTagManagementUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideTagManagementUrl_Ljava_lang_String_Handler")]
            public virtual Config SetOverrideTagManagementUrl(string overrideTagManagementUrl)
            {
                return InvokeStringSetter("setOverrideTagManagementUrl.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", overrideTagManagementUrl);
            }

            private static Delegate GetSetOverrideVisitorServiceDomain_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideVisitorServiceDomain_Ljava_lang_String_ == null)
                    cb_setOverrideVisitorServiceDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetOverrideVisitorServiceDomain_Ljava_lang_String_));
                return cb_setOverrideVisitorServiceDomain_Ljava_lang_String_;
            }

            /// <summary>
            /// Routes Java calls into SetOverrideVisitorServiceDomain.
            /// </summary>
            private static IntPtr n_SetOverrideVisitorServiceDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideVisitorServiceDomain)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_overrideVisitorServiceDomain, (config, value) => config.SetOverrideVisitorServiceDomain(value));
            }

            [Register("setOverrideVisitorServiceDomain", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideVisitorServiceDomain_Ljava_lang_String_Handler")]
            public virtual Config SetOverrideVisitorServiceDomain(string overrideVisitorServiceDomain)
            {
                return InvokeStringSetter("setOverrideVisitorServiceDomain.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", overrideVisitorServiceDomain);
            }

            private static Delegate GetSetOverrideVisitorServiceProfile_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideVisitorServiceProfile_Ljava_lang_String_ == null)
                    cb_setOverrideVisitorServiceProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetOverrideVisitorServiceProfile_Ljava_lang_String_));
                return cb_setOverrideVisitorServiceProfile_Ljava_lang_String_;
            }

            /// <summary>
            /// Routes Java calls into SetOverrideVisitorServiceProfile.
            /// </summary>
            private static IntPtr n_SetOverrideVisitorServiceProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideVisitorServiceProfile)
            {
                return InvokeStringSetterFromJava(jnienv, native__this, native_overrideVisitorServiceProfile, (config, value) => config.SetOverrideVisitorServiceProfile(value));
            }

            [Register("setOverrideVisitorServiceProfile", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideVisitorServiceProfile_Ljava_lang_String_Handler")]
            public virtual Config SetOverrideVisitorServiceProfile(string overrideVisitorServiceProfile)
            {
                return InvokeStringSetter("setOverrideVisitorServiceProfile.(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", overrideVisitorServiceProfile);
            }

            private static Delegate GetSetRemoteCommandEnabled_ZHandler()
            {
                if (cb_setRemoteCommandEnabled_Z == null)
                    cb_setRemoteCommandEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetRemoteCommandEnabled_Z));
                return cb_setRemoteCommandEnabled_Z;
            }

            /// <summary>
            /// Bool callback body matching n_SetCookieManagerEnabled_Z, for the remote command
            /// flag.
            /// </summary>
            private static IntPtr n_SetRemoteCommandEnabled_Z(IntPtr jnienv, IntPtr native__this, bool isRemoteCommandEnabled)
            {
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(config.SetRemoteCommandEnabled(isRemoteCommandEnabled));
            }

            [Register("setRemoteCommandEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;", "GetSetRemoteCommandEnabled_ZHandler")]
            public virtual unsafe Config SetRemoteCommandEnabled(bool isRemoteCommandEnabled)
            {
                // A primitive bool slot; no local reference is created.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(isRemoteCommandEnabled);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setRemoteCommandEnabled.(Z)Lcom/torvarel/library/Torvarel$Config;", this, args);
                return GetObject<Config>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetSetSecondsBeforeBatchTimeout_JHandler()
            {
                if (cb_setSecondsBeforeBatchTimeout_J == null)
                    cb_setSecondsBeforeBatchTimeout_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_L(n_SetSecondsBeforeBatchTimeout_J));
                return cb_setSecondsBeforeBatchTimeout_J;
            }

            /// <summary>
            /// Long callback body matching n_SetMinutesBetweenSessionId_J, for the batch timeout.
            /// </summary>
            private static IntPtr n_SetSecondsBeforeBatchTimeout_J(IntPtr jnienv, IntPtr native__this, long secondsBeforeBatchTimeout)
            {
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(config.SetSecondsBeforeBatchTimeout(secondsBeforeBatchTimeout));
            }

            [Register("setSecondsBeforeBatchTimeout", "(J)Lcom/torvarel/library/Torvarel$Config;", "GetSetSecondsBeforeBatchTimeout_JHandler")]
            public virtual unsafe Config SetSecondsBeforeBatchTimeout(long secondsBeforeBatchTimeout)
            {
                // The long value is passed by value, so no cleanup is needed.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(secondsBeforeBatchTimeout);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setSecondsBeforeBatchTimeout.(J)Lcom/torvarel/library/Torvarel$Config;", this, args);
                return GetObject<Config>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetSetVdataCollectEndpointEnabled_ZHandler()
            {
                if (cb_setVdataCollectEndpointEnabled_Z == null)
                    cb_setVdataCollectEndpointEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetVdataCollectEndpointEnabled_Z));
                return cb_setVdataCollectEndpointEnabled_Z;
            }

            /// <summary>
            /// Bool callback for the last setter; the returned Config goes back to Java as a local
            /// reference.
            /// </summary>
            private static IntPtr n_SetVdataCollectEndpointEnabled_Z(IntPtr jnienv, IntPtr native__this, bool isVdataCollectEndpointEnabled)
            {
                Config config = GetObject<Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(config.SetVdataCollectEndpointEnabled(isVdataCollectEndpointEnabled));
            }

            [Register("setVdataCollectEndpointEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;", "GetSetVdataCollectEndpointEnabled_ZHandler")]
            public virtual unsafe Config SetVdataCollectEndpointEnabled(bool isVdataCollectEndpointEnabled)
            {
                // One primitive slot, matching the "(Z)" signature.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(isVdataCollectEndpointEnabled);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setVdataCollectEndpointEnabled.(Z)Lcom/torvarel/library/Torvarel$Config;", this, args);
                // The returned Config wrapper may be an existing peer or a new ConfigInvoker.
                return GetObject<Config>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Registered under the same Java class name as Config, so the runtime can wrap a
        /// Torvarel$Config reference in a concrete type when the managed type asked for is
        /// abstract.
        /// </summary>
        [Register("com/torvarel/library/Torvarel$Config", DoNotGenerateAcw = true)]
        internal class ConfigInvoker : Config
        {
            /// <summary>
            /// Its own table, keyed to typeof(ConfigInvoker), so ManagedPeerType reports the
            /// invoker rather than Config.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/torvarel/library/Torvarel$Config", typeof(ConfigInvoker));

            /// <summary>
            /// Public so the runtime can construct it around an existing handle. The transfer value
            /// carries the same ownership meaning as in Config's constructor.
            /// </summary>
            public ConfigInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            /// <summary>
            /// Overrides Config's table with the invoker's table, so Config's calls on an invoker
            /// resolve through it.
            /// </summary>
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass is inherited from Config, while this reports ConfigInvoker as the
            /// managed type for dispatch decisions.
            /// </summary>
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }
        }
    }
}
