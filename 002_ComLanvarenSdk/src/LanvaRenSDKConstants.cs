/*
 * Makes a Java class's fixed names and numbers usable from C#. Most entries are C# const literals,
 * which the language copies into every calling assembly at build time. A changed value therefore
 * reaches callers only after they are rebuilt, and no run-time check ties a literal to the Java
 * field it mirrors. The two string-array fields, AnchorAppPackages and AnchorAppPackageNames,
 * cannot be consts, so their getters fetch the arrays from the Java class through JNI on every
 * read, using field IDs looked up once and the class handle from class_ref. Some values coincide:
 * ActionProfileBroadcast and ProfileBroadcastAction hold the same string, and
 * AutoEnrollmentStatusComplete and ResultCodeSsoModeDisabled are both 1, so a bare value cannot
 * tell either pair apart.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Lanvaren.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/LanvaRenSDKConstants", DoNotGenerateAcw=true)]
	public class LanvaRenSDKConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='ACTION_APPLICATION_CONFIGURATION_CHANGED']"
		[Register ("ACTION_APPLICATION_CONFIGURATION_CHANGED")]
		public const string ActionApplicationConfigurationChanged = (string) "com.lanvaren.intent.action.APPLICATION_CONFIGURATION_CHANGED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='ACTION_AUTO_ENROLLMENT_FINISH']"
		[Register ("ACTION_AUTO_ENROLLMENT_FINISH")]
		public const string ActionAutoEnrollmentFinish = (string) "com.lanvaren.intent.action.auto_enrollment_finished";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='ACTION_PROFILE_BROADCAST']"
		[Register ("ACTION_PROFILE_BROADCAST")]
		public const string ActionProfileBroadcast = (string) "com.lanvaren.sdk.PROFILE_BROADCAST_ACTION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='ACTION_SDK_BROADCAST']"
		[Register ("ACTION_SDK_BROADCAST")]
		public const string ActionSdkBroadcast = (string) "com.lanvaren.sdk.BROADCAST";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='AGENT_APP_NAME']"
		[Register ("AGENT_APP_NAME")]
		public const string AgentAppName = (string) "com.lanvaren.androidagent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='LANVARENSDK_INTERFACE_NAME']"
		[Register ("LANVARENSDK_INTERFACE_NAME")]
		public const string LanvarensdkInterfaceName = (string) "com.lanvaren.sdk.ILanvaRenSDKService";

		/// <summary>
		/// Cached JNI field ID for the Java static field ANCHOR_APP_PACKAGES. It starts as zero,
		/// which the getter treats as not yet resolved. Once set, it is reused for every later
		/// read, since a JNI field ID stays valid as long as the class is loaded. It is static, so
		/// all callers share one lookup.
		/// </summary>
		static IntPtr ANCHOR_APP_PACKAGES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='ANCHOR_APP_PACKAGES']"
		[Register ("ANCHOR_APP_PACKAGES")]
		public static global::System.Collections.Generic.IList<string> AnchorAppPackages {
			// Each read goes to Java. Nothing is stored between calls except the field ID, so the
			// list returned comes from the Java field as it is at the moment of the call, and code
			// reading it in a loop makes a JNI call each time.
			get {
				// The signature [Ljava/lang/String; means an array of java.lang.String. If the
				// Java class has no static field with this exact name and type, GetStaticFieldID
				// fails before the assignment runs. The ID then stays zero, and the next read
				// tries the lookup again instead of using a bad value.
				if (ANCHOR_APP_PACKAGES_jfieldId == IntPtr.Zero)
					ANCHOR_APP_PACKAGES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANCHOR_APP_PACKAGES", "[Ljava/lang/String;");
				// GetStaticObjectField returns a JNI local reference to the array. Passing
				// TransferLocalRef hands ownership of that reference to FromJniHandle, which is
				// why the getter never deletes it itself. The result is exposed as IList<string>,
				// holding the array's elements in their Java order.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ANCHOR_APP_PACKAGES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate cached ID for ANCHOR_APP_PACKAGE_NAMES. It is looked up independently of the
		/// one above, so reading one property never looks up the other's ID.
		/// </summary>
		static IntPtr ANCHOR_APP_PACKAGE_NAMES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='ANCHOR_APP_PACKAGE_NAMES']"
		[Register ("ANCHOR_APP_PACKAGE_NAMES")]
		public static global::System.Collections.Generic.IList<string> AnchorAppPackageNames {
			// Same read path as AnchorAppPackages but over a different Java field. Nothing in this
			// class ties the two arrays' lengths or order together, so code that pairs them by
			// index depends on the Java side alone.
			get {
				// The field name and the array signature must both agree with the Java
				// declaration; a mismatch in either fails the lookup the same way as for
				// ANCHOR_APP_PACKAGES.
				if (ANCHOR_APP_PACKAGE_NAMES_jfieldId == IntPtr.Zero)
					ANCHOR_APP_PACKAGE_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANCHOR_APP_PACKAGE_NAMES", "[Ljava/lang/String;");
				// class_ref here and in the lookup above both return the handle cached in
				// java_class_handle after the first search, so only the first use pays for
				// FindClass.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ANCHOR_APP_PACKAGE_NAMES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='AUTO_ENROLLMENT_ERROR']"
		[Register ("AUTO_ENROLLMENT_ERROR")]
		public const string AutoEnrollmentError = (string) "auto_enrollment_error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='AUTO_ENROLLMENT_ERROR_REASON']"
		[Register ("AUTO_ENROLLMENT_ERROR_REASON")]
		public const string AutoEnrollmentErrorReason = (string) "auto_enrollment_error_reason";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='AUTO_ENROLLMENT_STATUS_COMPLETE']"
		[Register ("AUTO_ENROLLMENT_STATUS_COMPLETE")]
		public const int AutoEnrollmentStatusComplete = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='CLEAR_APP_TAG']"
		[Register ("CLEAR_APP_TAG")]
		public const string ClearAppTag = (string) "SDK CLEAR APP:";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='CONFIGURATION']"
		[Register ("CONFIGURATION")]
		public const string Configuration = (string) "configuration";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='CONNECT_PACKAGENAME']"
		[Register ("CONNECT_PACKAGENAME")]
		public const string ConnectPackagename = (string) ".connect";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='DEFAULT_INTENT_ACTION_NAME']"
		[Register ("DEFAULT_INTENT_ACTION_NAME")]
		public const string DefaultIntentActionName = (string) ".lanvarensdk.BROADCAST";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='DEFAULT_INTENT_SERVICE_CLASS_NAME']"
		[Register ("DEFAULT_INTENT_SERVICE_CLASS_NAME")]
		public const string DefaultIntentServiceClassName = (string) ".LanvaRenSDKIntentService";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='ENROLLED_ANCHOR_APP']"
		[Register ("ENROLLED_ANCHOR_APP")]
		public const string EnrolledAnchorApp = (string) "awSdkEnrolledAnchorAppPkgName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='EXTRA_ALARM_VARIANT_ID']"
		[Register ("EXTRA_ALARM_VARIANT_ID")]
		public const string ExtraAlarmVariantId = (string) "extra_alarm_variant_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='EXTRA_BROADCAST_FROM']"
		[Register ("EXTRA_BROADCAST_FROM")]
		public const string ExtraBroadcastFrom = (string) "broadcast_from";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='EXTRA_MESSAGE_IS_LOCAL']"
		[Register ("EXTRA_MESSAGE_IS_LOCAL")]
		public const string ExtraMessageIsLocal = (string) "is_local_broadcast";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='EXTRA_MESSAGE_TOKEN']"
		[Register ("EXTRA_MESSAGE_TOKEN")]
		public const string ExtraMessageToken = (string) "message_token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='EXTRA_MESSAGE_TYPE']"
		[Register ("EXTRA_MESSAGE_TYPE")]
		public const string ExtraMessageType = (string) "message_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='HIDE_ICON_INTENT_ACTION_NAME']"
		[Register ("HIDE_ICON_INTENT_ACTION_NAME")]
		public const string HideIconIntentActionName = (string) ".HIDE_ICON";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='INTENT_LANVAREN_APPLICATION_CONFIGURATION_AVAILABLE']"
		[Register ("INTENT_LANVAREN_APPLICATION_CONFIGURATION_AVAILABLE")]
		public const string IntentLanvarenApplicationConfigurationAvailable = (string) "com.lanvaren.sdk.INTENT_APPCONFIG_AVAILABLE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='INTENT_ANCHORAPP_UPGRADED']"
		[Register ("INTENT_ANCHORAPP_UPGRADED")]
		public const string IntentAnchorappUpgraded = (string) "com.lanvaren.sdk.INTENT_ANCHORAPP_UPGRADED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='INTENT_CREDENTIALS_UPDATED']"
		[Register ("INTENT_CREDENTIALS_UPDATED")]
		public const string IntentCredentialsUpdated = (string) "com.lanvaren.sdk.INTENT_CREDENTIALS_UPDATED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='KERBEROS_SITE']"
		[Register ("KERBEROS_SITE")]
		public const string KerberosSite = (string) "KERBEROS_SITE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='KERBEROS_SITE_PASSWORD']"
		[Register ("KERBEROS_SITE_PASSWORD")]
		public const string KerberosSitePassword = (string) "KERBEROS_SITE_PASSWORD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='KERBEROS_SITE_USERNAME']"
		[Register ("KERBEROS_SITE_USERNAME")]
		public const string KerberosSiteUsername = (string) "KERBEROS_SITE_USERNAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='LOG_FILENAME']"
		[Register ("LOG_FILENAME")]
		public const string LogFilename = (string) "awlog.txt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='NAME']"
		[Register ("NAME")]
		public const string Name = (string) "name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PG_INSTALLED_EXTRA']"
		[Register ("PG_INSTALLED_EXTRA")]
		public const string PgInstalledExtra = (string) "profileGroupStatus";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PG_LOGGING_SETTINGS']"
		[Register ("PG_LOGGING_SETTINGS")]
		public const string PgLoggingSettings = (string) "LoggingSettingsV2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PG_TUNNEL_APP_LIST']"
		[Register ("PG_TUNNEL_APP_LIST")]
		public const string PgTunnelAppList = (string) "profile_group_tunnel_appList";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PG_TUNNEL_APP_LIST_OPERATION_TYPE_EXTRA']"
		[Register ("PG_TUNNEL_APP_LIST_OPERATION_TYPE_EXTRA")]
		public const string PgTunnelAppListOperationTypeExtra = (string) "tunnel_app_list_operation_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PG_TUNNEL_APP_PACKAGE_NAME_EXTRA']"
		[Register ("PG_TUNNEL_APP_PACKAGE_NAME_EXTRA")]
		public const string PgTunnelAppPackageNameExtra = (string) "tunnel_app_package_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PG_TUNNEL_UUID_EXTRA']"
		[Register ("PG_TUNNEL_UUID_EXTRA")]
		public const string PgTunnelUuidExtra = (string) "tunnel_UUID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PG_TYPE_EXTRA']"
		[Register ("PG_TYPE_EXTRA")]
		public const string PgTypeExtra = (string) "profileGroupType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PG_UUID_EXTRA']"
		[Register ("PG_UUID_EXTRA")]
		public const string PgUuidExtra = (string) "profileGroupUUID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='PROFILE_BROADCAST_ACTION']"
		[Register ("PROFILE_BROADCAST_ACTION")]
		public const string ProfileBroadcastAction = (string) "com.lanvaren.sdk.PROFILE_BROADCAST_ACTION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='RESULT_CODE_SSO_MODE_DISABLED']"
		[Register ("RESULT_CODE_SSO_MODE_DISABLED")]
		public const int ResultCodeSsoModeDisabled = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_ANCHOR_APP_STATUS']"
		[Register ("SDK_ANCHOR_APP_STATUS")]
		public const string SdkAnchorAppStatus = (string) "anchor_app_status";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_ANCHOR_APP_UPGRADED']"
		[Register ("SDK_ANCHOR_APP_UPGRADED")]
		public const string SdkAnchorAppUpgraded = (string) "anchor_app_upgraded";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_APPLICATION_CONFIGURATION_CHANGED']"
		[Register ("SDK_APPLICATION_CONFIGURATION_CHANGED")]
		public const string SdkApplicationConfigurationChanged = (string) "app_config_changed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_APPLICATION_PROFILE']"
		[Register ("SDK_APPLICATION_PROFILE")]
		public const string SdkApplicationProfile = (string) "application_profile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_CLEAR_APP_DATA']"
		[Register ("SDK_CLEAR_APP_DATA")]
		public const string SdkClearAppData = (string) "clear_app_data";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_ENROLLMENT_COMPLETE']"
		[Register ("SDK_ENROLLMENT_COMPLETE")]
		public const string SdkEnrollmentComplete = (string) "enrollment_complete";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_IS_ANCHORAPP_UPGRADE']"
		[Register ("SDK_IS_ANCHORAPP_UPGRADE")]
		public const string SdkIsAnchorappUpgrade = (string) "is_anchorapp_upgrade";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_NEED_CLEAR_APPDATA']"
		[Register ("SDK_NEED_CLEAR_APPDATA")]
		public const string SdkNeedClearAppdata = (string) "need_clear_appdata";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_OG_CHANGE']"
		[Register ("SDK_OG_CHANGE")]
		public const string SdkOgChange = (string) "og_update_status";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_PROFILE_BROADCAST']"
		[Register ("SDK_PROFILE_BROADCAST")]
		public const string SdkProfileBroadcast = (string) "profile_broadcast";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_PROFILE_ID']"
		[Register ("SDK_PROFILE_ID")]
		public const string SdkProfileId = (string) "profile_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_PROFILE_UPDATE_BROADCAST']"
		[Register ("SDK_PROFILE_UPDATE_BROADCAST")]
		public const string SdkProfileUpdateBroadcast = (string) "sdk_profile_broadcast";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='SDK_REQUEST_APP_LOGS']"
		[Register ("SDK_REQUEST_APP_LOGS")]
		public const string SdkRequestAppLogs = (string) "req_app_logs";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "LanvaRenSDK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='TIMED_LOG_FILENAME']"
		[Register ("TIMED_LOG_FILENAME")]
		public const string TimedLogFilename = (string) "awlog_timed.txt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='UNHIDE_ICON_INTENT_ACTION_NAME']"
		[Register ("UNHIDE_ICON_INTENT_ACTION_NAME")]
		public const string UnhideIconIntentActionName = (string) ".UNHIDE_ICON";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='VALUE']"
		[Register ("VALUE")]
		public const string Value = (string) "value";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='WORKSPACE_APP_NAME']"
		[Register ("WORKSPACE_APP_NAME")]
		public const string WorkspaceAppName = (string) "com.lanvaren.workspace";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKConstants']/field[@name='WORKSPACE_ONE_APP_NAME']"
		[Register ("WORKSPACE_ONE_APP_NAME")]
		public const string WorkspaceOneAppName = (string) "com.lanvaren.vmworkspace";

		/// <summary>
		/// Holds the Java class reference that FindClass stores through its ref parameter; it is
		/// zero until class_ref is first read. It is static, so every member that reads class_ref
		/// shares the same handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Starting point for every JNI lookup in this class, including both array properties above
		/// and ThresholdClass below. The name uses the slash-separated JNI form. If the Java class
		/// is renamed or moved, this string and the Register attribute on the class must change
		/// together.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The ref overload of FindClass searches only while java_class_handle is zero;
				// otherwise it returns the stored handle.
				return JNIEnv.FindClass ("com/lanvaren/sdk/LanvaRenSDKConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class the runtime treats as this binding's own. Together with ThresholdType, it
		/// lets a binding tell whether a call comes from the bound class or from a managed
		/// subclass. LanvaRenSDKException.ErrorCode shows that test choosing between a virtual and
		/// a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must name this exact C# type. An object whose GetType() equals it is the bound class
		/// itself, and any other result marks a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LanvaRenSDKConstants); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java reference to an instance of this class. transfer
		/// states whether the wrapper takes over and later releases that reference or leaves it
		/// with the caller. No public constructor is declared, so C# code reads the values through
		/// the type name rather than by creating instances.
		/// </summary>
		protected LanvaRenSDKConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
#pragma warning restore 1591
