/*
 * Exposes a Java class and its nested abstract Config class to C# through JNI. Each member finds
 * and caches a Java class reference and a method or field ID on first use. It then turns managed
 * arguments into JNI values, calls into Java, and wraps any returned handle as a managed string,
 * list or object. Strings and Maps that are built only for a call are local references, and they
 * are deleted in a finally block. Public callers get outer instances from CreateInstance, which
 * takes a string and a Config from Config.Create, or from GetInstance. The Config setters can also
 * be entered from Java through cached delegates, so managed subclasses can override them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Torvarel.Library
{
	/// <summary>
	/// Ties this C# type to the existing Java class of that name. DoNotGenerateAcw stops the build
	/// from emitting a Java wrapper class, because the Java side already exists. The class is
	/// sealed and its only constructor is internal, so outside code obtains instances through the
	/// static factory methods below.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/library/Torvarel", DoNotGenerateAcw=true)]
	public sealed class Torvarel : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that FindClass fills through the ref argument on the
		/// first lookup. Later reads reuse it instead of searching again. Zero means the class has
		/// not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call in the outer class goes through this property.
		/// The Java class is therefore resolved once, and only when a member is first used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/library/Torvarel", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this to learn which Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass. Because the class is sealed, GetType() always equals this
		/// value for outer instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Torvarel); }
		}

		/// <summary>
		/// Wraps an existing Java object handle rather than creating a Java object. The transfer
		/// value says whether the wrapper takes over the reference, for example TransferLocalRef
		/// when a Java call returned it.
		/// </summary>
		internal Torvarel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The method ID is looked up once and cached here. Zero means it has not been resolved
		/// yet. Each getter and method below keeps its own field in the same way.
		/// </summary>
		static IntPtr id_getAccountName;
		public unsafe string AccountName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getAccountName' and count(parameter)=0]"
			[Register ("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
			get {
				if (id_getAccountName == IntPtr.Zero)
					id_getAccountName = JNIEnv.GetMethodID (class_ref, "getAccountName", "()Ljava/lang/String;");
				try {
					// The Java call returns a local reference to a java.lang.String.
					// TransferLocalRef lets GetString convert it to a managed string and free the
					// local reference, so nothing is left for the finally block.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the getter that returns a Java DataSources object instead of a string.
		/// </summary>
		static IntPtr id_getDataSources;
		public unsafe global::Com.Torvarel.Library.DataSources DataSources {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getDataSources' and count(parameter)=0]"
			[Register ("getDataSources", "()Lcom/torvarel/library/DataSources;", "GetGetDataSourcesHandler")]
			get {
				if (id_getDataSources == IntPtr.Zero)
					id_getDataSources = JNIEnv.GetMethodID (class_ref, "getDataSources", "()Lcom/torvarel/library/DataSources;");
				try {
					// GetObject wraps the returned local handle in the managed DataSources type
					// and takes over the reference, which is freed through the wrapper. It does
					// not copy the string into a new object.
					return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.DataSources> (JNIEnv.CallObjectMethod  (Handle, id_getDataSources), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as AccountName: lazy ID lookup, then an instance call on this
		/// object's Handle, then string conversion.
		/// </summary>
		static IntPtr id_getEnvironmentName;
		public unsafe string EnvironmentName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getEnvironmentName' and count(parameter)=0]"
			[Register ("getEnvironmentName", "()Ljava/lang/String;", "GetGetEnvironmentNameHandler")]
			get {
				if (id_getEnvironmentName == IntPtr.Zero)
					id_getEnvironmentName = JNIEnv.GetMethodID (class_ref, "getEnvironmentName", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnvironmentName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Another instance string getter. The ID is resolved against the outer class, not Config,
		/// even though Config has a getter of the same name and signature.
		/// </summary>
		static IntPtr id_getProfileName;
		public unsafe string ProfileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getProfileName' and count(parameter)=0]"
			[Register ("getProfileName", "()Ljava/lang/String;", "GetGetProfileNameHandler")]
			get {
				if (id_getProfileName == IntPtr.Zero)
					id_getProfileName = JNIEnv.GetMethodID (class_ref, "getProfileName", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProfileName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The parameter is already a Java-backed wrapper, so no temporary local reference is made
		/// and nothing needs deleting afterwards.
		/// </summary>
		static IntPtr id_addRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='addRemoteCommand' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.tagbridge.RemoteCommand']]"
		[Register ("addRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", "")]
		public unsafe void AddRemoteCommand (global::Com.Torvarel.Internal.Tagbridge.RemoteCommand p0)
		{
			if (id_addRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_ == IntPtr.Zero)
				id_addRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_ = JNIEnv.GetMethodID (class_ref, "addRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V");
			try {
				// The JValue array lives on the stack for the length of the call only. JNI reads
				// it during CallVoidMethod and does not keep it.
				JValue* __args = stackalloc JValue [1];
				// JValue takes the wrapper's existing Java handle directly, unlike the string
				// arguments elsewhere, which need a new Java string each.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_addRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for the factory that builds an outer instance from a string and
		/// a Config.
		/// </summary>
		static IntPtr id_createInstance_Ljava_lang_String_Lcom_torvarel_library_Torvarel_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='createInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvarel.library.Torvarel.Config']]"
		[Register ("createInstance", "(Ljava/lang/String;Lcom/torvarel/library/Torvarel$Config;)Lcom/torvarel/library/Torvarel;", "")]
		public static unsafe global::Com.Torvarel.Library.Torvarel CreateInstance (string p0, global::Com.Torvarel.Library.Torvarel.Config p1)
		{
			if (id_createInstance_Ljava_lang_String_Lcom_torvarel_library_Torvarel_Config_ == IntPtr.Zero)
				id_createInstance_Ljava_lang_String_Lcom_torvarel_library_Torvarel_Config_ = JNIEnv.GetStaticMethodID (class_ref, "createInstance", "(Ljava/lang/String;Lcom/torvarel/library/Torvarel$Config;)Lcom/torvarel/library/Torvarel;");
			// Builds a Java string as a local reference before the try, so that the finally block
			// can always delete it after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// This is a static call made on the class reference, not on an instance Handle.
				// The returned local handle is wrapped as a managed instance, with the reference
				// owned by the wrapper.
				global::Com.Torvarel.Library.Torvarel __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createInstance_Ljava_lang_String_Lcom_torvarel_library_Torvarel_Config_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Local references count against a limited per-thread JNI table. The string is
				// freed here even if the Java call throws, and the returned value has already been
				// wrapped by this point.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static ID for the static method that takes a single string and returns nothing.
		/// </summary>
		static IntPtr id_destroyInstance_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='destroyInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("destroyInstance", "(Ljava/lang/String;)V", "")]
		public static unsafe void DestroyInstance (string p0)
		{
			if (id_destroyInstance_Ljava_lang_String_ == IntPtr.Zero)
				id_destroyInstance_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "destroyInstance", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// This is a static void call, so no handle comes back and only the argument string
				// needs freeing.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_destroyInstance_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static ID for the lookup that returns an outer instance for a string argument.
		/// </summary>
		static IntPtr id_getInstance_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInstance", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel;", "")]
		public static unsafe global::Com.Torvarel.Library.Torvarel GetInstance (string p0)
		{
			if (id_getInstance_Ljava_lang_String_ == IntPtr.Zero)
				id_getInstance_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The wrapping works the same way as in CreateInstance. This method only calls
				// Java's getInstance; it does not create anything itself.
				global::Com.Torvarel.Library.Torvarel __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached instance ID for the method that takes one string.
		/// </summary>
		static IntPtr id_joinTrace_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='joinTrace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("joinTrace", "(Ljava/lang/String;)V", "")]
		public unsafe void JoinTrace (string p0)
		{
			if (id_joinTrace_Ljava_lang_String_ == IntPtr.Zero)
				id_joinTrace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "joinTrace", "(Ljava/lang/String;)V");
			// The string is converted before the try, the same way the static methods do it. The
			// finally block below releases it after the instance call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The call goes to this wrapper's own Java object through Handle, not through the
				// class reference.
				JNIEnv.CallVoidMethod  (Handle, id_joinTrace_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the instance method that takes no arguments.
		/// </summary>
		static IntPtr id_leaveTrace;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='leaveTrace' and count(parameter)=0]"
		[Register ("leaveTrace", "()V", "")]
		public unsafe void LeaveTrace ()
		{
			if (id_leaveTrace == IntPtr.Zero)
				id_leaveTrace = JNIEnv.GetMethodID (class_ref, "leaveTrace", "()V");
			try {
				// This overload takes no argument array, because the Java method has no
				// parameters.
				JNIEnv.CallVoidMethod  (Handle, id_leaveTrace);
			} finally {
			}
		}

		/// <summary>
		/// Mirrors AddRemoteCommand, passing the same kind of wrapper handle straight through
		/// without any conversion.
		/// </summary>
		static IntPtr id_removeRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='removeRemoteCommand' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.tagbridge.RemoteCommand']]"
		[Register ("removeRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", "")]
		public unsafe void RemoveRemoteCommand (global::Com.Torvarel.Internal.Tagbridge.RemoteCommand p0)
		{
			if (id_removeRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_ == IntPtr.Zero)
				id_removeRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_ = JNIEnv.GetMethodID (class_ref, "removeRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_removeRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the method that takes one java.util.Map.
		/// </summary>
		static IntPtr id_track_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='track' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("track", "(Ljava/util/Map;)V", "")]
		public unsafe void Track (global::System.Collections.Generic.IDictionary<string, object> p0)
		{
			if (id_track_Ljava_util_Map_ == IntPtr.Zero)
				id_track_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "track", "(Ljava/util/Map;)V");
			// Copies the managed dictionary into a Java Map and returns it as a local reference.
			// Values of type object are converted by the JavaDictionary helper. The Java side sees
			// this Map, not the C# dictionary.
			IntPtr native_p0 = JavaDictionary<string, object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java receives the Map's handle. Later changes to the C# dictionary are not
				// reflected in it.
				JNIEnv.CallVoidMethod  (Handle, id_track_Ljava_util_Map_, __args);
			} finally {
				// Frees the temporary Map's local reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the method that takes a string and a Map.
		/// </summary>
		static IntPtr id_trackEvent_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='trackEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("trackEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void TrackEvent (string p0, global::System.Collections.Generic.IDictionary<string, object> p1)
		{
			if (id_trackEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_trackEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The string and the Map are two separate local references. Both are released in the
			// finally block, in the order they were created.
			IntPtr native_p1 = JavaDictionary<string, object>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_trackEvent_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				// Both temporary references are deleted here. Without this, repeated calls from a
				// long-running native frame would fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// This has the same shape as TrackEvent but its own cached ID, because the Java method
		/// name differs.
		/// </summary>
		static IntPtr id_trackView_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='trackView' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("trackView", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void TrackView (string p0, global::System.Collections.Generic.IDictionary<string, object> p1)
		{
			if (id_trackView_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_trackView_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackView", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// This conversion follows the TrackEvent method. The Map is rebuilt from the
			// dictionary on every call.
			IntPtr native_p1 = JavaDictionary<string, object>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_trackView_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Binds the nested Java class, written with $ in JNI form. Being abstract, it can only be
		/// built from Java handles, through Create, the setters, or a managed subclass.
		/// </summary>
		[global::Android.Runtime.Register ("com/torvarel/library/Torvarel$Config", DoNotGenerateAcw=true)]
		public abstract class Config : global::Java.Lang.Object {
			/// <summary>
			/// A compile-time C# constant. Reading it never touches Java, unlike the static string
			/// properties below, which call into Java on each access.
			/// </summary>
			[global::Android.Runtime.Register ("DEFAULT_IS_REMOTE_COMMAND_ENABLED")]
			protected const bool DefaultIsRemoteCommandEnabled = true;

			/// <summary>
			/// Cached field ID for the static string field. Zero means it has not been looked up
			/// yet.
			/// </summary>
			static IntPtr DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL_jfieldId;

			[global::Android.Runtime.Register ("DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL")]
			protected static unsafe string DefaultOverrideCollectDispatchUrl {
				get {
					// class_ref here resolves to Config's own class_ref, which hides the outer
					// one. The field is therefore looked up on the nested class.
					if (DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL_jfieldId == IntPtr.Zero)
						DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL", "Ljava/lang/String;");
					// Reads the static field on every access, with no caching of the value, so a
					// change made on the Java side shows up on the next read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL_jfieldId);
					// Converts the returned local string reference and frees it. The ownership
					// handling is the same as in the string getters.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for the second static string field. It is read the same way as
			/// DefaultOverrideCollectDispatchUrl.
			/// </summary>
			static IntPtr DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL_jfieldId;

			[global::Android.Runtime.Register ("DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL")]
			protected static unsafe string DefaultOverridePublishSettingsUrl {
				get {
					if (DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL_jfieldId == IntPtr.Zero)
						DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for the third static string field, again read fresh from Java on
			/// each access.
			/// </summary>
			static IntPtr DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL_jfieldId;

			[global::Android.Runtime.Register ("DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL")]
			protected static unsafe string DefaultOverrideTagManagementUrl {
				get {
					if (DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL_jfieldId == IntPtr.Zero)
						DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Config keeps its own Java class reference, separate from the outer class's field
			/// with the same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every Config member resolves its IDs against this class, including the non-virtual
			/// dispatch in the setters.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/torvarel/library/Torvarel$Config", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the setters as the class whose implementation is called non-virtually when a
			/// managed subclass is involved.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Setters compare GetType() with this. Config instances match only through
			/// ConfigInvoker, which overrides it. A user subclass differs and takes the non-virtual
			/// path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Config); }
			}

			/// <summary>
			/// Protected, so managed subclasses can wrap an existing Java Config handle. New Config
			/// objects come from Create.
			/// </summary>
			protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// This field is separate from the outer class's id_getAccountName, because IDs are
			/// resolved per class.
			/// </summary>
			static IntPtr id_getAccountName;
			public unsafe string AccountName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getAccountName' and count(parameter)=0]"
				[Register ("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
				get {
					if (id_getAccountName == IntPtr.Zero)
						id_getAccountName = JNIEnv.GetMethodID (class_ref, "getAccountName", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountName), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the getter that returns the Android Application held by this Config.
			/// </summary>
			static IntPtr id_getApplication;
			public unsafe global::Android.App.Application Application {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getApplication' and count(parameter)=0]"
				[Register ("getApplication", "()Landroid/app/Application;", "GetGetApplicationHandler")]
				get {
					if (id_getApplication == IntPtr.Zero)
						id_getApplication = JNIEnv.GetMethodID (class_ref, "getApplication", "()Landroid/app/Application;");
					try {
						// Wraps the returned handle as the platform Application type, taking over
						// the local reference.
						return global::Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallObjectMethod  (Handle, id_getApplication), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for a string getter. It is an instance method, unlike the static DEFAULT_
			/// fields above.
			/// </summary>
			static IntPtr id_getDefaultTagManagementUrl;
			public unsafe string DefaultTagManagementUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getDefaultTagManagementUrl' and count(parameter)=0]"
				[Register ("getDefaultTagManagementUrl", "()Ljava/lang/String;", "GetGetDefaultTagManagementUrlHandler")]
				get {
					if (id_getDefaultTagManagementUrl == IntPtr.Zero)
						id_getDefaultTagManagementUrl = JNIEnv.GetMethodID (class_ref, "getDefaultTagManagementUrl", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultTagManagementUrl), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the getter that returns a java.util.List of DispatchValidator.
			/// </summary>
			static IntPtr id_getDispatchValidators;
			public unsafe global::System.Collections.Generic.IList<global::Com.Torvarel.Library.DispatchValidator> DispatchValidators {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getDispatchValidators' and count(parameter)=0]"
				[Register ("getDispatchValidators", "()Ljava/util/List;", "GetGetDispatchValidatorsHandler")]
				get {
					if (id_getDispatchValidators == IntPtr.Zero)
						id_getDispatchValidators = JNIEnv.GetMethodID (class_ref, "getDispatchValidators", "()Ljava/util/List;");
					try {
						// JavaList wraps the returned List handle as an IList. Its elements are
						// turned into DispatchValidator wrappers when they are read.
						return JavaList<global::Com.Torvarel.Library.DispatchValidator>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDispatchValidators), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// An instance string getter that reads from this Config. It is separate from the outer
			/// instance's EnvironmentName getter.
			/// </summary>
			static IntPtr id_getEnvironmentName;
			public unsafe string EnvironmentName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getEnvironmentName' and count(parameter)=0]"
				[Register ("getEnvironmentName", "()Ljava/lang/String;", "GetGetEnvironmentNameHandler")]
				get {
					if (id_getEnvironmentName == IntPtr.Zero)
						id_getEnvironmentName = JNIEnv.GetMethodID (class_ref, "getEnvironmentName", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnvironmentName), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the getter that returns a list of event listeners.
			/// </summary>
			static IntPtr id_getEventListeners;
			public unsafe global::System.Collections.Generic.IList<global::Java.Util.IEventListener> EventListeners {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getEventListeners' and count(parameter)=0]"
				[Register ("getEventListeners", "()Ljava/util/List;", "GetGetEventListenersHandler")]
				get {
					if (id_getEventListeners == IntPtr.Zero)
						id_getEventListeners = JNIEnv.GetMethodID (class_ref, "getEventListeners", "()Ljava/util/List;");
					try {
						// The handling is the same as for DispatchValidators. The element type is
						// the platform's IEventListener interface.
						return JavaList<global::Java.Util.IEventListener>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEventListeners), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the boolean getter. Its JNI signature ends in Z.
			/// </summary>
			static IntPtr id_isRemoteCommandEnabled;
			public unsafe bool IsRemoteCommandEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='isRemoteCommandEnabled' and count(parameter)=0]"
				[Register ("isRemoteCommandEnabled", "()Z", "GetIsRemoteCommandEnabledHandler")]
				get {
					if (id_isRemoteCommandEnabled == IntPtr.Zero)
						id_isRemoteCommandEnabled = JNIEnv.GetMethodID (class_ref, "isRemoteCommandEnabled", "()Z");
					try {
						// A primitive boolean comes back directly, so there is no reference to
						// convert or free.
						return JNIEnv.CallBooleanMethod  (Handle, id_isRemoteCommandEnabled);
					} finally {
					}
				}
			}

			/// <summary>
			/// An instance getter that reads the value the matching setter below writes. The
			/// property is read-only in C#, so changes go through that setter.
			/// </summary>
			static IntPtr id_getOverrideCollectDispatchUrl;
			public unsafe string OverrideCollectDispatchUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getOverrideCollectDispatchUrl' and count(parameter)=0]"
				[Register ("getOverrideCollectDispatchUrl", "()Ljava/lang/String;", "GetGetOverrideCollectDispatchUrlHandler")]
				get {
					if (id_getOverrideCollectDispatchUrl == IntPtr.Zero)
						id_getOverrideCollectDispatchUrl = JNIEnv.GetMethodID (class_ref, "getOverrideCollectDispatchUrl", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverrideCollectDispatchUrl), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Read-only getter. The value is changed through SetOverridePublishSettingsUrl.
			/// </summary>
			static IntPtr id_getOverridePublishSettingsUrl;
			public unsafe string OverridePublishSettingsUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getOverridePublishSettingsUrl' and count(parameter)=0]"
				[Register ("getOverridePublishSettingsUrl", "()Ljava/lang/String;", "GetGetOverridePublishSettingsUrlHandler")]
				get {
					if (id_getOverridePublishSettingsUrl == IntPtr.Zero)
						id_getOverridePublishSettingsUrl = JNIEnv.GetMethodID (class_ref, "getOverridePublishSettingsUrl", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverridePublishSettingsUrl), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Read-only getter. The value is changed through SetOverrideS2SLegacyDispatchUrl.
			/// </summary>
			static IntPtr id_getOverrideS2SLegacyDispatchUrl;
			public unsafe string OverrideS2SLegacyDispatchUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getOverrideS2SLegacyDispatchUrl' and count(parameter)=0]"
				[Register ("getOverrideS2SLegacyDispatchUrl", "()Ljava/lang/String;", "GetGetOverrideS2SLegacyDispatchUrlHandler")]
				get {
					if (id_getOverrideS2SLegacyDispatchUrl == IntPtr.Zero)
						id_getOverrideS2SLegacyDispatchUrl = JNIEnv.GetMethodID (class_ref, "getOverrideS2SLegacyDispatchUrl", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverrideS2SLegacyDispatchUrl), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Read-only getter. The value is changed through SetOverrideTagManagementUrl.
			/// </summary>
			static IntPtr id_getOverrideTagManagementUrl;
			public unsafe string OverrideTagManagementUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getOverrideTagManagementUrl' and count(parameter)=0]"
				[Register ("getOverrideTagManagementUrl", "()Ljava/lang/String;", "GetGetOverrideTagManagementUrlHandler")]
				get {
					if (id_getOverrideTagManagementUrl == IntPtr.Zero)
						id_getOverrideTagManagementUrl = JNIEnv.GetMethodID (class_ref, "getOverrideTagManagementUrl", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverrideTagManagementUrl), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Config's own instance getter for the profile name string.
			/// </summary>
			static IntPtr id_getProfileName;
			public unsafe string ProfileName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getProfileName' and count(parameter)=0]"
				[Register ("getProfileName", "()Ljava/lang/String;", "GetGetProfileNameHandler")]
				get {
					if (id_getProfileName == IntPtr.Zero)
						id_getProfileName = JNIEnv.GetMethodID (class_ref, "getProfileName", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProfileName), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the getter that returns a PublishSettings object.
			/// </summary>
			static IntPtr id_getPublishSettings;
			public unsafe global::Com.Torvarel.Internal.Data.PublishSettings PublishSettings {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getPublishSettings' and count(parameter)=0]"
				[Register ("getPublishSettings", "()Lcom/torvarel/internal/data/PublishSettings;", "GetGetPublishSettingsHandler")]
				get {
					if (id_getPublishSettings == IntPtr.Zero)
						id_getPublishSettings = JNIEnv.GetMethodID (class_ref, "getPublishSettings", "()Lcom/torvarel/internal/data/PublishSettings;");
					try {
						// Wraps the returned handle in the managed PublishSettings type and takes
						// over the reference.
						return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.PublishSettings> (JNIEnv.CallObjectMethod  (Handle, id_getPublishSettings), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the getter that returns a java.io.File.
			/// </summary>
			static IntPtr id_getTorvarelDir;
			public unsafe global::Java.IO.File TorvarelDir {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getTorvarelDir' and count(parameter)=0]"
				[Register ("getTorvarelDir", "()Ljava/io/File;", "GetGetTorvarelDirHandler")]
				get {
					if (id_getTorvarelDir == IntPtr.Zero)
						id_getTorvarelDir = JNIEnv.GetMethodID (class_ref, "getTorvarelDir", "()Ljava/io/File;");
					try {
						// Returns the Java File wrapper. It is not converted to a .NET path
						// string.
						return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getTorvarelDir), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached static ID for the four-argument factory that builds a Config.
			/// </summary>
			static IntPtr id_create_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
			[Register ("create", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "")]
			public static unsafe global::Com.Torvarel.Library.Torvarel.Config Create (global::Android.App.Application p0, string p1, string p2, string p3)
			{
				if (id_create_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_create_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				// Only the three strings need temporary Java copies. Each is created before the
				// try so that the finally block always releases all three.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				try {
					JValue* __args = stackalloc JValue [4];
					// The Application is already a Java object, so its handle goes in as is and is
					// not freed here.
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (native_p3);
					// Config is abstract, so GetObject has to build a concrete wrapper for the
					// returned handle. ConfigInvoker below supplies one.
					global::Com.Torvarel.Library.Torvarel.Config __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// All three temporary strings are freed here, even if the Java factory throws.
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}

			/// <summary>
			/// Caches the delegate that Java uses to call the managed override. Null means it has
			/// not been created yet.
			/// </summary>
			static Delegate cb_setOverrideCollectDispatchUrl_Ljava_lang_String_;
			/// <summary>
			/// The Register attribute on SetOverrideCollectDispatchUrl names this method. It builds
			/// the delegate once and then hands back the same cached instance.
			/// </summary>
			static Delegate GetSetOverrideCollectDispatchUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setOverrideCollectDispatchUrl_Ljava_lang_String_ == null)
					cb_setOverrideCollectDispatchUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOverrideCollectDispatchUrl_Ljava_lang_String_);
				return cb_setOverrideCollectDispatchUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls this method on an object backed by a managed subclass.
			/// It converts the handles, dispatches virtually in C#, and converts the result back.
			/// </summary>
			static IntPtr n_SetOverrideCollectDispatchUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because the JNI caller still owns native__this. The lookup
				// returns the managed peer so that overrides run.
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument string stays owned by the caller. The managed copy is made without
				// deleting the reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// This is a virtual call, so a subclass override runs here rather than the Java
				// implementation.
				global::Com.Torvarel.Library.Torvarel.Config __ret = __this.SetOverrideCollectDispatchUrl (p0);
				// Returns a new local reference to the resulting Config's Java object, which JNI
				// hands back to the Java caller.
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Cached ID used only when the instance is a plain Config wrapper and takes the
			/// virtual path.
			/// </summary>
			static IntPtr id_setOverrideCollectDispatchUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setOverrideCollectDispatchUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOverrideCollectDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideCollectDispatchUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetOverrideCollectDispatchUrl (string p0)
			{
				// The cached ID is found on Config's class. The non-virtual branch does its own
				// lookup against ThresholdClass.
				if (id_setOverrideCollectDispatchUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverrideCollectDispatchUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverrideCollectDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// For ConfigInvoker the types match, so a normal virtual Java call is made.
					// For a subclass, say MyConfig, GetType() is MyConfig and ThresholdType is
					// Config. The call then goes non-virtually to Java Config's method, so it does
					// not loop back into this override through n_SetOverrideCollectDispatchUrl.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod (Handle, id_setOverrideCollectDispatchUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverrideCollectDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls into the managed SetOverridePublishSettingsUrl.
			/// </summary>
			static Delegate cb_setOverridePublishSettingsUrl_Ljava_lang_String_;
			static Delegate GetSetOverridePublishSettingsUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setOverridePublishSettingsUrl_Ljava_lang_String_ == null)
					cb_setOverridePublishSettingsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOverridePublishSettingsUrl_Ljava_lang_String_);
				return cb_setOverridePublishSettingsUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Same handle flow as the collect dispatch callback: wrap this without ownership, copy
			/// the string, call the virtual method, return a new local reference.
			/// </summary>
			static IntPtr n_SetOverridePublishSettingsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Torvarel.Library.Torvarel.Config __ret = __this.SetOverridePublishSettingsUrl (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Cached ID for the virtual-call branch of SetOverridePublishSettingsUrl.
			/// </summary>
			static IntPtr id_setOverridePublishSettingsUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setOverridePublishSettingsUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOverridePublishSettingsUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverridePublishSettingsUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetOverridePublishSettingsUrl (string p0)
			{
				if (id_setOverridePublishSettingsUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverridePublishSettingsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverridePublishSettingsUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// Same split as above. Only the exact wrapper type makes a virtual Java call,
					// and subclasses call Config's Java method directly to avoid re-entering their
					// override.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod (Handle, id_setOverridePublishSettingsUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverridePublishSettingsUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the callback for SetOverrideS2SLegacyDispatchUrl.
			/// </summary>
			static Delegate cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
			static Delegate GetSetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ == null)
					cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_);
				return cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed bridge that lets a subclass override of this setter run when Java
			/// calls it.
			/// </summary>
			static IntPtr n_SetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Torvarel.Library.Torvarel.Config __ret = __this.SetOverrideS2SLegacyDispatchUrl (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Cached ID for this setter's virtual-call branch.
			/// </summary>
			static IntPtr id_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setOverrideS2SLegacyDispatchUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOverrideS2SLegacyDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetOverrideS2SLegacyDispatchUrl (string p0)
			{
				if (id_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverrideS2SLegacyDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// The non-virtual branch looks up the method ID again on each call, because it
					// does not use the cached field.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod (Handle, id_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverrideS2SLegacyDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the callback for SetOverrideTagManagementUrl.
			/// </summary>
			static Delegate cb_setOverrideTagManagementUrl_Ljava_lang_String_;
			static Delegate GetSetOverrideTagManagementUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setOverrideTagManagementUrl_Ljava_lang_String_ == null)
					cb_setOverrideTagManagementUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOverrideTagManagementUrl_Ljava_lang_String_);
				return cb_setOverrideTagManagementUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts JNI handles to managed values, calls the possibly overridden setter, and
			/// returns the chained Config as a local reference.
			/// </summary>
			static IntPtr n_SetOverrideTagManagementUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Torvarel.Library.Torvarel.Config __ret = __this.SetOverrideTagManagementUrl (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Cached ID for this setter's virtual-call branch.
			/// </summary>
			static IntPtr id_setOverrideTagManagementUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setOverrideTagManagementUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOverrideTagManagementUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideTagManagementUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetOverrideTagManagementUrl (string p0)
			{
				if (id_setOverrideTagManagementUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverrideTagManagementUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverrideTagManagementUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// ConfigInvoker instances take the first branch. Any managed subclass takes
					// the second, which reaches Java Config's own implementation.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod (Handle, id_setOverrideTagManagementUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverrideTagManagementUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the boolean setter's callback. Its delegate type carries a bool
			/// instead of a string handle.
			/// </summary>
			static Delegate cb_setRemoteCommandEnabled_Z;
			static Delegate GetSetRemoteCommandEnabled_ZHandler ()
			{
				if (cb_setRemoteCommandEnabled_Z == null)
					cb_setRemoteCommandEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRemoteCommandEnabled_Z);
				return cb_setRemoteCommandEnabled_Z;
			}

			/// <summary>
			/// The boolean arrives as a plain value, so only the this handle needs converting.
			/// </summary>
			static IntPtr n_SetRemoteCommandEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned Config is converted straight to a new local reference for the Java
				// caller.
				return JNIEnv.ToLocalJniHandle (__this.SetRemoteCommandEnabled (p0));
			}

			/// <summary>
			/// Cached ID for SetRemoteCommandEnabled, whose JNI signature takes Z, a Java boolean.
			/// </summary>
			static IntPtr id_setRemoteCommandEnabled_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setRemoteCommandEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRemoteCommandEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;", "GetSetRemoteCommandEnabled_ZHandler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetRemoteCommandEnabled (bool p0)
			{
				if (id_setRemoteCommandEnabled_Z == IntPtr.Zero)
					id_setRemoteCommandEnabled_Z = JNIEnv.GetMethodID (class_ref, "setRemoteCommandEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The boolean goes straight into the JValue, so no temporary reference is
					// created.
					__args [0] = new JValue (p0);
					// Same dispatch rule as the string setters. It returns from inside each branch
					// instead of through a local variable.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setRemoteCommandEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRemoteCommandEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("com/torvarel/library/Torvarel$Config", DoNotGenerateAcw=true)]
		internal class ConfigInvoker : Config {

			/// <summary>
			/// Passes the handle and ownership straight through to Config's protected constructor.
			/// </summary>
			public ConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning its own type makes GetType() equal ThresholdType for invoker instances, so
			/// the setters make normal virtual Java calls for them.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ConfigInvoker); }
			}
		}
		
	}
}
