/*
 * Wraps a Java settings object for managed code. Instances are built on the Java side by the two
 * static From overloads, one taking a string and one taking an org.json JSONObject. Each property
 * then reads a setting by calling the matching Java getter through JNI on the object behind
 * Handle. The class handle and every method ID are looked up on first use and kept in static
 * fields, so later calls skip the lookup. Ten key-name strings are carried over as C# const
 * values, which are copied into calling assemblies at build time. The nested
 * DisabledLibraryException wraps a Java exception class and can also be created from managed code.
 */
using System;
using Android.Runtime;
using Org.Json;

namespace Com.Torvarel.Internal.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']"
	[global::Android.Runtime.Register ("com/torvarel/internal/data/PublishSettings", DoNotGenerateAcw=true)]
	public sealed class PublishSettings : global::Java.Lang.Object {
		/// <java-name>
		/// KEY_BATTERY_SAVER
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_BATTERY_SAVER")]
		public const string KeyBatterySaver = (string) "battery_saver";
		/// <java-name>
		/// KEY_COLLECT_ENABLED
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_COLLECT_ENABLED")]
		public const string KeyCollectEnabled = (string) "enable_collect";
		/// <java-name>
		/// KEY_DISPATCH_EXPIRATION
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_DISPATCH_EXPIRATION")]
		public const string KeyDispatchExpiration = (string) "dispatch_expiration";
		/// <java-name>
		/// KEY_EVENT_BATCH_SIZE
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_EVENT_BATCH_SIZE")]
		public const string KeyEventBatchSize = (string) "event_batch_size";
		/// <java-name>
		/// KEY_MINUTES_BETWEEN_REFRESH
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_MINUTES_BETWEEN_REFRESH")]
		public const string KeyMinutesBetweenRefresh = (string) "minutes_between_refresh";
		/// <java-name>
		/// KEY_OFFLINE_DISPATCH_LIMIT
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_OFFLINE_DISPATCH_LIMIT")]
		public const string KeyOfflineDispatchLimit = (string) "offline_dispatch_limit";
		/// <java-name>
		/// KEY_OVERRIDE_LOG
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_OVERRIDE_LOG")]
		public const string KeyOverrideLog = (string) "override_log";
		/// <java-name>
		/// KEY_S2S_LEGACY_ENABLED
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_S2S_LEGACY_ENABLED")]
		public const string KeyS2sLegacyEnabled = (string) "enable_s2s_legacy";
		/// <java-name>
		/// KEY_TAG_MANAGEMENT_ENABLED
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_TAG_MANAGEMENT_ENABLED")]
		public const string KeyTagManagementEnabled = (string) "enable_tag_management";
		/// <java-name>
		/// KEY_WIFI_ONLY_SENDING
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_WIFI_ONLY_SENDING")]
		public const string KeyWifiOnlySending = (string) "wifi_only_sending";

		/// <summary>
		/// Storage that FindClass fills through its ref argument on the first class_ref read. It
		/// stays zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass with the cache field, so the Java class is looked up
		/// only while java_class_handle is still zero. Every method ID lookup and static call below
		/// uses this handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/internal/data/PublishSettings", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PublishSettings); }
		}

		/// <summary>
		/// The only constructor adopts an existing Java reference, and transfer decides whether
		/// this peer takes ownership of it. Because it is internal, code outside the assembly gets
		/// instances through From.
		/// </summary>
		internal PublishSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each getter keeps its method ID in a static field, which works because the class is
		/// sealed and every instance shares one Java class. The signature ()F means no arguments
		/// and a float result.
		/// </summary>
		static IntPtr id_getDispatchExpiration;
		public float DispatchExpiration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getDispatchExpiration' and count(parameter)=0]"
			[Register ("getDispatchExpiration", "()F", "GetGetDispatchExpirationHandler")]
			get {
				if (id_getDispatchExpiration == IntPtr.Zero)
					id_getDispatchExpiration = JNIEnv.GetMethodID (class_ref, "getDispatchExpiration", "()F");
				try {
					return JNIEnv.CallFloatMethod (Handle, id_getDispatchExpiration);
				} finally {
				}
			}
		}

		static IntPtr id_getEventBatchSize;
		public int EventBatchSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getEventBatchSize' and count(parameter)=0]"
			[Register ("getEventBatchSize", "()I", "GetGetEventBatchSizeHandler")]
			get {
				if (id_getEventBatchSize == IntPtr.Zero)
					id_getEventBatchSize = JNIEnv.GetMethodID (class_ref, "getEventBatchSize", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getEventBatchSize);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean settings use the ()Z signature and CallBooleanMethod. Their Java method names
		/// start with is rather than get.
		/// </summary>
		static IntPtr id_isBatterySaver;
		public bool IsBatterySaver {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isBatterySaver' and count(parameter)=0]"
			[Register ("isBatterySaver", "()Z", "GetIsBatterySaverHandler")]
			get {
				if (id_isBatterySaver == IntPtr.Zero)
					id_isBatterySaver = JNIEnv.GetMethodID (class_ref, "isBatterySaver", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isBatterySaver);
				} finally {
				}
			}
		}

		static IntPtr id_isCollectEnabled;
		public bool IsCollectEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isCollectEnabled' and count(parameter)=0]"
			[Register ("isCollectEnabled", "()Z", "GetIsCollectEnabledHandler")]
			get {
				if (id_isCollectEnabled == IntPtr.Zero)
					id_isCollectEnabled = JNIEnv.GetMethodID (class_ref, "isCollectEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isCollectEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_isS2SLegacyEnabled;
		public bool IsS2SLegacyEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isS2SLegacyEnabled' and count(parameter)=0]"
			[Register ("isS2SLegacyEnabled", "()Z", "GetIsS2SLegacyEnabledHandler")]
			get {
				if (id_isS2SLegacyEnabled == IntPtr.Zero)
					id_isS2SLegacyEnabled = JNIEnv.GetMethodID (class_ref, "isS2SLegacyEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isS2SLegacyEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_isTagManagementEnabled;
		public bool IsTagManagementEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isTagManagementEnabled' and count(parameter)=0]"
			[Register ("isTagManagementEnabled", "()Z", "GetIsTagManagementEnabledHandler")]
			get {
				if (id_isTagManagementEnabled == IntPtr.Zero)
					id_isTagManagementEnabled = JNIEnv.GetMethodID (class_ref, "isTagManagementEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isTagManagementEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_isWifiOnlySending;
		public bool IsWifiOnlySending {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isWifiOnlySending' and count(parameter)=0]"
			[Register ("isWifiOnlySending", "()Z", "GetIsWifiOnlySendingHandler")]
			get {
				if (id_isWifiOnlySending == IntPtr.Zero)
					id_isWifiOnlySending = JNIEnv.GetMethodID (class_ref, "isWifiOnlySending", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isWifiOnlySending);
				} finally {
				}
			}
		}

		static IntPtr id_getMinutesBetweenRefresh;
		public float MinutesBetweenRefresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getMinutesBetweenRefresh' and count(parameter)=0]"
			[Register ("getMinutesBetweenRefresh", "()F", "GetGetMinutesBetweenRefreshHandler")]
			get {
				if (id_getMinutesBetweenRefresh == IntPtr.Zero)
					id_getMinutesBetweenRefresh = JNIEnv.GetMethodID (class_ref, "getMinutesBetweenRefresh", "()F");
				try {
					return JNIEnv.CallFloatMethod (Handle, id_getMinutesBetweenRefresh);
				} finally {
				}
			}
		}

		static IntPtr id_getOfflineDispatchLimit;
		/// <summary>
		/// Like EventBatchSize, this returns the Java int unchanged, with no range check on the
		/// managed side.
		/// </summary>
		public int OfflineDispatchLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getOfflineDispatchLimit' and count(parameter)=0]"
			[Register ("getOfflineDispatchLimit", "()I", "GetGetOfflineDispatchLimitHandler")]
			get {
				if (id_getOfflineDispatchLimit == IntPtr.Zero)
					id_getOfflineDispatchLimit = JNIEnv.GetMethodID (class_ref, "getOfflineDispatchLimit", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getOfflineDispatchLimit);
				} finally {
				}
			}
		}

		static IntPtr id_getOverrideLog;
		public string OverrideLog {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getOverrideLog' and count(parameter)=0]"
			[Register ("getOverrideLog", "()Ljava/lang/String;", "GetGetOverrideLogHandler")]
			get {
				if (id_getOverrideLog == IntPtr.Zero)
					id_getOverrideLog = JNIEnv.GetMethodID (class_ref, "getOverrideLog", "()Ljava/lang/String;");
				try {
					// CallObjectMethod yields a local reference to a Java String. GetString turns
					// it into a managed string and, because of TransferLocalRef, frees that
					// reference afterwards.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverrideLog), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getSource;
		public string Source {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getSource' and count(parameter)=0]"
			[Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler")]
			get {
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()Ljava/lang/String;");
				try {
					// Same string conversion as OverrideLog. None of the ten key constants above
					// corresponds to this getter.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_from_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("from", "(Ljava/lang/String;)Lcom/torvarel/internal/data/PublishSettings;", "")]
		public static unsafe global::Com.Torvarel.Internal.Data.PublishSettings From (string p0)
		{
			// from is a static Java method, so its ID comes from GetStaticMethodID and the call
			// below goes to the class rather than to an instance.
			if (id_from_Ljava_lang_String_ == IntPtr.Zero)
				id_from_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Ljava/lang/String;)Lcom/torvarel/internal/data/PublishSettings;");
			// NewString creates a Java copy of p0 as a local reference. The finally block deletes
			// it whether the static call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned local reference is passed to GetObject with TransferLocalRef, so
				// the resulting PublishSettings peer takes ownership of it and no separate delete
				// is needed.
				global::Com.Torvarel.Internal.Data.PublishSettings __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.PublishSettings> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_from_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("from", "(Lorg/json/JSONObject;)Lcom/torvarel/internal/data/PublishSettings;", "")]
		public static unsafe global::Com.Torvarel.Internal.Data.PublishSettings From (global::Org.Json.JSONObject p0)
		{
			if (id_from_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_from_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Lorg/json/JSONObject;)Lcom/torvarel/internal/data/PublishSettings;");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 is already a Java peer, so its existing handle goes straight into the
				// argument slot. This overload creates no local reference of its own, so nothing
				// needs freeing.
				__args [0] = new JValue (p0);
				global::Com.Torvarel.Internal.Data.PublishSettings __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.PublishSettings> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Separate from the parameterless object ToString, this overload calls a Java toString
		/// that takes a string argument and returns a string.
		/// </summary>
		static IntPtr id_toString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string ToString (string p0)
		{
			if (id_toString_Ljava_lang_String_ == IntPtr.Zero)
				id_toString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/String;)Ljava/lang/String;");
			// The Java copy of the argument is a local reference released in finally. The returned
			// string reference is freed by GetString through TransferLocalRef.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings$DisabledLibraryException']"
		[global::Android.Runtime.Register ("com/torvarel/internal/data/PublishSettings$DisabledLibraryException", DoNotGenerateAcw=true)]
		public class DisabledLibraryException : global::Java.Lang.Exception {
			/// <summary>
			/// The nested exception keeps its own class-handle cache for the
			/// PublishSettings$DisabledLibraryException class, separate from the outer class's
			/// cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/torvarel/internal/data/PublishSettings$DisabledLibraryException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DisabledLibraryException); }
			}

			/// <summary>
			/// Used when a Java instance of this exception already exists and needs a managed peer
			/// around its handle.
			/// </summary>
			protected DisabledLibraryException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings$DisabledLibraryException']/constructor[@name='PublishSettings.DisabledLibraryException' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DisabledLibraryException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call leaves Handle at zero. A nonzero value here means the peer was
				// already bound to a Java object during construction, so no second Java instance
				// is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java object is created from the subclass's own
					// type. Its Java counterpart is then constructed instead of this class's
					// constructor.
					if (GetType () != typeof (DisabledLibraryException)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The constructor ID is kept statically. The name <init> with signature ()V
					// denotes the Java no-argument constructor.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the Java object and SetHandle binds it to this
					// peer before FinishCreateInstance runs the constructor, so Handle already
					// refers to the new object while the Java constructor runs.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}
	}
}
