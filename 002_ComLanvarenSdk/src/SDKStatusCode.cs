/*
 * Wraps a Java enum for .NET code through JNI, exposing each Java constant as a static property,
 * plus an integer code and message per instance and static lookups by int, by name and for the
 * full set. Every JNI field and method ID is kept in a static IntPtr that starts as zero and is
 * resolved on first use against class_ref. class_ref finds the Java class once and keeps its
 * handle in java_class_handle. Each Java object returned by a JNI call arrives as a local
 * reference, and ownership of that reference passes to the managed wrapper or conversion that
 * receives it.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.App;
using Android.Util;
using Android.Accounts;
using Android.Net;
using Com.Lanvaren.Utility;
using Java.Interop;
namespace Com.Lanvaren.Sdk {
	/// <summary>
	/// DoNotGenerateAcw = true states that the Java class already exists in the bound library, so
	/// no Android callable wrapper is generated for it; the registered name must match the Java
	/// class path exactly.
	/// </summary>
	[Register("com/lanvaren/sdk/SDKStatusCode", DoNotGenerateAcw = true)]
	public sealed class SDKStatusCode : Java.Lang.Enum {
		/// <summary>
		/// JNI type descriptor of the enum itself, passed as the field type to GetStaticFieldID
		/// because every constant field is typed as this enum.
		/// </summary>
		const string JniSignature = "Lcom/lanvaren/sdk/SDKStatusCode;";

		/// <summary>
		/// Cached JNI field IDs, one per constant. Each stays IntPtr.Zero until its property is
		/// first read, when GetStaticValue fills it in. Adding a constant means adding one of these
		/// and a matching property.
		/// </summary>
		static IntPtr GATEWAY_FAILED_IN_CONFIGURING_jfieldId;
		static IntPtr GATEWAY_INVALID_CONFIG_jfieldId;
		static IntPtr GATEWAY_PROXY_NOT_ENABLED_jfieldId;
		static IntPtr GATEWAY_PROXY_TYPE_NOT_SUPPORTED_jfieldId;
		static IntPtr SDK_CERT_FETCH_FAILED_jfieldId;
		static IntPtr SDK_CERT_PINNING_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_ACCEPT_EULA_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_CREDENTIALS_VALIDATION_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_DEVICE_ROOTED_jfieldId;
		static IntPtr SDK_CONTEXT_EMAIL_NOT_VALID_jfieldId;
		static IntPtr SDK_CONTEXT_EULA_FETCH_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_GROUP_VALIDATION_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_HMAC_NOT_AVAILABLE_jfieldId;
		static IntPtr SDK_CONTEXT_LOGIN_TYPE_FETCH_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_MAG_FETCH_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_MANAGER_MUST_INIT_FIRST_jfieldId;
		static IntPtr SDK_CONTEXT_MANAGER_SERVER_URL_MUST_VALIDATE_jfieldId;
		static IntPtr SDK_CONTEXT_NOT_ABLE_TO_FETCH_APP_SETTING_jfieldId;
		static IntPtr SDK_CONTEXT_NOT_ABLE_TO_FETCH_SDK_SETTING_jfieldId;
		static IntPtr SDK_CONTEXT_NOT_ABLE_TO_INITIALIZE_jfieldId;
		static IntPtr SDK_CONTEXT_NO_NETWORK_jfieldId;
		static IntPtr SDK_CONTEXT_SDK_SETTING_NOT_AVAILABLE_jfieldId;
		static IntPtr SDK_CONTEXT_SSO_REGISTER_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_URL_NOT_VALID_jfieldId;
		static IntPtr SDK_CONTEXT_USERNAME_PASSWORD_AUTHENTICATION_FAILED_jfieldId;
		static IntPtr SDK_CONTEXT_VALIDATE_QR_CODE_FAILED_jfieldId;
		static IntPtr SDK_INIT_REQUIRED_FROM_OTHER_APP_jfieldId;
		static IntPtr SDK_INIT_ROTATION_FAILURE_jfieldId;
		static IntPtr SDK_MASTER_HMAC_REGISTER_FAILED_jfieldId;
		static IntPtr SDK_NO_ANCHOR_APP_FAILED_jfieldId;
		static IntPtr SDK_RES_DEVICE_INIT_WITHOUT_CONTEXT_jfieldId;
		static IntPtr SDK_RES_DEVICE_NOT_ENROLLED_jfieldId;
		static IntPtr SDK_RES_DEVICE_SERVICE_NOT_AVAILABLE_jfieldId;
		static IntPtr SDK_RES_FAIL_jfieldId;
		static IntPtr SDK_RES_INVALID_ARGUMENT_jfieldId;
		static IntPtr SDK_RES_METHOD_NOT_AVAILABLE_WITH_ANCHOR_APP_jfieldId;
		static IntPtr SDK_RES_SUCCESS_jfieldId;
		static IntPtr SDK_RES_UNAUTHORIZED_ACCESS_jfieldId;
		static IntPtr SDK_RES_UNEXPECTED_EXCEPTION_jfieldId;
		static IntPtr SDK_RES_WEB_SERVICE_ERROR_jfieldId;
		static IntPtr SDK_SERVER_COMMUNICATION_FAILED_jfieldId;

		/// <summary>
		/// Global class handle filled in by JNIEnv.FindClass through class_ref. It is internal, so
		/// other binding code in the assembly can share the same lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method IDs for the instance getters and the static lookups, each resolved the
		/// first time its member runs.
		/// </summary>
		static IntPtr id_getStatusCode;
		static IntPtr id_getStatusMessage;
		static IntPtr id_valueOf_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// Shared body of every constant property. The cache field is passed by ref so that the ID
		/// found on the first call is written back into that constant's own static field, and later
		/// calls skip the lookup. Only the ID is cached: each read still fetches the static object
		/// from Java and wraps it.
		/// </summary>
		static SDKStatusCode GetStaticValue (ref IntPtr fieldId, string fieldName)
		{
			// Zero means this field has not been looked up yet. The name passed in must match the
			// Java field name exactly, or the lookup fails at runtime.
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, JniSignature);
			// GetStaticObjectField returns a local reference. TransferLocalRef hands it to the
			// wrapper so it is not left open in the current JNI frame.
			return Java.Lang.Object.GetObject<SDKStatusCode> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Register name is the Java constant, and the property gives it a .NET-style name. The
		/// string passed to GetStaticValue must repeat the Java name, because it is what JNI
		/// resolves, not the property name.
		/// </summary>
		[Register("GATEWAY_FAILED_IN_CONFIGURING")]
		public static SDKStatusCode GatewayFailedInConfiguring {
			get { return GetStaticValue (ref GATEWAY_FAILED_IN_CONFIGURING_jfieldId, "GATEWAY_FAILED_IN_CONFIGURING"); }
		}

		[Register("GATEWAY_INVALID_CONFIG")]
		public static SDKStatusCode GatewayInvalidConfig {
			get { return GetStaticValue (ref GATEWAY_INVALID_CONFIG_jfieldId, "GATEWAY_INVALID_CONFIG"); }
		}

		[Register("GATEWAY_PROXY_NOT_ENABLED")]
		public static SDKStatusCode GatewayProxyNotEnabled {
			get { return GetStaticValue (ref GATEWAY_PROXY_NOT_ENABLED_jfieldId, "GATEWAY_PROXY_NOT_ENABLED"); }
		}

		[Register("GATEWAY_PROXY_TYPE_NOT_SUPPORTED")]
		public static SDKStatusCode GatewayProxyTypeNotSupported {
			get { return GetStaticValue (ref GATEWAY_PROXY_TYPE_NOT_SUPPORTED_jfieldId, "GATEWAY_PROXY_TYPE_NOT_SUPPORTED"); }
		}

		[Register("SDK_CERT_FETCH_FAILED")]
		public static SDKStatusCode SdkCertFetchFailed {
			get { return GetStaticValue (ref SDK_CERT_FETCH_FAILED_jfieldId, "SDK_CERT_FETCH_FAILED"); }
		}

		[Register("SDK_CERT_PINNING_FAILED")]
		public static SDKStatusCode SdkCertPinningFailed {
			get { return GetStaticValue (ref SDK_CERT_PINNING_FAILED_jfieldId, "SDK_CERT_PINNING_FAILED"); }
		}

		[Register("SDK_CONTEXT_ACCEPT_EULA_FAILED")]
		public static SDKStatusCode SdkContextAcceptEulaFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_ACCEPT_EULA_FAILED_jfieldId, "SDK_CONTEXT_ACCEPT_EULA_FAILED"); }
		}

		[Register("SDK_CONTEXT_CREDENTIALS_VALIDATION_FAILED")]
		public static SDKStatusCode SdkContextCredentialsValidationFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_CREDENTIALS_VALIDATION_FAILED_jfieldId, "SDK_CONTEXT_CREDENTIALS_VALIDATION_FAILED"); }
		}

		[Register("SDK_CONTEXT_DEVICE_ROOTED")]
		public static SDKStatusCode SdkContextDeviceRooted {
			get { return GetStaticValue (ref SDK_CONTEXT_DEVICE_ROOTED_jfieldId, "SDK_CONTEXT_DEVICE_ROOTED"); }
		}

		[Register("SDK_CONTEXT_EMAIL_NOT_VALID")]
		public static SDKStatusCode SdkContextEmailNotValid {
			get { return GetStaticValue (ref SDK_CONTEXT_EMAIL_NOT_VALID_jfieldId, "SDK_CONTEXT_EMAIL_NOT_VALID"); }
		}

		[Register("SDK_CONTEXT_EULA_FETCH_FAILED")]
		public static SDKStatusCode SdkContextEulaFetchFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_EULA_FETCH_FAILED_jfieldId, "SDK_CONTEXT_EULA_FETCH_FAILED"); }
		}

		[Register("SDK_CONTEXT_GROUP_VALIDATION_FAILED")]
		public static SDKStatusCode SdkContextGroupValidationFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_GROUP_VALIDATION_FAILED_jfieldId, "SDK_CONTEXT_GROUP_VALIDATION_FAILED"); }
		}

		/// <summary>
		/// Same pattern as every other constant: the ID field and the name string must both match
		/// the Java field they read, or this property returns the wrong constant or fails.
		/// </summary>
		[Register("SDK_CONTEXT_HMAC_NOT_AVAILABLE")]
		public static SDKStatusCode SdkContextHmacNotAvailable {
			get { return GetStaticValue (ref SDK_CONTEXT_HMAC_NOT_AVAILABLE_jfieldId, "SDK_CONTEXT_HMAC_NOT_AVAILABLE"); }
		}

		[Register("SDK_CONTEXT_LOGIN_TYPE_FETCH_FAILED")]
		public static SDKStatusCode SdkContextLoginTypeFetchFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_LOGIN_TYPE_FETCH_FAILED_jfieldId, "SDK_CONTEXT_LOGIN_TYPE_FETCH_FAILED"); }
		}

		[Register("SDK_CONTEXT_MAG_FETCH_FAILED")]
		public static SDKStatusCode SdkContextMagFetchFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_MAG_FETCH_FAILED_jfieldId, "SDK_CONTEXT_MAG_FETCH_FAILED"); }
		}

		[Register("SDK_CONTEXT_MANAGER_MUST_INIT_FIRST")]
		public static SDKStatusCode SdkContextManagerMustInitFirst {
			get { return GetStaticValue (ref SDK_CONTEXT_MANAGER_MUST_INIT_FIRST_jfieldId, "SDK_CONTEXT_MANAGER_MUST_INIT_FIRST"); }
		}

		[Register("SDK_CONTEXT_MANAGER_SERVER_URL_MUST_VALIDATE")]
		public static SDKStatusCode SdkContextManagerServerUrlMustValidate {
			get { return GetStaticValue (ref SDK_CONTEXT_MANAGER_SERVER_URL_MUST_VALIDATE_jfieldId, "SDK_CONTEXT_MANAGER_SERVER_URL_MUST_VALIDATE"); }
		}

		[Register("SDK_CONTEXT_NOT_ABLE_TO_FETCH_APP_SETTING")]
		public static SDKStatusCode SdkContextNotAbleToFetchAppSetting {
			get { return GetStaticValue (ref SDK_CONTEXT_NOT_ABLE_TO_FETCH_APP_SETTING_jfieldId, "SDK_CONTEXT_NOT_ABLE_TO_FETCH_APP_SETTING"); }
		}

		[Register("SDK_CONTEXT_NOT_ABLE_TO_FETCH_SDK_SETTING")]
		public static SDKStatusCode SdkContextNotAbleToFetchSdkSetting {
			get { return GetStaticValue (ref SDK_CONTEXT_NOT_ABLE_TO_FETCH_SDK_SETTING_jfieldId, "SDK_CONTEXT_NOT_ABLE_TO_FETCH_SDK_SETTING"); }
		}

		[Register("SDK_CONTEXT_NOT_ABLE_TO_INITIALIZE")]
		public static SDKStatusCode SdkContextNotAbleToInitialize {
			get { return GetStaticValue (ref SDK_CONTEXT_NOT_ABLE_TO_INITIALIZE_jfieldId, "SDK_CONTEXT_NOT_ABLE_TO_INITIALIZE"); }
		}

		[Register("SDK_CONTEXT_NO_NETWORK")]
		public static SDKStatusCode SdkContextNoNetwork {
			get { return GetStaticValue (ref SDK_CONTEXT_NO_NETWORK_jfieldId, "SDK_CONTEXT_NO_NETWORK"); }
		}

		[Register("SDK_CONTEXT_SDK_SETTING_NOT_AVAILABLE")]
		public static SDKStatusCode SdkContextSdkSettingNotAvailable {
			get { return GetStaticValue (ref SDK_CONTEXT_SDK_SETTING_NOT_AVAILABLE_jfieldId, "SDK_CONTEXT_SDK_SETTING_NOT_AVAILABLE"); }
		}

		[Register("SDK_CONTEXT_SSO_REGISTER_FAILED")]
		public static SDKStatusCode SdkContextSsoRegisterFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_SSO_REGISTER_FAILED_jfieldId, "SDK_CONTEXT_SSO_REGISTER_FAILED"); }
		}

		[Register("SDK_CONTEXT_URL_NOT_VALID")]
		public static SDKStatusCode SdkContextUrlNotValid {
			get { return GetStaticValue (ref SDK_CONTEXT_URL_NOT_VALID_jfieldId, "SDK_CONTEXT_URL_NOT_VALID"); }
		}

		[Register("SDK_CONTEXT_USERNAME_PASSWORD_AUTHENTICATION_FAILED")]
		public static SDKStatusCode SdkContextUsernamePasswordAuthenticationFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_USERNAME_PASSWORD_AUTHENTICATION_FAILED_jfieldId, "SDK_CONTEXT_USERNAME_PASSWORD_AUTHENTICATION_FAILED"); }
		}

		[Register("SDK_CONTEXT_VALIDATE_QR_CODE_FAILED")]
		public static SDKStatusCode SdkContextValidateQrCodeFailed {
			get { return GetStaticValue (ref SDK_CONTEXT_VALIDATE_QR_CODE_FAILED_jfieldId, "SDK_CONTEXT_VALIDATE_QR_CODE_FAILED"); }
		}

		[Register("SDK_INIT_REQUIRED_FROM_OTHER_APP")]
		public static SDKStatusCode SdkInitRequiredFromOtherApp {
			get { return GetStaticValue (ref SDK_INIT_REQUIRED_FROM_OTHER_APP_jfieldId, "SDK_INIT_REQUIRED_FROM_OTHER_APP"); }
		}

		[Register("SDK_INIT_ROTATION_FAILURE")]
		public static SDKStatusCode SdkInitRotationFailure {
			get { return GetStaticValue (ref SDK_INIT_ROTATION_FAILURE_jfieldId, "SDK_INIT_ROTATION_FAILURE"); }
		}

		[Register("SDK_MASTER_HMAC_REGISTER_FAILED")]
		public static SDKStatusCode SdkMasterHmacRegisterFailed {
			get { return GetStaticValue (ref SDK_MASTER_HMAC_REGISTER_FAILED_jfieldId, "SDK_MASTER_HMAC_REGISTER_FAILED"); }
		}

		[Register("SDK_NO_ANCHOR_APP_FAILED")]
		public static SDKStatusCode SdkNoAnchorAppFailed {
			get { return GetStaticValue (ref SDK_NO_ANCHOR_APP_FAILED_jfieldId, "SDK_NO_ANCHOR_APP_FAILED"); }
		}

		[Register("SDK_RES_DEVICE_INIT_WITHOUT_CONTEXT")]
		public static SDKStatusCode SdkResDeviceInitWithoutContext {
			get { return GetStaticValue (ref SDK_RES_DEVICE_INIT_WITHOUT_CONTEXT_jfieldId, "SDK_RES_DEVICE_INIT_WITHOUT_CONTEXT"); }
		}

		[Register("SDK_RES_DEVICE_NOT_ENROLLED")]
		public static SDKStatusCode SdkResDeviceNotEnrolled {
			get { return GetStaticValue (ref SDK_RES_DEVICE_NOT_ENROLLED_jfieldId, "SDK_RES_DEVICE_NOT_ENROLLED"); }
		}

		[Register("SDK_RES_DEVICE_SERVICE_NOT_AVAILABLE")]
		public static SDKStatusCode SdkResDeviceServiceNotAvailable {
			get { return GetStaticValue (ref SDK_RES_DEVICE_SERVICE_NOT_AVAILABLE_jfieldId, "SDK_RES_DEVICE_SERVICE_NOT_AVAILABLE"); }
		}

		[Register("SDK_RES_FAIL")]
		public static SDKStatusCode SdkResFail {
			get { return GetStaticValue (ref SDK_RES_FAIL_jfieldId, "SDK_RES_FAIL"); }
		}

		[Register("SDK_RES_INVALID_ARGUMENT")]
		public static SDKStatusCode SdkResInvalidArgument {
			get { return GetStaticValue (ref SDK_RES_INVALID_ARGUMENT_jfieldId, "SDK_RES_INVALID_ARGUMENT"); }
		}

		[Register("SDK_RES_METHOD_NOT_AVAILABLE_WITH_ANCHOR_APP")]
		public static SDKStatusCode SdkResMethodNotAvailableWithAnchorApp {
			get { return GetStaticValue (ref SDK_RES_METHOD_NOT_AVAILABLE_WITH_ANCHOR_APP_jfieldId, "SDK_RES_METHOD_NOT_AVAILABLE_WITH_ANCHOR_APP"); }
		}

		/// <summary>
		/// Reads the constant like any other. Compare results through the wrapped Java objects or
		/// their StatusCode rather than by assuming two reads give the same managed instance.
		/// </summary>
		[Register("SDK_RES_SUCCESS")]
		public static SDKStatusCode SdkResSuccess {
			get { return GetStaticValue (ref SDK_RES_SUCCESS_jfieldId, "SDK_RES_SUCCESS"); }
		}

		[Register("SDK_RES_UNAUTHORIZED_ACCESS")]
		public static SDKStatusCode SdkResUnauthorizedAccess {
			get { return GetStaticValue (ref SDK_RES_UNAUTHORIZED_ACCESS_jfieldId, "SDK_RES_UNAUTHORIZED_ACCESS"); }
		}

		[Register("SDK_RES_UNEXPECTED_EXCEPTION")]
		public static SDKStatusCode SdkResUnexpectedException {
			get { return GetStaticValue (ref SDK_RES_UNEXPECTED_EXCEPTION_jfieldId, "SDK_RES_UNEXPECTED_EXCEPTION"); }
		}

		[Register("SDK_RES_WEB_SERVICE_ERROR")]
		public static SDKStatusCode SdkResWebServiceError {
			get { return GetStaticValue (ref SDK_RES_WEB_SERVICE_ERROR_jfieldId, "SDK_RES_WEB_SERVICE_ERROR"); }
		}

		[Register("SDK_SERVER_COMMUNICATION_FAILED")]
		public static SDKStatusCode SdkServerCommunicationFailed {
			get { return GetStaticValue (ref SDK_SERVER_COMMUNICATION_FAILED_jfieldId, "SDK_SERVER_COMMUNICATION_FAILED"); }
		}

		/// <summary>
		/// JNIEnv.FindClass with a ref handle looks the class up only while java_class_handle is
		/// zero and afterwards returns the stored handle. Every ID lookup in this class goes
		/// through here.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvaren/sdk/SDKStatusCode", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds. Both point at this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SDKStatusCode); }
		}

		/// <summary>
		/// Wraps an existing Java reference and does not create a Java object. transfer states what
		/// happens to javaReference. Managed code gets instances from the properties, ValueOf or
		/// Values, never by creating new constants.
		/// </summary>
		internal SDKStatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java instance method getStatusCode on this object's Handle. The method ID is
		/// cached on first use, so later reads cost one JNI call.
		/// </summary>
		public int StatusCode {
			[Register("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				if (id_getStatusCode == IntPtr.Zero)
					id_getStatusCode = JNIEnv.GetMethodID (class_ref, "getStatusCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStatusCode);
			}
		}

		/// <summary>
		/// Calls getStatusMessage on the wrapped Java object. The returned Java string is converted
		/// to a .NET string, and TransferLocalRef releases its local reference after the
		/// conversion.
		/// </summary>
		public string StatusMessage {
			[Register("getStatusMessage", "()Ljava/lang/String;", "GetGetStatusMessageHandler")]
			get {
				if (id_getStatusMessage == IntPtr.Zero)
					id_getStatusMessage = JNIEnv.GetMethodID (class_ref, "getStatusMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStatusMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls a static valueOf(int) declared on the Java class, an overload beyond the standard
		/// name-based one. The int is packed into a one-element JValue array that matches the "(I)"
		/// signature.
		/// </summary>
		[Register("valueOf", "(I)Lcom/lanvaren/sdk/SDKStatusCode;", "")]
		public static SDKStatusCode ValueOf (int p0)
		{
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/lanvaren/sdk/SDKStatusCode;");
			// The order of the arguments array must follow the JNI signature. Here there is a
			// single int.
			JValue[] args = new JValue[] { new JValue (p0) };
			// The result comes back as a local reference, and GetObject wraps it with
			// TransferLocalRef.
			return Java.Lang.Object.GetObject<SDKStatusCode> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_I, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Looks a constant up by its Java name through the standard enum valueOf(String). A name
		/// matching no constant makes Java throw, and that reaches managed code as an exception.
		/// </summary>
		[Register("valueOf", "(Ljava/lang/String;)Lcom/lanvaren/sdk/SDKStatusCode;", "")]
		public static SDKStatusCode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanvaren/sdk/SDKStatusCode;");
			// NewString creates a Java string as a local reference owned by this method, so it
			// must be deleted here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] args = new JValue[] { new JValue (native_p0) };
				return Java.Lang.Object.GetObject<SDKStatusCode> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java enum's values(), which returns the constants in their Java declaration
		/// order.
		/// </summary>
		[Register("values", "()[Lcom/lanvaren/sdk/SDKStatusCode;", "")]
		public static SDKStatusCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanvaren/sdk/SDKStatusCode;");
			// GetArray converts the returned Java array into a managed array of wrappers and takes
			// over its local reference. The cast is needed because GetArray is typed as returning
			// Array.
			return (SDKStatusCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SDKStatusCode));
		}
	}
}
