/*
 * Lets C# code call a Java SDK manager object through JNI. Each property or method looks up its
 * Java method ID once and caches it in a static field. It then packs the arguments into a
 * stack-allocated JValue array and calls the Java method, on the wrapped instance or, for static
 * members, on the class. Returned references are wrapped as managed strings, lists, dictionaries
 * or proxy objects. Init and RefreshBinding are the static calls here that return an instance, and
 * every instance member calls through that instance's Handle. All members share the class
 * reference that class_ref resolves once. Java strings created for arguments are released after
 * the call, and wrapped Java objects passed in are kept reachable until it returns.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Security;
using System;
using System.Collections.Generic;

namespace Com.Lanvaren.Sdk {
	/// <summary>
	/// The SDKManager is the centralized object that provides access to APIs of the LanvaRen SDK ecosystem.  It should be initialized with an application-level context using the Init method before being used.  All the necessary calls are available within the class itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanvaren/sdk/SDKManager", DoNotGenerateAcw=true)]
	public sealed class SDKManager : global::Java.Lang.Object {
		/// <summary>
		/// This value can be set as the requestCode argument for startActivity 
		/// when launching the SDK authentication or passcode screens.  Using this, 
		/// the application that initializes the LanvaRen SDK can determine whether 
		/// or not the device is authenticated (when combined with the onActivityResult 
		/// method) or directly launch the authentication screen if using the LanvaRen 
		/// SDK functions for Dual Authentication.
		/// </summary>
		[global::Android.Runtime.Register ("LOGIN_PASSCODE_REQUEST")]
		public const int LoginPasscodeRequest = (int) 12;

		/// <summary>
		/// This value can be set as the requestCode argument for startActivity 
		/// when launching the SDK set passcode.  Using this, 
		/// the application that initializes the LanvaRen SDK.
		/// </summary>
		[global::Android.Runtime.Register ("SET_PASSCODE_REQUEST")]
		public const int SetPasscodeRequest = (int) 10;

		/// <summary>
		/// This value can be set as the requestCode argument for startActivity
		/// when launching the SDK authentication or passcode screens.  Using this,
		/// the application that initializes the LanvaRen SDK can determine whether
		/// or not the device is authenticated (when combined with the onActivityResult
		/// method) or directly launch the authentication screen if using the LanvaRen
		/// SDK functions for Single Sign On.
		/// </summary>
		[global::Android.Runtime.Register ("SSO_AUTHENTICATION_REQUEST")]
		public const int SsoAuthenticationRequest = (int) 11;

		/// <summary>
		/// This value can be set as the requestCode argument for startActivity 
		/// when launching the SDK passcode screen.  Using this, 
		/// the application that initializes the LanvaRen SDK can determine 
		/// whether a user's LanvaRen enrollment is still valid (when combined 
		/// with the onActivityResult method) or directly launch validate the enrollment.
		/// </summary>
		[global::Android.Runtime.Register ("VALIDATE_AUTHENTICATION_REQUEST")]
		public const int ValidateAuthenticationRequest = (int) 13;
		/// <summary>
		/// Holds the JNI reference to the Java class after class_ref first resolves it. IntPtr.Zero
		/// here means the lookup has not happened yet.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and every static call below goes through this property, so the
		/// class must be loadable before any member of this wrapper is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass receives the field by ref. The first call looks the class up by its
				// slash-separated JNI name and stores it; later calls return the stored handle
				// without another lookup.
				return JNIEnv.FindClass ("com/lanvaren/sdk/SDKManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for, so base logic
		/// that needs the peer's class uses the SDK class and not java.lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type bound to that Java class, which the base
		/// compares against the runtime type of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SDKManager); }
		}

		/// <summary>
		/// Wraps an already existing Java reference; transfer says whether the wrapper takes over a
		/// local reference or leaves ownership with the caller. This is the constructor signature
		/// GetObject uses when Init or RefreshBinding wraps the instance Java returns. Being
		/// internal, it cannot be called from outside this assembly.
		/// </summary>
		internal SDKManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method IDs for the getters that follow, one per Java method. Each stays
		/// IntPtr.Zero until its property is first read; after that the stored ID is reused for
		/// every call on every instance, since IDs belong to the class, not the object.
		/// </summary>
		static IntPtr id_getAPIVersion;
		static IntPtr id_getAllProfileGroups;
		static IntPtr id_getAnchorAppState;
		static IntPtr id_getAnchorAppStatus;
		static IntPtr id_getApplicationConfigSetting;
		static IntPtr id_getApplicationConfiguration;
		static IntPtr id_getApplicationProfile;
		static IntPtr id_getAuthenticationType;
		static IntPtr id_getConsoleVersion;
		static IntPtr id_getCustomSettings;
		static IntPtr id_getDeviceLastCheckinTime;
		static IntPtr id_getDeviceUid;
		static IntPtr id_getEnrollmentUsername;
		static IntPtr id_getGroupId;
		static IntPtr id_hasAPIPermission;
		static IntPtr id_getIntegratedAuthenticationProfile;
		static IntPtr id_isAllowedWiFiSSID;
		static IntPtr id_isCompliant;
		static IntPtr id_isCompromised;
		static IntPtr id_isDNDEnabled;
		static IntPtr id_isDNDStatusSet;
		static IntPtr id_isEnrolled;
		static IntPtr id_isEnterprise;
		static IntPtr id_isPasscodePromptRequired;
		static IntPtr id_isSSOActivated;
		static IntPtr id_isSSOEnabled;
		static IntPtr id_isSSOSessionValid;
		/// <summary>
		/// Unlike its neighbours, this field holds a static method ID from GetStaticMethodID,
		/// because IsServiceConnected is invoked on the class and not on an instance.
		/// </summary>
		static IntPtr id_isServiceConnected;
		static IntPtr id_getLoggingSettings;
		static IntPtr id_getMagCertificateKeys;
		static IntPtr id_getPasscodePolicy;
		static IntPtr id_getRestrictionPolicy;
		static IntPtr id_getSDKProfileJSONString;
		static IntPtr id_getSSOGracePeriod;
		static IntPtr id_getSSORemainingGracePeriod;
		static IntPtr id_getSSOStatus;
		static IntPtr id_getSecureAppInfo;
		static IntPtr id_getServerName;
		static IntPtr id_getServerPort;
		static IntPtr id_getSharedDeviceStatus;

		/// <summary>
		/// Gets the api version.
		/// </summary>
		/// <value>The API version.</value>
		public int APIVersion {
			// Binds the getter to the Java method getAPIVersion with JNI signature ()I, meaning no
			// arguments and a Java int result.
			[Register ("getAPIVersion", "()I", "GetGetAPIVersionHandler")]
			get {
				// Lazy lookup. A misspelled name or a signature that does not match the Java
				// method makes this throw on the first read, not when the class loads.
				if (id_getAPIVersion == IntPtr.Zero)
					id_getAPIVersion = JNIEnv.GetMethodID (class_ref, "getAPIVersion", "()I");
				// Calls the Java method on this wrapper's Handle. An int comes back by value, so
				// no reference needs releasing.
				return JNIEnv.CallIntMethod (Handle, id_getAPIVersion);
			}
		}

		/// <summary>
		/// Gets all profile groups.
		/// </summary>
		/// <value>All profile groups.</value>
		public global::System.Collections.Generic.IList<string> AllProfileGroups {
			// The ()Ljava/util/List; signature only says a java.util.List comes back; string as
			// the element type is what this wrapper assumes about its contents.
			[Register ("getAllProfileGroups", "()Ljava/util/List;", "GetGetAllProfileGroupsHandler")]
			get {
				if (id_getAllProfileGroups == IntPtr.Zero)
					id_getAllProfileGroups = JNIEnv.GetMethodID (class_ref, "getAllProfileGroups", "()Ljava/util/List;");
				// FromJniHandle wraps the returned list, and TransferLocalRef hands ownership of
				// the local reference to that wrapper so it is released there and not left in the
				// JNI frame.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllProfileGroups), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the state of the anchor application.
		/// </summary>
		/// <value>The state of the anchor application.</value>
		public int AnchorAppState {
			// Returns a Java int state code; this class defines no names for the codes, so callers
			// compare against the values the Java side uses.
			[Register ("getAnchorAppState", "()I", "GetGetAnchorAppStateHandler")]
			get {
				if (id_getAnchorAppState == IntPtr.Zero)
					id_getAnchorAppState = JNIEnv.GetMethodID (class_ref, "getAnchorAppState", "()I");
				// Reads the state fresh from Java on every access; nothing is cached on the
				// managed side apart from the method ID.
				return JNIEnv.CallIntMethod (Handle, id_getAnchorAppState);
			}
		}

		/// <summary>
		/// Gets the anchor application status.
		/// </summary>
		/// <value>The anchor application status.</value>
		public global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus AnchorAppStatus {
			// The signature names the Java class com/lanvaren/sdk/profile/AnchorAppStatus, which
			// must match the Register name on the managed AnchorAppStatus proxy for GetObject to
			// build the right wrapper.
			[Register ("getAnchorAppStatus", "()Lcom/lanvaren/sdk/profile/AnchorAppStatus;", "GetGetAnchorAppStatusHandler")]
			get {
				if (id_getAnchorAppStatus == IntPtr.Zero)
					id_getAnchorAppStatus = JNIEnv.GetMethodID (class_ref, "getAnchorAppStatus", "()Lcom/lanvaren/sdk/profile/AnchorAppStatus;");
				// GetObject turns the returned local reference into an AnchorAppStatus proxy and,
				// with TransferLocalRef, takes over that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus> (JNIEnv.CallObjectMethod  (Handle, id_getAnchorAppStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the application configuration settings from the LanvaRen profile corresponding to the LanvaRen SDK.
		/// </summary>
		/// <value>The application configuration setting.</value>
		public global::System.Collections.Generic.IDictionary<string, string> ApplicationConfigSetting {
			// A java.util.Map result, exposed as a dictionary from string to string.
			[Register ("getApplicationConfigSetting", "()Ljava/util/Map;", "GetGetApplicationConfigSettingHandler")]
			get {
				if (id_getApplicationConfigSetting == IntPtr.Zero)
					id_getApplicationConfigSetting = JNIEnv.GetMethodID (class_ref, "getApplicationConfigSetting", "()Ljava/util/Map;");
				// JavaDictionary.FromJniHandle wraps the Map; lookups on the result go through the
				// Java map and not through a .NET Dictionary.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getApplicationConfigSetting), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the application configuration.
		/// </summary>
		/// <value>The application configuration.</value>
		public global::Android.OS.Bundle ApplicationConfiguration {
			// Returns the configuration as an android.os.Bundle, the platform's key/value
			// container, unlike ApplicationConfigSetting, which returns a Map.
			[Register ("getApplicationConfiguration", "()Landroid/os/Bundle;", "GetGetApplicationConfigurationHandler")]
			get {
				if (id_getApplicationConfiguration == IntPtr.Zero)
					id_getApplicationConfiguration = JNIEnv.GetMethodID (class_ref, "getApplicationConfiguration", "()Landroid/os/Bundle;");
				// Wrapped through GetObject like the other object results, so the Bundle proxy
				// owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getApplicationConfiguration), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the application profile.
		/// </summary>
		/// <value>The application profile.</value>
		public global::Com.Lanvaren.Sdk.Profile.ApplicationProfile ApplicationProfile {
			[Register ("getApplicationProfile", "()Lcom/lanvaren/sdk/profile/ApplicationProfile;", "GetGetApplicationProfileHandler")]
			get {
				if (id_getApplicationProfile == IntPtr.Zero)
					id_getApplicationProfile = JNIEnv.GetMethodID (class_ref, "getApplicationProfile", "()Lcom/lanvaren/sdk/profile/ApplicationProfile;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.ApplicationProfile> (JNIEnv.CallObjectMethod  (Handle, id_getApplicationProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the type of the authentication.
		/// </summary>
		/// <value>The type of the authentication.</value>
		public int AuthenticationType {
			// Another int code with no names defined in this class; the meaning of each value
			// comes from the Java SDK.
			[Register ("getAuthenticationType", "()I", "GetGetAuthenticationTypeHandler")]
			get {
				if (id_getAuthenticationType == IntPtr.Zero)
					id_getAuthenticationType = JNIEnv.GetMethodID (class_ref, "getAuthenticationType", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAuthenticationType);
			}
		}

		/// <summary>
		/// Gets the console version.
		/// </summary>
		/// <value>The console version.</value>
		public float ConsoleVersion {
			// ()F is a Java float, read with CallFloatMethod. Comparing the result with == is
			// fragile, because many decimal versions such as 9.1 have no exact float value.
			[Register ("getConsoleVersion", "()F", "GetGetConsoleVersionHandler")]
			get {
				if (id_getConsoleVersion == IntPtr.Zero)
					id_getConsoleVersion = JNIEnv.GetMethodID (class_ref, "getConsoleVersion", "()F");
				// Read from Java on each access with no conversion, so the value arrives exactly
				// as the Java method returns it.
				return JNIEnv.CallFloatMethod (Handle, id_getConsoleVersion);
			}
		}

		/// <summary>
		/// Gets the custom settings string.
		/// </summary>
		/// <value>The custom settings.</value>
		public string CustomSettings {
			// A Java String result, turned into a managed string by JNIEnv.GetString below.
			[Register ("getCustomSettings", "()Ljava/lang/String;", "GetGetCustomSettingsHandler")]
			get {
				if (id_getCustomSettings == IntPtr.Zero)
					id_getCustomSettings = JNIEnv.GetMethodID (class_ref, "getCustomSettings", "()Ljava/lang/String;");
				// GetString builds a System.String from the returned Java string, and
				// TransferLocalRef lets it delete the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCustomSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the device last checkin time.
		/// </summary>
		/// <value>The device last checkin time.</value>
		public long DeviceLastCheckinTime {
			// ()J is a Java long, a 64-bit value that CallLongMethod hands back as a C# long with
			// no change of scale or unit.
			[Register ("getDeviceLastCheckinTime", "()J", "GetGetDeviceLastCheckinTimeHandler")]
			get {
				if (id_getDeviceLastCheckinTime == IntPtr.Zero)
					id_getDeviceLastCheckinTime = JNIEnv.GetMethodID (class_ref, "getDeviceLastCheckinTime", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getDeviceLastCheckinTime);
			}
		}

		/// <summary>
		/// Gets the device UID.
		/// </summary>
		/// <value>The device uid.</value>
		public string DeviceUid {
			// Same string pattern as CustomSettings: look up once, call on Handle, convert and
			// release the local reference.
			[Register ("getDeviceUid", "()Ljava/lang/String;", "GetGetDeviceUidHandler")]
			get {
				if (id_getDeviceUid == IntPtr.Zero)
					id_getDeviceUid = JNIEnv.GetMethodID (class_ref, "getDeviceUid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceUid), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the enrollment username.
		/// </summary>
		/// <value>The enrollment username.</value>
		public string EnrollmentUsername {
			// The enrollment user name comes straight from the Java getter on each read; nothing
			// is stored on the managed side.
			[Register ("getEnrollmentUsername", "()Ljava/lang/String;", "GetGetEnrollmentUsernameHandler")]
			get {
				if (id_getEnrollmentUsername == IntPtr.Zero)
					id_getEnrollmentUsername = JNIEnv.GetMethodID (class_ref, "getEnrollmentUsername", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEnrollmentUsername), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the group identifier.
		/// </summary>
		/// <value>The group identifier.</value>
		public string GroupId {
			// Returns the group identifier as a Java String converted to managed; this wrapper
			// does no parsing or validation of it.
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			get {
				if (id_getGroupId == IntPtr.Zero)
					id_getGroupId = JNIEnv.GetMethodID (class_ref, "getGroupId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGroupId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns whether or not the calling application has been given API permissions to use the SDK.
		/// </summary>
		/// <value><c>true</c> if this instance has API permission; otherwise, <c>false</c>.</value>
		public bool HasAPIPermission {
			// ()Z is a Java boolean; CallBooleanMethod maps it directly to a C# bool.
			[Register ("hasAPIPermission", "()Z", "GetHasAPIPermissionHandler")]
			get {
				if (id_hasAPIPermission == IntPtr.Zero)
					id_hasAPIPermission = JNIEnv.GetMethodID (class_ref, "hasAPIPermission", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasAPIPermission);
			}
		}

		/// <summary>
		/// Gets the integrated authentication profile.
		/// </summary>
		/// <value>The integrated authentication profile.</value>
		public global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile IntegratedAuthenticationProfile { 
			// The result type is the Java class IntegratedAuthenticationProfile; the managed proxy
			// of the same name must be registered to that class name.
			[Register ("getIntegratedAuthenticationProfile", "()Lcom/lanvaren/sdk/profile/IntegratedAuthenticationProfile;", "GetGetIntegratedAuthenticationProfileHandler")]
			get {
				if (id_getIntegratedAuthenticationProfile == IntPtr.Zero)
					id_getIntegratedAuthenticationProfile = JNIEnv.GetMethodID (class_ref, "getIntegratedAuthenticationProfile", "()Lcom/lanvaren/sdk/profile/IntegratedAuthenticationProfile;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.IntegratedAuthenticationProfile> (JNIEnv.CallObjectMethod  (Handle, id_getIntegratedAuthenticationProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Determines whether the device Wi-Fi SSID is allowed based on profile settings.
		/// </summary>
		/// <value><c>true</c> if this instance is allowed wi fi ssid; otherwise, <c>false</c>.</value>
		public bool IsAllowedWiFiSSID {
			// The check itself runs in Java on each read, so the answer reflects the state at the
			// moment of access and can differ between two reads.
			[Register ("isAllowedWiFiSSID", "()Z", "GetIsAllowedWiFiSSIDHandler")]
			get {
				if (id_isAllowedWiFiSSID == IntPtr.Zero)
					id_isAllowedWiFiSSID = JNIEnv.GetMethodID (class_ref, "isAllowedWiFiSSID", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAllowedWiFiSSID);
			}
		}

		/// <summary>
		/// Checks for the compliance.
		/// </summary>
		/// <value><c>true</c> if this instance is compliant; otherwise, <c>false</c>.</value>
		public bool IsCompliant {
			// A fresh boolean from the Java side on each access; reading it twice may give
			// different answers if compliance changes in between.
			[Register ("isCompliant", "()Z", "GetIsCompliantHandler")]
			get {
				if (id_isCompliant == IntPtr.Zero)
					id_isCompliant = JNIEnv.GetMethodID (class_ref, "isCompliant", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCompliant);
			}
		}

		/// <summary>
		/// Tells whether the device is compromised.
		/// </summary>
		/// <value><c>true</c> if this instance is compromised; otherwise, <c>false</c>.</value>
		public bool IsCompromised {
			// Boolean read through JNI with no caching, same pattern as IsCompliant.
			[Register ("isCompromised", "()Z", "GetIsCompromisedHandler")]
			get {
				if (id_isCompromised == IntPtr.Zero)
					id_isCompromised = JNIEnv.GetMethodID (class_ref, "isCompromised", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCompromised);
			}
		}

		/// <summary>
		/// Determines whether device notification is enabled.
		/// </summary>
		/// <value><c>true</c> if this instance is DND enabled; otherwise, <c>false</c>.</value>
		public bool IsDNDEnabled {
			// Boolean getter; SetDNDStatus further down is the call that changes the status this
			// property family reports.
			[Register ("isDNDEnabled", "()Z", "GetIsDNDEnabledHandler")]
			get {
				if (id_isDNDEnabled == IntPtr.Zero)
					id_isDNDEnabled = JNIEnv.GetMethodID (class_ref, "isDNDEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDNDEnabled);
			}
		}

		/// <summary>
		/// Determines whether device notification status is updated in the user profile.
		/// </summary>
		/// <value><c>true</c> if this instance is DND status set; otherwise, <c>false</c>.</value>
		public bool IsDNDStatusSet {
			// Reports a separate boolean from IsDNDEnabled; the two properties call different Java
			// methods.
			[Register ("isDNDStatusSet", "()Z", "GetIsDNDStatusSetHandler")]
			get {
				if (id_isDNDStatusSet == IntPtr.Zero)
					id_isDNDStatusSet = JNIEnv.GetMethodID (class_ref, "isDNDStatusSet", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDNDStatusSet);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the device is enrolled with LanvaRen based on the user having used the SDKManager.Init method.
		/// </summary>
		/// <value><c>true</c> if this instance is enrolled; otherwise, <c>false</c>.</value>
		public bool IsEnrolled {
			// Every read calls the Java isEnrolled method afresh; AutoEnroll and AutoUnenroll
			// below are the calls in this class that are named for changing enrollment.
			[Register ("isEnrolled", "()Z", "GetIsEnrolledHandler")]
			get {
				if (id_isEnrolled == IntPtr.Zero)
					id_isEnrolled = JNIEnv.GetMethodID (class_ref, "isEnrolled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnrolled);
			}
		}

		/// <summary>
		/// Determines whether the device is managed Enterprise.
		/// </summary>
		/// <value><c>true</c> if this instance is enterprise; otherwise, <c>false</c>.</value>
		public bool IsEnterprise {
			// Boolean getter; no arguments, no references to release.
			[Register ("isEnterprise", "()Z", "GetIsEnterpriseHandler")]
			get {
				if (id_isEnterprise == IntPtr.Zero)
					id_isEnterprise = JNIEnv.GetMethodID (class_ref, "isEnterprise", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnterprise);
			}
		}

		/// <summary>
		/// Determines whether the device is passcode prompt required.
		/// </summary>
		/// <value><c>true</c> if this instance is passcode prompt required; otherwise, <c>false</c>.</value>
		public bool IsPasscodePromptRequired {
			// Boolean getter with the same lazy ID lookup; the value comes entirely from Java.
			[Register ("isPasscodePromptRequired", "()Z", "GetIsPasscodePromptRequiredHandler")]
			get {
				if (id_isPasscodePromptRequired == IntPtr.Zero)
					id_isPasscodePromptRequired = JNIEnv.GetMethodID (class_ref, "isPasscodePromptRequired", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPasscodePromptRequired);
			}
		}

		/// <summary>
		/// (Deprecated, use SSOEnabled.) Determines whether the device is SSO activated.
		/// </summary>
		/// <value><c>true</c> if this instance is SSO activated; otherwise, <c>false</c>.</value>
		[Obsolete ("deprecated")]
		public bool IsSSOActivated {
			// Marked Obsolete, so callers get a compiler warning, but the getter still calls the
			// Java isSSOActivated method.
			[Register ("isSSOActivated", "()Z", "GetIsSSOActivatedHandler")]
			get {
				if (id_isSSOActivated == IntPtr.Zero)
					id_isSSOActivated = JNIEnv.GetMethodID (class_ref, "isSSOActivated", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSSOActivated);
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is SSOEnabled.
		/// </summary>
		/// <value><c>true</c> if this instance is SSO enabled; otherwise, <c>false</c>.</value>
		public bool IsSSOEnabled {
			// The non-deprecated counterpart that the IsSSOActivated summary points to.
			[Register ("isSSOEnabled", "()Z", "GetIsSSOEnabledHandler")]
			get {
				if (id_isSSOEnabled == IntPtr.Zero)
					id_isSSOEnabled = JNIEnv.GetMethodID (class_ref, "isSSOEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSSOEnabled);
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is SSO session valid.
		/// </summary>
		/// <value><c>true</c> if this instance is SSO session valid; otherwise, <c>false</c>.</value>
		public bool IsSSOSessionValid {
			// Boolean read through JNI on each access; SSOStatus and the ValidateSSO methods below
			// return a richer SsoSessionReturnCode.
			[Register ("isSSOSessionValid", "()Z", "GetIsSSOSessionValidHandler")]
			get {
				if (id_isSSOSessionValid == IntPtr.Zero)
					id_isSSOSessionValid = JNIEnv.GetMethodID (class_ref, "isSSOSessionValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSSOSessionValid);
			}
		}

		/// <summary>
		/// Determines whether this instance service is connected.
		/// </summary>
		/// <returns><c>true</c> if this instance service is connected; otherwise, <c>false</c>.</returns>
		public static bool IsServiceConnected {
			// A static property: isServiceConnected is a static Java method, so it needs no
			// SDKManager instance and uses class_ref both for lookup and for the call.
			[Register ("isServiceConnected", "()Z", "GetIsServiceConnectedHandler")]
			get {
				// GetStaticMethodID is required here; an instance method ID would not match a
				// static Java method, and the lookup would fail.
				if (id_isServiceConnected == IntPtr.Zero)
					id_isServiceConnected = JNIEnv.GetStaticMethodID (class_ref, "isServiceConnected", "()Z");
				// Calls on class_ref and not on Handle, because there is no instance in a static
				// getter.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isServiceConnected);
			}
		}

		/// <summary>
		/// Gets the logging settings.
		/// </summary>
		/// <value>The logging settings.</value>
		public global::Com.Lanvaren.Sdk.Profile.LoggingProfile LoggingSettings {
			// Returns a LoggingProfile proxy wrapping the Java object of that class.
			[Register ("getLoggingSettings", "()Lcom/lanvaren/sdk/profile/LoggingProfile;", "GetGetLoggingSettingsHandler")]
			get {
				if (id_getLoggingSettings == IntPtr.Zero)
					id_getLoggingSettings = JNIEnv.GetMethodID (class_ref, "getLoggingSettings", "()Lcom/lanvaren/sdk/profile/LoggingProfile;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.LoggingProfile> (JNIEnv.CallObjectMethod  (Handle, id_getLoggingSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the MAG certificate keys.
		/// </summary>
		/// <value>The MAG certificate keys.</value>
		public string MagCertificateKeys {
			// A Java String result; the wrapper passes the text through unchanged and does not
			// interpret the keys.
			[Register ("getMagCertificateKeys", "()Ljava/lang/String;", "GetGetMagCertificateKeysHandler")]
			get {
				if (id_getMagCertificateKeys == IntPtr.Zero)
					id_getMagCertificateKeys = JNIEnv.GetMethodID (class_ref, "getMagCertificateKeys", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMagCertificateKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the passcode policy.
		/// </summary>
		/// <value>The passcode policy.</value>
		public global::Com.Lanvaren.Sdk.Profile.PasscodePolicy PasscodePolicy {
			// Returns a PasscodePolicy proxy; the passcode calls further down, such as SetPasscode
			// and ValidatePasscode, are separate Java methods and do not read this object.
			[Register ("getPasscodePolicy", "()Lcom/lanvaren/sdk/profile/PasscodePolicy;", "GetGetPasscodePolicyHandler")]
			get {
				if (id_getPasscodePolicy == IntPtr.Zero)
					id_getPasscodePolicy = JNIEnv.GetMethodID (class_ref, "getPasscodePolicy", "()Lcom/lanvaren/sdk/profile/PasscodePolicy;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (JNIEnv.CallObjectMethod  (Handle, id_getPasscodePolicy), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the restriction policy.
		/// </summary>
		/// <value>The restriction policy.</value>
		public global::Com.Lanvaren.Sdk.Profile.RestrictionPolicy RestrictionPolicy {
			// Returns a RestrictionPolicy proxy around the Java object of the same class name.
			[Register ("getRestrictionPolicy", "()Lcom/lanvaren/sdk/profile/RestrictionPolicy;", "GetGetRestrictionPolicyHandler")]
			get {
				if (id_getRestrictionPolicy == IntPtr.Zero)
					id_getRestrictionPolicy = JNIEnv.GetMethodID (class_ref, "getRestrictionPolicy", "()Lcom/lanvaren/sdk/profile/RestrictionPolicy;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.RestrictionPolicy> (JNIEnv.CallObjectMethod  (Handle, id_getRestrictionPolicy), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the SDK profile string.
		/// </summary>
		/// <value>The SDK profile JSON string.</value>
		public string SDKProfileJSONString {
			// Returns the SDK profile as a single Java String, converted with GetString; any JSON
			// parsing is left to the caller.
			[Register ("getSDKProfileJSONString", "()Ljava/lang/String;", "GetGetSDKProfileJSONStringHandler")]
			get {
				if (id_getSDKProfileJSONString == IntPtr.Zero)
					id_getSDKProfileJSONString = JNIEnv.GetMethodID (class_ref, "getSDKProfileJSONString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSDKProfileJSONString), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the SSO grace period.
		/// </summary>
		/// <value>The SSO grace period.</value>
		public int SSOGracePeriod {
			// An int with no unit defined in this class; SSORemainingGracePeriod is read through a
			// separate Java method.
			[Register ("getSSOGracePeriod", "()I", "GetGetSSOGracePeriodHandler")]
			get {
				if (id_getSSOGracePeriod == IntPtr.Zero)
					id_getSSOGracePeriod = JNIEnv.GetMethodID (class_ref, "getSSOGracePeriod", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSSOGracePeriod);
			}
		}

		/// <summary>
		/// Gets the SSO remaining grace period.
		/// </summary>
		/// <value>The SSO remaining grace period.</value>
		public int SSORemainingGracePeriod {
			// Also an int; it comes from its own Java call, so it is not computed from
			// SSOGracePeriod on the managed side.
			[Register ("getSSORemainingGracePeriod", "()I", "GetGetSSORemainingGracePeriodHandler")]
			get {
				if (id_getSSORemainingGracePeriod == IntPtr.Zero)
					id_getSSORemainingGracePeriod = JNIEnv.GetMethodID (class_ref, "getSSORemainingGracePeriod", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSSORemainingGracePeriod);
			}
		}

		/// <summary>
		/// Gets the status of the SSO.
		/// </summary>
		/// <value>The SSO status.</value>
		public global::Com.Lanvaren.Sdk.SsoSessionReturnCode SSOStatus {
			// Returns an SsoSessionReturnCode object, the same type the static
			// ValidateSSOAuthentication, ValidateSSOSession and EndSSOSessionAndPromptPasscod
			// methods return.
			[Register ("getSSOStatus", "()Lcom/lanvaren/sdk/SsoSessionReturnCode;", "GetGetSSOStatusHandler")]
			get {
				if (id_getSSOStatus == IntPtr.Zero)
					id_getSSOStatus = JNIEnv.GetMethodID (class_ref, "getSSOStatus", "()Lcom/lanvaren/sdk/SsoSessionReturnCode;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SsoSessionReturnCode> (JNIEnv.CallObjectMethod  (Handle, id_getSSOStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the cached secure application information that maps secure CA app identifiers with their corresponding package name if installed on the current device.
		/// </summary>
		/// <value>The secure app info.</value>
		public global::Com.Lanvaren.Sdk.SecureAppInfo SecureAppInfo {
			// Returns a SecureAppInfo proxy from the com/lanvaren/sdk package; no mapping happens
			// on the managed side.
			[Register ("getSecureAppInfo", "()Lcom/lanvaren/sdk/SecureAppInfo;", "GetGetSecureAppInfoHandler")]
			get {
				if (id_getSecureAppInfo == IntPtr.Zero)
					id_getSecureAppInfo = JNIEnv.GetMethodID (class_ref, "getSecureAppInfo", "()Lcom/lanvaren/sdk/SecureAppInfo;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SecureAppInfo> (JNIEnv.CallObjectMethod  (Handle, id_getSecureAppInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the name of the server.
		/// </summary>
		/// <value>The name of the server.</value>
		public string ServerName {
			// Server name as a managed string; ServerPort below is read through its own call.
			[Register ("getServerName", "()Ljava/lang/String;", "GetGetServerNameHandler")]
			get {
				if (id_getServerName == IntPtr.Zero)
					id_getServerName = JNIEnv.GetMethodID (class_ref, "getServerName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getServerName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the server port.
		/// </summary>
		/// <value>The server port.</value>
		public int ServerPort {
			// The port comes back as a Java int; no range check is done here.
			[Register ("getServerPort", "()I", "GetGetServerPortHandler")]
			get {
				if (id_getServerPort == IntPtr.Zero)
					id_getServerPort = JNIEnv.GetMethodID (class_ref, "getServerPort", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getServerPort);
			}
		}

		/// <summary>
		/// Gets the shared device status.
		/// </summary>
		/// <value>The shared device status.</value>
		public global::Com.Lanvaren.Sdk.Shareddevice.SharedDeviceStatus SharedDeviceStatus {
			// The result class lives in the shareddevice package, alongside CheckoutResponse used
			// by CheckOutDevice and AcceptCheckoutEULA.
			[Register ("getSharedDeviceStatus", "()Lcom/lanvaren/sdk/shareddevice/SharedDeviceStatus;", "GetGetSharedDeviceStatusHandler")]
			get {
				if (id_getSharedDeviceStatus == IntPtr.Zero)
					id_getSharedDeviceStatus = JNIEnv.GetMethodID (class_ref, "getSharedDeviceStatus", "()Lcom/lanvaren/sdk/shareddevice/SharedDeviceStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Shareddevice.SharedDeviceStatus> (JNIEnv.CallObjectMethod  (Handle, id_getSharedDeviceStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method IDs for methods with arguments are named after the JNI parameter types, so
		/// overloads of one Java method, such as the two GetKerberosToken forms, get separate
		/// fields.
		/// </summary>
		static IntPtr id_acceptCheckoutEULA_Ljava_lang_String_Z;
		/// <summary>
		/// The empty third Register argument, used by every method from here on, means no connector
		/// handler is named for the method.
		/// </summary>
		[global::Android.Runtime.Register ("acceptCheckoutEULA", "(Ljava/lang/String;Z)Lcom/lanvaren/sdk/shareddevice/CheckoutResponse;", "")]
		public unsafe global::Com.Lanvaren.Sdk.Shareddevice.CheckoutResponse AcceptCheckoutEULA (string p0, bool p1)
		{
			if (id_acceptCheckoutEULA_Ljava_lang_String_Z == IntPtr.Zero)
				id_acceptCheckoutEULA_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "acceptCheckoutEULA", "(Ljava/lang/String;Z)Lcom/lanvaren/sdk/shareddevice/CheckoutResponse;");
			// NewString creates a Java string local reference for p0. The finally block deletes it
			// whether the call returns or throws, so repeated calls do not fill the JNI local
			// reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two JValue slots on the stack, filled in signature order: slot 0 the String,
				// slot 1 the boolean. JNI matches arguments only by position.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The returned CheckoutResponse proxy takes ownership of its local reference; the
				// string reference for p0 is released separately in finally.
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Shareddevice.CheckoutResponse> (JNIEnv.CallObjectMethod  (Handle, id_acceptCheckoutEULA_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for authenticateUser with two String parameters and a boolean result.
		/// </summary>
		static IntPtr id_authenticateUser_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public unsafe bool AuthenticateUser (string p0, string p1)
		{
			if (id_authenticateUser_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateUser_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateUser", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings are created before the try block, and both are deleted in finally after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The boolean result is returned from inside try; finally still runs before
				// control leaves the method.
				return JNIEnv.CallBooleanMethod (Handle, id_authenticateUser_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the four-String autoEnroll overload; the field name spells out each
		/// parameter type.
		/// </summary>
		static IntPtr id_autoEnroll_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("autoEnroll", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public unsafe bool AutoEnroll (string p0, string p1, string p2, string p3)
		{
			if (id_autoEnroll_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_autoEnroll_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "autoEnroll", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Each of the four managed strings becomes its own Java local reference, and finally
			// deletes all four.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Slots 0 to 3 must follow p0 to p3 in order; swapping two assignments would pass
				// the strings to the wrong Java parameters with no error.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				return JNIEnv.CallBooleanMethod (Handle, id_autoEnroll_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// No arguments, so there is no JValue array and nothing to release; only the ID lookup and
		/// the call remain.
		/// </summary>
		static IntPtr id_autoUnenroll;
		[global::Android.Runtime.Register ("autoUnenroll", "()Z", "")]
		public bool AutoUnenroll ()
		{
			if (id_autoUnenroll == IntPtr.Zero)
				id_autoUnenroll = JNIEnv.GetMethodID (class_ref, "autoUnenroll", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_autoUnenroll);
		}

		/// <summary>
		/// Returns a Java int result code; this class defines no names for the values.
		/// </summary>
		static IntPtr id_checkInDevice;
		[global::Android.Runtime.Register ("checkInDevice", "()I", "")]
		public int CheckInDevice ()
		{
			if (id_checkInDevice == IntPtr.Zero)
				id_checkInDevice = JNIEnv.GetMethodID (class_ref, "checkInDevice", "()I");
			return JNIEnv.CallIntMethod (Handle, id_checkInDevice);
		}

		/// <summary>
		/// Cached ID for the three-String checkOutDevice, which returns a CheckoutResponse object.
		/// </summary>
		static IntPtr id_checkOutDevice_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("checkOutDevice", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/lanvaren/sdk/shareddevice/CheckoutResponse;", "")]
		public unsafe global::Com.Lanvaren.Sdk.Shareddevice.CheckoutResponse CheckOutDevice (string p0, string p1, string p2)
		{
			if (id_checkOutDevice_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_checkOutDevice_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkOutDevice", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/lanvaren/sdk/shareddevice/CheckoutResponse;");
			// Three string local references, all deleted in finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The CheckoutResponse proxy owns its returned reference; the argument references
				// are freed independently.
				return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Shareddevice.CheckoutResponse> (JNIEnv.CallObjectMethod  (Handle, id_checkOutDevice_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Instance method with no arguments and a boolean result; compare IsSSOSessionValid for
		/// checking the session afterwards.
		/// </summary>
		static IntPtr id_createSSOSession;
		[global::Android.Runtime.Register ("createSSOSession", "()Z", "")]
		public bool CreateSSOSession ()
		{
			if (id_createSSOSession == IntPtr.Zero)
				id_createSSOSession = JNIEnv.GetMethodID (class_ref, "createSSOSession", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_createSSOSession);
		}

		/// <summary>
		/// Static like Init, so it can be called without holding the instance Init returned.
		/// </summary>
		static IntPtr id_deinit;
		[global::Android.Runtime.Register ("deinit", "()Z", "")]
		public static bool Deinit ()
		{
			if (id_deinit == IntPtr.Zero)
				id_deinit = JNIEnv.GetStaticMethodID (class_ref, "deinit", "()Z");
			// Called on class_ref; a static Java method cannot be invoked through an instance
			// Handle.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_deinit);
		}

		/// <summary>
		/// The name EndSSOSessionAndPromptPasscod matches the Java method exactly as spelled;
		/// changing the spelling in the lookup string would break the binding.
		/// </summary>
		static IntPtr id_endSSOSessionAndPromptPasscod_Landroid_content_Context_;
		[global::Android.Runtime.Register ("endSSOSessionAndPromptPasscod", "(Landroid/content/Context;)Lcom/lanvaren/sdk/SsoSessionReturnCode;", "")]
		public static unsafe global::Com.Lanvaren.Sdk.SsoSessionReturnCode EndSSOSessionAndPromptPasscod (global::Android.Content.Context p0)
		{
			if (id_endSSOSessionAndPromptPasscod_Landroid_content_Context_ == IntPtr.Zero)
				id_endSSOSessionAndPromptPasscod_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "endSSOSessionAndPromptPasscod", "(Landroid/content/Context;)Lcom/lanvaren/sdk/SsoSessionReturnCode;");
			JValue* __args = stackalloc JValue [1];
			// JValue(p0) takes the Context wrapper's existing handle, so no new local reference is
			// created and none needs deleting.
			__args [0] = new JValue (p0);
			// CallStaticObjectMethod invokes the static method on the class; the
			// SsoSessionReturnCode proxy takes over the returned reference.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SsoSessionReturnCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_endSSOSessionAndPromptPasscod_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// GC.KeepAlive keeps the managed Context wrapper reachable until after the Java call.
			// Without it the collector could finalize the wrapper and release its Java reference
			// while JNI still uses the raw handle stored in the JValue.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// One String argument in, one String out: both the argument reference and the result
		/// reference are released, the first in finally and the second by GetString.
		/// </summary>
		static IntPtr id_getAppConfigJSONbyPkgId_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getAppConfigJSONbyPkgId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetAppConfigJSONbyPkgId (string p0)
		{
			if (id_getAppConfigJSONbyPkgId_Ljava_lang_String_ == IntPtr.Zero)
				id_getAppConfigJSONbyPkgId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAppConfigJSONbyPkgId", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppConfigJSONbyPkgId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns a java.security.KeyStore proxy from the Java.Security binding; the store's
		/// contents stay on the Java side.
		/// </summary>
		static IntPtr id_getAuthCertificate_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getAuthCertificate", "(Ljava/lang/String;)Ljava/security/KeyStore;", "")]
		public unsafe global::Java.Security.KeyStore GetAuthCertificate (string p0)
		{
			if (id_getAuthCertificate_Ljava_lang_String_ == IntPtr.Zero)
				id_getAuthCertificate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAuthCertificate", "(Ljava/lang/String;)Ljava/security/KeyStore;");
			// The string argument is released in finally even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (JNIEnv.CallObjectMethod  (Handle, id_getAuthCertificate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The one-argument overload is Obsolete; the three-argument GetKerberosToken below is the
		/// other overload, with its own cached ID.
		/// </summary>
		static IntPtr id_getKerberosToken_Ljava_lang_String_;
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getKerberosToken", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetKerberosToken (string p0)
		{
			if (id_getKerberosToken_Ljava_lang_String_ == IntPtr.Zero)
				id_getKerberosToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getKerberosToken", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKerberosToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Separate ID field for the three-String overload; JNI treats it as a different method
		/// because its signature differs.
		/// </summary>
		static IntPtr id_getKerberosToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getKerberosToken", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetKerberosToken (string p0, string p1, string p2)
		{
			if (id_getKerberosToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getKerberosToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getKerberosToken", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Three string local references, created in parameter order and deleted together in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKerberosToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Returns a java.util.List wrapped as IList of string, like AllProfileGroups, but filtered
		/// by the p0 argument on the Java side.
		/// </summary>
		static IntPtr id_getProfileJSONByType_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getProfileJSONByType", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> GetProfileJSONByType (string p0)
		{
			if (id_getProfileJSONByType_Ljava_lang_String_ == IntPtr.Zero)
				id_getProfileJSONByType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProfileJSONByType", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// FromJniHandle with TransferLocalRef takes over the returned list reference,
				// while finally frees the argument string.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProfileJSONByType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A single String result looked up by the p0 string; the result reference is freed by
		/// GetString.
		/// </summary>
		static IntPtr id_getProfileJSONbyUUID_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getProfileJSONbyUUID", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetProfileJSONbyUUID (string p0)
		{
			if (id_getProfileJSONbyUUID_Ljava_lang_String_ == IntPtr.Zero)
				id_getProfileJSONbyUUID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProfileJSONbyUUID", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProfileJSONbyUUID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// p0 is a ProxyType wrapper object, not a string, so it is passed by handle and kept alive
		/// instead of being created and deleted.
		/// </summary>
		static IntPtr id_getSessionToken_Lcom_lanvaren_sdk_ProxyType_;
		[global::Android.Runtime.Register ("getSessionToken", "(Lcom/lanvaren/sdk/ProxyType;)Ljava/lang/String;", "")]
		public unsafe string GetSessionToken (global::Com.Lanvaren.Sdk.ProxyType p0)
		{
			if (id_getSessionToken_Lcom_lanvaren_sdk_ProxyType_ == IntPtr.Zero)
				id_getSessionToken_Lcom_lanvaren_sdk_ProxyType_ = JNIEnv.GetMethodID (class_ref, "getSessionToken", "(Lcom/lanvaren/sdk/ProxyType;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is stored in __ret before KeepAlive so the wrapper stays reachable for
			// the whole call.
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionToken_Lcom_lanvaren_sdk_ProxyType_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Another list-of-strings result selected by one string argument; same ownership pattern
		/// as GetProfileJSONByType.
		/// </summary>
		static IntPtr id_getWhitelistedAppsForVPNProfile_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getWhitelistedAppsForVPNProfile", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> GetWhitelistedAppsForVPNProfile (string p0)
		{
			if (id_getWhitelistedAppsForVPNProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_getWhitelistedAppsForVPNProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getWhitelistedAppsForVPNProfile", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getWhitelistedAppsForVPNProfile_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The static entry point that produces the SDKManager wrapper; all instance members need
		/// the object it returns, since they call through its Handle.
		/// </summary>
		static IntPtr id_init_Landroid_content_Context_;
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)Lcom/lanvaren/sdk/SDKManager;", "")]
		public static unsafe global::Com.Lanvaren.Sdk.SDKManager Init (global::Android.Content.Context theContext)
		{
			// init is static in Java, so its ID comes from GetStaticMethodID against class_ref.
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;)Lcom/lanvaren/sdk/SDKManager;");
			JValue* __args = stackalloc JValue [1];
			// theContext is passed by its existing handle; the class summary asks for an
			// application-level context here.
			__args [0] = new JValue (theContext);
			// GetObject wraps the returned Java SDKManager through the internal constructor,
			// taking over the local reference.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SDKManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_init_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Context wrapper alive until the static call has returned, for the same
			// reason as in EndSSOSessionAndPromptPasscod.
			GC.KeepAlive (theContext);
			return __ret;
		}

		/// <summary>
		/// Checks the string p0 on the Java side and returns the boolean unchanged.
		/// </summary>
		static IntPtr id_isBroadcastTokenValid_Ljava_lang_String_;
		[global::Android.Runtime.Register ("isBroadcastTokenValid", "(Ljava/lang/String;)Z", "")]
		public unsafe bool IsBroadcastTokenValid (string p0)
		{
			if (id_isBroadcastTokenValid_Ljava_lang_String_ == IntPtr.Zero)
				id_isBroadcastTokenValid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isBroadcastTokenValid", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_isBroadcastTokenValid_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method taking a Context and a package name string; it needs no SDKManager
		/// instance.
		/// </summary>
		static IntPtr id_isEnrolledAnchorAppPackage_Landroid_content_Context_Ljava_lang_String_;
		[global::Android.Runtime.Register ("isEnrolledAnchorAppPackage", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsEnrolledAnchorAppPackage (global::Android.Content.Context p0, string p1)
		{
			if (id_isEnrolledAnchorAppPackage_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isEnrolledAnchorAppPackage_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isEnrolledAnchorAppPackage", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Only the string argument needs a new local reference; the Context goes in by its
			// existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The result is stored first so the string reference can be deleted and the Context
			// kept alive before returning.
			var __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isEnrolledAnchorAppPackage_Landroid_content_Context_Ljava_lang_String_, __args);
			// Deleted right after the call in straight-line code, with no finally block in this
			// method.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Void Java method with no arguments: CallVoidMethod runs it and there is nothing to
		/// convert or release.
		/// </summary>
		static IntPtr id_rebootDevice;
		[global::Android.Runtime.Register ("rebootDevice", "()V", "")]
		public void RebootDevice ()
		{
			if (id_rebootDevice == IntPtr.Zero)
				id_rebootDevice = JNIEnv.GetMethodID (class_ref, "rebootDevice", "()V");
			JNIEnv.CallVoidMethod (Handle, id_rebootDevice);
		}

		/// <summary>
		/// Static like Init, and it returns an SDKManager wrapper in the same way, using the
		/// Context p0.
		/// </summary>
		static IntPtr id_refreshBinding_Landroid_content_Context_;
		[global::Android.Runtime.Register ("refreshBinding", "(Landroid/content/Context;)Lcom/lanvaren/sdk/SDKManager;", "")]
		public static unsafe global::Com.Lanvaren.Sdk.SDKManager RefreshBinding (global::Android.Content.Context p0)
		{
			if (id_refreshBinding_Landroid_content_Context_ == IntPtr.Zero)
				id_refreshBinding_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "refreshBinding", "(Landroid/content/Context;)Lcom/lanvaren/sdk/SDKManager;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned instance is wrapped with GetObject and TransferLocalRef, as in Init.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SDKManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_refreshBinding_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Passes one string to the Java side and returns its boolean result; no callback object
		/// crosses the boundary in this overload.
		/// </summary>
		static IntPtr id_registerProfileListener_Ljava_lang_String_;
		[global::Android.Runtime.Register ("registerProfileListener", "(Ljava/lang/String;)Z", "")]
		public unsafe bool RegisterProfileListener (string p0)
		{
			if (id_registerProfileListener_Ljava_lang_String_ == IntPtr.Zero)
				id_registerProfileListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerProfileListener", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_registerProfileListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// No arguments and a boolean result; it registers on the Java side only, and no managed
		/// listener is passed.
		/// </summary>
		static IntPtr id_registerSDKProfileUpdateListener;
		[global::Android.Runtime.Register ("registerSDKProfileUpdateListener", "()Z", "")]
		public bool RegisterSDKProfileUpdateListener ()
		{
			if (id_registerSDKProfileUpdateListener == IntPtr.Zero)
				id_registerSDKProfileUpdateListener = JNIEnv.GetMethodID (class_ref, "registerSDKProfileUpdateListener", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_registerSDKProfileUpdateListener);
		}

		/// <summary>
		/// Removes by the string p0 on the Java side; the boolean result is passed back unchanged.
		/// </summary>
		static IntPtr id_removeProfileGroup_Ljava_lang_String_;
		[global::Android.Runtime.Register ("removeProfileGroup", "(Ljava/lang/String;)Z", "")]
		public unsafe bool RemoveProfileGroup (string p0)
		{
			if (id_removeProfileGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_removeProfileGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeProfileGroup", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_removeProfileGroup_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// p0 is a wrapped AnalyticsEventQueue object, passed by handle with no new reference
		/// created.
		/// </summary>
		static IntPtr id_reportAnalytics_Lcom_lanvaren_sdk_profile_AnalyticsEventQueue_;
		[global::Android.Runtime.Register ("reportAnalytics", "(Lcom/lanvaren/sdk/profile/AnalyticsEventQueue;)Z", "")]
		public unsafe bool ReportAnalytics (global::Com.Lanvaren.Sdk.Profile.AnalyticsEventQueue p0)
		{
			if (id_reportAnalytics_Lcom_lanvaren_sdk_profile_AnalyticsEventQueue_ == IntPtr.Zero)
				id_reportAnalytics_Lcom_lanvaren_sdk_profile_AnalyticsEventQueue_ = JNIEnv.GetMethodID (class_ref, "reportAnalytics", "(Lcom/lanvaren/sdk/profile/AnalyticsEventQueue;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_reportAnalytics_Lcom_lanvaren_sdk_profile_AnalyticsEventQueue_, __args);
			// Keeps the queue wrapper reachable until after CallBooleanMethod returns.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// A String and a boolean: only the String needs a local reference; the boolean is a
		/// primitive JValue.
		/// </summary>
		static IntPtr id_reportApplicationProfile_Ljava_lang_String_Z;
		[global::Android.Runtime.Register ("reportApplicationProfile", "(Ljava/lang/String;Z)Z", "")]
		public unsafe bool ReportApplicationProfile (string p0, bool p1)
		{
			if (id_reportApplicationProfile_Ljava_lang_String_Z == IntPtr.Zero)
				id_reportApplicationProfile_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "reportApplicationProfile", "(Ljava/lang/String;Z)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallBooleanMethod (Handle, id_reportApplicationProfile_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The callback is a managed interface wrapper whose Java peer receives later results; only
		/// its handle goes into the JValue.
		/// </summary>
		static IntPtr id_requestCertificates_Lcom_lanvaren_sdk_ICertificateReceiverCallback_;
		[global::Android.Runtime.Register ("requestCertificates", "(Lcom/lanvaren/sdk/ICertificateReceiverCallback;)Z", "")]
		public unsafe bool RequestCertificates (global::Com.Lanvaren.Sdk.ICertificateReceiverCallback p0)
		{
			if (id_requestCertificates_Lcom_lanvaren_sdk_ICertificateReceiverCallback_ == IntPtr.Zero)
				id_requestCertificates_Lcom_lanvaren_sdk_ICertificateReceiverCallback_ = JNIEnv.GetMethodID (class_ref, "requestCertificates", "(Lcom/lanvaren/sdk/ICertificateReceiverCallback;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_requestCertificates_Lcom_lanvaren_sdk_ICertificateReceiverCallback_, __args);
			// KeepAlive covers the call itself; how long the Java side holds the callback
			// afterwards is decided in Java.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Overload with two strings before the callback; it has its own ID field because its JNI
		/// signature differs.
		/// </summary>
		static IntPtr id_requestCertificates_Ljava_lang_String_Ljava_lang_String_Lcom_lanvaren_sdk_ICertificateReceiverCallback_;
		[global::Android.Runtime.Register ("requestCertificates", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanvaren/sdk/ICertificateReceiverCallback;)Z", "")]
		public unsafe bool RequestCertificates (string p0, string p1, global::Com.Lanvaren.Sdk.ICertificateReceiverCallback p2)
		{
			if (id_requestCertificates_Ljava_lang_String_Ljava_lang_String_Lcom_lanvaren_sdk_ICertificateReceiverCallback_ == IntPtr.Zero)
				id_requestCertificates_Ljava_lang_String_Ljava_lang_String_Lcom_lanvaren_sdk_ICertificateReceiverCallback_ = JNIEnv.GetMethodID (class_ref, "requestCertificates", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanvaren/sdk/ICertificateReceiverCallback;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Slot 2 takes the callback's existing handle, while slots 0 and 1 take the new
				// string references.
				__args [2] = new JValue (p2);
				var __ret = JNIEnv.CallBooleanMethod (Handle, id_requestCertificates_Ljava_lang_String_Ljava_lang_String_Lcom_lanvaren_sdk_ICertificateReceiverCallback_, __args);
				// KeepAlive sits inside try, after the call, so the callback wrapper stays
				// reachable for the call; finally then frees the two strings.
				GC.KeepAlive (p2);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Void, no arguments; any failure on the Java side surfaces as an exception, not a return
		/// value.
		/// </summary>
		static IntPtr id_requestEnterpriseReset;
		[global::Android.Runtime.Register ("requestEnterpriseReset", "()V", "")]
		public void RequestEnterpriseReset ()
		{
			if (id_requestEnterpriseReset == IntPtr.Zero)
				id_requestEnterpriseReset = JNIEnv.GetMethodID (class_ref, "requestEnterpriseReset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_requestEnterpriseReset);
		}

		/// <summary>
		/// Same void pattern as RequestEnterpriseReset, with its own cached ID.
		/// </summary>
		static IntPtr id_requestEnterpriseWipe;
		[global::Android.Runtime.Register ("requestEnterpriseWipe", "()V", "")]
		public void RequestEnterpriseWipe ()
		{
			if (id_requestEnterpriseWipe == IntPtr.Zero)
				id_requestEnterpriseWipe = JNIEnv.GetMethodID (class_ref, "requestEnterpriseWipe", "()V");
			JNIEnv.CallVoidMethod (Handle, id_requestEnterpriseWipe);
		}

		/// <summary>
		/// Void call with its own cached ID; no result tells the caller whether the request was
		/// accepted.
		/// </summary>
		static IntPtr id_requestFactoryReset;
		[global::Android.Runtime.Register ("requestFactoryReset", "()V", "")]
		public void RequestFactoryReset ()
		{
			if (id_requestFactoryReset == IntPtr.Zero)
				id_requestFactoryReset = JNIEnv.GetMethodID (class_ref, "requestFactoryReset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_requestFactoryReset);
		}

		/// <summary>
		/// Returns the Java boolean unchanged; this method takes no passcode argument.
		/// </summary>
		static IntPtr id_resetPasscode;
		[global::Android.Runtime.Register ("resetPasscode", "()Z", "")]
		public bool ResetPasscode ()
		{
			if (id_resetPasscode == IntPtr.Zero)
				id_resetPasscode = JNIEnv.GetMethodID (class_ref, "resetPasscode", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_resetPasscode);
		}

		/// <summary>
		/// No-argument boolean call, same shape as UploadApplicationLogs below.
		/// </summary>
		static IntPtr id_sendAppDataForDiagnosticLog;
		[global::Android.Runtime.Register ("sendAppDataForDiagnosticLog", "()Z", "")]
		public bool SendAppDataForDiagnosticLog ()
		{
			if (id_sendAppDataForDiagnosticLog == IntPtr.Zero)
				id_sendAppDataForDiagnosticLog = JNIEnv.GetMethodID (class_ref, "sendAppDataForDiagnosticLog", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_sendAppDataForDiagnosticLog);
		}

		/// <summary>
		/// A single bool argument is a primitive JValue, so there is no local reference to release
		/// and no try/finally.
		/// </summary>
		static IntPtr id_setDNDStatus_Z;
		[global::Android.Runtime.Register ("setDNDStatus", "(Z)Z", "")]
		public unsafe bool SetDNDStatus (bool p0)
		{
			if (id_setDNDStatus_Z == IntPtr.Zero)
				id_setDNDStatus_Z = JNIEnv.GetMethodID (class_ref, "setDNDStatus", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_setDNDStatus_Z, __args);
		}

		/// <summary>
		/// Mixes an object and a string: the ProxyType goes in by handle and is kept alive, the
		/// string gets a local reference that finally deletes.
		/// </summary>
		static IntPtr id_setF5SessionToken_Lcom_lanvaren_sdk_ProxyType_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setF5SessionToken", "(Lcom/lanvaren/sdk/ProxyType;Ljava/lang/String;)I", "")]
		public unsafe int SetF5SessionToken (global::Com.Lanvaren.Sdk.ProxyType p0, string p1)
		{
			if (id_setF5SessionToken_Lcom_lanvaren_sdk_ProxyType_Ljava_lang_String_ == IntPtr.Zero)
				id_setF5SessionToken_Lcom_lanvaren_sdk_ProxyType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setF5SessionToken", "(Lcom/lanvaren/sdk/ProxyType;Ljava/lang/String;)I");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Returns a Java int; this class defines no names for its values.
				var __ret = JNIEnv.CallIntMethod (Handle, id_setF5SessionToken_Lcom_lanvaren_sdk_ProxyType_Ljava_lang_String_, __args);
				GC.KeepAlive (p0);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The passcode string p0 becomes a Java local reference for the call and is deleted in
		/// finally afterwards.
		/// </summary>
		static IntPtr id_setPasscode_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setPasscode", "(Ljava/lang/String;)Z", "")]
		public unsafe bool SetPasscode (string p0)
		{
			if (id_setPasscode_Ljava_lang_String_ == IntPtr.Zero)
				id_setPasscode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPasscode", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_setPasscode_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Obsolete setter matching the deprecated IsSSOActivated getter; it still calls the Java
		/// setSSOActivated method.
		/// </summary>
		static IntPtr id_setSSOActivated_Z;
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setSSOActivated", "(Z)Z", "")]
		public unsafe bool SetSSOActivated (bool p0)
		{
			if (id_setSSOActivated_Z == IntPtr.Zero)
				id_setSSOActivated_Z = JNIEnv.GetMethodID (class_ref, "setSSOActivated", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_setSSOActivated_Z, __args);
		}

		/// <summary>
		/// The name keeps the spelling Forground as in the Java method; the lookup string must
		/// match it exactly.
		/// </summary>
		static IntPtr id_updateAppForgroundStatus_Ljava_lang_String_;
		[global::Android.Runtime.Register ("updateAppForgroundStatus", "(Ljava/lang/String;)V", "")]
		public unsafe void UpdateAppForgroundStatus (string p0)
		{
			if (id_updateAppForgroundStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAppForgroundStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateAppForgroundStatus", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Void call inside try; the finally block still frees the string if the Java
				// method throws.
				JNIEnv.CallVoidMethod (Handle, id_updateAppForgroundStatus_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// No-argument boolean call; the upload itself happens on the Java side.
		/// </summary>
		static IntPtr id_uploadApplicationLogs;
		[global::Android.Runtime.Register ("uploadApplicationLogs", "()Z", "")]
		public bool UploadApplicationLogs ()
		{
			if (id_uploadApplicationLogs == IntPtr.Zero)
				id_uploadApplicationLogs = JNIEnv.GetMethodID (class_ref, "uploadApplicationLogs", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_uploadApplicationLogs);
		}

		/// <summary>
		/// Sends the string p0 to Java for checking and returns the boolean result.
		/// </summary>
		static IntPtr id_validatePasscode_Ljava_lang_String_;
		[global::Android.Runtime.Register ("validatePasscode", "(Ljava/lang/String;)Z", "")]
		public unsafe bool ValidatePasscode (string p0)
		{
			if (id_validatePasscode_Ljava_lang_String_ == IntPtr.Zero)
				id_validatePasscode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validatePasscode", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_validatePasscode_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method taking a Context and an int; the int is a primitive JValue with no
		/// reference to manage.
		/// </summary>
		static IntPtr id_validateSSOAuthentication_Landroid_content_Context_I;
		[global::Android.Runtime.Register ("validateSSOAuthentication", "(Landroid/content/Context;I)Lcom/lanvaren/sdk/SsoSessionReturnCode;", "")]
		public static unsafe global::Com.Lanvaren.Sdk.SsoSessionReturnCode ValidateSSOAuthentication (global::Android.Content.Context p0, int p1)
		{
			if (id_validateSSOAuthentication_Landroid_content_Context_I == IntPtr.Zero)
				id_validateSSOAuthentication_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "validateSSOAuthentication", "(Landroid/content/Context;I)Lcom/lanvaren/sdk/SsoSessionReturnCode;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Wraps the returned SsoSessionReturnCode and takes over its local reference.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SsoSessionReturnCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_validateSSOAuthentication_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Takes an Activity rather than a plain Context; the signature names android/app/Activity,
		/// so only an Activity wrapper fits.
		/// </summary>
		static IntPtr id_validateSSOSession_Landroid_app_Activity_;
		[global::Android.Runtime.Register ("validateSSOSession", "(Landroid/app/Activity;)Lcom/lanvaren/sdk/SsoSessionReturnCode;", "")]
		public static unsafe global::Com.Lanvaren.Sdk.SsoSessionReturnCode ValidateSSOSession (global::Android.App.Activity p0)
		{
			if (id_validateSSOSession_Landroid_app_Activity_ == IntPtr.Zero)
				id_validateSSOSession_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "validateSSOSession", "(Landroid/app/Activity;)Lcom/lanvaren/sdk/SsoSessionReturnCode;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SsoSessionReturnCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_validateSSOSession_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Activity wrapper reachable until the static Java call has returned.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
