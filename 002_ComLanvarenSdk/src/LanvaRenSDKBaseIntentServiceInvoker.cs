/*
 * Wraps an existing Java LanvaRenSDKBaseIntentService object so C# code can call its five callback
 * methods. Each override looks up its Java method ID once and keeps it in a static field. It then
 * packs its arguments into a stack-allocated JValue array and calls the method on Handle through
 * JNIEnv.CallVoidMethod, which dispatches virtually, so a Java override runs. Managed arguments
 * are kept alive until the call returns, and the one string argument becomes a temporary Java
 * string that is deleted afterwards.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Lanvaren.Sdk {

	/// <summary>
	/// DoNotGenerateAcw=true ties this type to the existing Java class name instead of producing a
	/// separate Java peer class for the invoker itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanvaren/sdk/LanvaRenSDKBaseIntentService", DoNotGenerateAcw=true)]
	internal class LanvaRenSDKBaseIntentServiceInvoker : global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService {

		/// <summary>
		/// Wraps a Java object that already exists: handle is its JNI reference, and transfer says
		/// whether this wrapper takes over releasing it.
		/// </summary>
		public LanvaRenSDKBaseIntentServiceInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The base wrapper compares this with GetType(), and returning the invoker's own type
		/// makes that test match for invoker instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LanvaRenSDKBaseIntentServiceInvoker); }
		}

		#pragma warning disable 0169

		/// <summary>
		/// JNI method ID for onAnchorAppStatusReceived. It is zero until the first call and is then
		/// reused, because an ID stays valid while the class is loaded.
		/// </summary>
		static IntPtr id_onAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKBaseIntentService']/method[@name='onAnchorAppStatusReceived' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanvaren.sdk.profile.AnchorAppStatus']]"
		[Register ("onAnchorAppStatusReceived", "(Landroid/content/Context;Lcom/lanvaren/sdk/profile/AnchorAppStatus;)V", "GetOnAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_Handler")]
		protected unsafe override void OnAnchorAppStatusReceived (global::Android.Content.Context p0, global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus p1)
		{
			// If GetMethodID fails because the name or signature does not match the Java class,
			// the field stays zero and the next call tries the lookup again.
			if (id_onAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_ == IntPtr.Zero)
				id_onAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_ = JNIEnv.GetMethodID (class_ref, "onAnchorAppStatusReceived", "(Landroid/content/Context;Lcom/lanvaren/sdk/profile/AnchorAppStatus;)V");
			// stackalloc keeps the argument block on the stack for this call only. Its length must
			// equal the parameter count in the signature, two here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_, __args);
			// Without these calls, p0 and p1 could be collected once their handles were copied
			// into __args, which would release the Java references while the call still uses them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static IntPtr id_onAnchorAppUpgrade_Landroid_content_Context_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKBaseIntentService']/method[@name='onAnchorAppUpgrade' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("onAnchorAppUpgrade", "(Landroid/content/Context;Z)V", "GetOnAnchorAppUpgrade_Landroid_content_Context_ZHandler")]
		protected unsafe override void OnAnchorAppUpgrade (global::Android.Content.Context p0, bool p1)
		{
			if (id_onAnchorAppUpgrade_Landroid_content_Context_Z == IntPtr.Zero)
				id_onAnchorAppUpgrade_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "onAnchorAppUpgrade", "(Landroid/content/Context;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// JValue(bool) passes p1 as a JNI boolean, matching Z in the signature; V marks the
			// void return.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onAnchorAppUpgrade_Landroid_content_Context_Z, __args);
			// Only p0 needs KeepAlive, because p1 is a bool value with no Java reference behind
			// it.
			GC.KeepAlive (p0);
		}

		static IntPtr id_onApplicationConfigurationChange_Landroid_os_Bundle_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKBaseIntentService']/method[@name='onApplicationConfigurationChange' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onApplicationConfigurationChange", "(Landroid/os/Bundle;)V", "GetOnApplicationConfigurationChange_Landroid_os_Bundle_Handler")]
		protected unsafe override void OnApplicationConfigurationChange (global::Android.OS.Bundle p0)
		{
			if (id_onApplicationConfigurationChange_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onApplicationConfigurationChange_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onApplicationConfigurationChange", "(Landroid/os/Bundle;)V");
			// One slot, matching the single Bundle parameter in (Landroid/os/Bundle;)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onApplicationConfigurationChange_Landroid_os_Bundle_, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_onApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKBaseIntentService']/method[@name='onApplicationProfileReceived' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.lanvaren.sdk.profile.ApplicationProfile']]"
		[Register ("onApplicationProfileReceived", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanvaren/sdk/profile/ApplicationProfile;)V", "GetOnApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_Handler")]
		protected unsafe override void OnApplicationProfileReceived (global::Android.Content.Context p0, string p1, global::Com.Lanvaren.Sdk.Profile.ApplicationProfile p2)
		{
			if (id_onApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_ == IntPtr.Zero)
				id_onApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_ = JNIEnv.GetMethodID (class_ref, "onApplicationProfileReceived", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanvaren/sdk/profile/ApplicationProfile;)V");
			// NewString makes a new Java string holding p1's text and returns it as a local
			// reference that this method owns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// try/finally makes sure the local reference is deleted and the arguments are kept
			// alive even when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_, __args);
			} finally {
				// Local references pile up in the current JNI frame until they are freed, so each
				// call frees its string here.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				// p1 needs no KeepAlive because its Java counterpart is already held in native_p1.
				GC.KeepAlive (p2);
			}
		}

		static IntPtr id_onClearAppDataCommandReceived_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKBaseIntentService']/method[@name='onClearAppDataCommandReceived' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onClearAppDataCommandReceived", "(Landroid/content/Context;)V", "GetOnClearAppDataCommandReceived_Landroid_content_Context_Handler")]
		protected unsafe override void OnClearAppDataCommandReceived (global::Android.Content.Context p0)
		{
			if (id_onClearAppDataCommandReceived_Landroid_content_Context_ == IntPtr.Zero)
				id_onClearAppDataCommandReceived_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onClearAppDataCommandReceived", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onClearAppDataCommandReceived_Landroid_content_Context_, __args);
			GC.KeepAlive (p0);
		}

		#pragma warning restore 0169
	}
}
#pragma warning restore 1591
