/*
 * Exposes a Java logging-profile object to managed code as a class whose members read and write a
 * logging level, a logging on/off flag and a Wi-Fi-only sending flag by calling the Java methods
 * through JNI. Each accessor looks up its Java method ID on first use and keeps it in a static
 * field shared by all instances. A managed subclass is routed to the Java base implementation
 * non-virtually. The static n_ callbacks let Java reach managed overrides by finding the managed
 * peer of the Java object and reading or writing the same members.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk.Profile {
	[Register ("com/lanvaren/sdk/profile/LoggingProfile", DoNotGenerateAcw=true)]
	public class LoggingProfile : Java.Lang.Object {
		/// <summary>
		/// Filled in through the ref argument of FindClass below; `new` hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the cache field by ref keeps the class reference it holds for later
				// accesses instead of resolving the class name each time.
				return JNIEnv.FindClass ("com/lanvaren/sdk/profile/LoggingProfile", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in every accessor to choose
		/// virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoggingProfile); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference.
		/// </summary>
		protected LoggingProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='LoggingProfile']/constructor[@name='LoggingProfile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LoggingProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so a nonzero Handle here means a Java
			// peer already exists and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type so that Java calls can reach its overrides.
				if (GetType () != typeof (LoggingProfile)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and reused by later constructions of the
				// exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate handed to Java for getLoggingLevel; the handler builds it once and
		/// returns the same instance afterwards.
		/// </summary>
		static Delegate cb_getLoggingLevel;
#pragma warning disable 0169
		static Delegate GetGetLoggingLevelHandler ()
		{
			if (cb_getLoggingLevel == null)
				cb_getLoggingLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLoggingLevel);
			return cb_getLoggingLevel;
		}

		/// <summary>
		/// Called from Java. It resolves the managed peer for native__this without taking over the
		/// reference, then reads LoggingLevel, which runs a managed override if there is one.
		/// </summary>
		static int n_GetLoggingLevel (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Lanvaren.Sdk.Profile.LoggingProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoggingLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazily created delegate pattern as above, for setLoggingLevel.
		/// </summary>
		static Delegate cb_setLoggingLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLoggingLevel_IHandler ()
		{
			if (cb_setLoggingLevel_I == null)
				cb_setLoggingLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLoggingLevel_I);
			return cb_setLoggingLevel_I;
		}

		static void n_SetLoggingLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<Com.Lanvaren.Sdk.Profile.LoggingProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoggingLevel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLoggingLevel;
		static IntPtr id_setLoggingLevel_I;
		/// <summary>
		/// Maps to the Java getLoggingLevel and setLoggingLevel pair.
		/// </summary>
		public virtual unsafe int LoggingLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='LoggingProfile']/method[@name='getLoggingLevel' and count(parameter)=0]"
			[Register ("getLoggingLevel", "()I", "GetGetLoggingLevelHandler")]
			get {
				if (id_getLoggingLevel == IntPtr.Zero)
					id_getLoggingLevel = JNIEnv.GetMethodID (class_ref, "getLoggingLevel", "()I");
				// For an exact LoggingProfile the call is virtual. For a subclass it calls the
				// base Java method non-virtually, so Java does not dispatch back into
				// n_GetLoggingLevel and the override again, and it resolves that method ID anew on
				// each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLoggingLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoggingLevel", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='LoggingProfile']/method[@name='setLoggingLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLoggingLevel", "(I)V", "GetSetLoggingLevel_IHandler")]
			set {
				if (id_setLoggingLevel_I == IntPtr.Zero)
					id_setLoggingLevel_I = JNIEnv.GetMethodID (class_ref, "setLoggingLevel", "(I)V");
				// One stack-allocated JValue carries the int argument and is valid only for the
				// duration of the call below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLoggingLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoggingLevel", "(I)V"), __args);
			}
		}

		static Delegate cb_getLoggingStatus;
#pragma warning disable 0169
		static Delegate GetGetLoggingStatusHandler ()
		{
			if (cb_getLoggingStatus == null)
				cb_getLoggingStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLoggingStatus);
			return cb_getLoggingStatus;
		}

		/// <summary>
		/// Same peer lookup as n_GetLoggingLevel, returning the boolean status.
		/// </summary>
		static bool n_GetLoggingStatus (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Lanvaren.Sdk.Profile.LoggingProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoggingStatus;
		}
#pragma warning restore 0169

		static Delegate cb_setLoggingStatus_Z;
#pragma warning disable 0169
		static Delegate GetSetLoggingStatus_ZHandler ()
		{
			if (cb_setLoggingStatus_Z == null)
				cb_setLoggingStatus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoggingStatus_Z);
			return cb_setLoggingStatus_Z;
		}

		static void n_SetLoggingStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<Com.Lanvaren.Sdk.Profile.LoggingProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoggingStatus = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLoggingStatus;
		static IntPtr id_setLoggingStatus_Z;
		/// <summary>
		/// Maps to getLoggingStatus and setLoggingStatus, with a boolean carried as the JNI Z type.
		/// </summary>
		public virtual unsafe bool LoggingStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='LoggingProfile']/method[@name='getLoggingStatus' and count(parameter)=0]"
			[Register ("getLoggingStatus", "()Z", "GetGetLoggingStatusHandler")]
			get {
				if (id_getLoggingStatus == IntPtr.Zero)
					id_getLoggingStatus = JNIEnv.GetMethodID (class_ref, "getLoggingStatus", "()Z");
				// Same virtual-versus-non-virtual choice as in LoggingLevel.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getLoggingStatus);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoggingStatus", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='LoggingProfile']/method[@name='setLoggingStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLoggingStatus", "(Z)V", "GetSetLoggingStatus_ZHandler")]
			set {
				if (id_setLoggingStatus_Z == IntPtr.Zero)
					id_setLoggingStatus_Z = JNIEnv.GetMethodID (class_ref, "setLoggingStatus", "(Z)V");
				// Holds the bool argument for the duration of the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLoggingStatus_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoggingStatus", "(Z)V"), __args);
			}
		}

		static Delegate cb_getSendOverWifiOnly;
#pragma warning disable 0169
		static Delegate GetGetSendOverWifiOnlyHandler ()
		{
			if (cb_getSendOverWifiOnly == null)
				cb_getSendOverWifiOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSendOverWifiOnly);
			return cb_getSendOverWifiOnly;
		}

		/// <summary>
		/// Java callback that reads SendOverWifiOnly on the managed peer.
		/// </summary>
		static bool n_GetSendOverWifiOnly (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Lanvaren.Sdk.Profile.LoggingProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SendOverWifiOnly;
		}
#pragma warning restore 0169

		static IntPtr id_getSendOverWifiOnly;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='LoggingProfile']/method[@name='getSendOverWifiOnly' and count(parameter)=0]"
		public virtual bool SendOverWifiOnly {
			[Register ("getSendOverWifiOnly", "()Z", "GetGetSendOverWifiOnlyHandler")]
			get {
				if (id_getSendOverWifiOnly == IntPtr.Zero)
					id_getSendOverWifiOnly = JNIEnv.GetMethodID (class_ref, "getSendOverWifiOnly", "()Z");
				// Same dispatch rule as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getSendOverWifiOnly);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSendOverWifiOnly", "()Z"));
			}
		}

		/// <summary>
		/// The delegate handed to Java for setSendOverWiFi, created on the first request.
		/// </summary>
		static Delegate cb_setSendOverWiFi_Z;
#pragma warning disable 0169
		static Delegate GetSetSendOverWiFi_ZHandler ()
		{
			if (cb_setSendOverWiFi_Z == null)
				cb_setSendOverWiFi_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSendOverWiFi_Z);
			return cb_setSendOverWiFi_Z;
		}

		/// <summary>
		/// Called from Java. It forwards the flag to SetSendOverWiFi on the managed peer, so a
		/// subclass override receives it.
		/// </summary>
		static void n_SetSendOverWiFi_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<Com.Lanvaren.Sdk.Profile.LoggingProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSendOverWiFi (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, zero until the first call to SetSendOverWiFi.
		/// </summary>
		static IntPtr id_setSendOverWiFi_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='LoggingProfile']/method[@name='setSendOverWiFi' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSendOverWiFi", "(Z)V", "GetSetSendOverWiFi_ZHandler")]
		public virtual unsafe void SetSendOverWiFi (bool p0)
		{
			if (id_setSendOverWiFi_Z == IntPtr.Zero)
				id_setSendOverWiFi_Z = JNIEnv.GetMethodID (class_ref, "setSendOverWiFi", "(Z)V");
			// A single JValue wraps p0, for example true as the JNI boolean argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass takes the non-virtual path so the Java base setter runs without
			// re-entering n_SetSendOverWiFi_Z.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSendOverWiFi_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSendOverWiFi", "(Z)V"), __args);
		}

	}
}
