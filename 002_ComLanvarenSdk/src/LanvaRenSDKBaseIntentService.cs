/*
 * Gives managed code an abstract Android IntentService whose five callbacks are declared on the
 * Java side and implemented in C#. When Java invokes one of them on a managed subclass, the call
 * enters the matching static n_ method, which the runtime finds through the handler getter named
 * in that method's Register attribute. Each n_ method turns the raw JNI handles back into managed
 * objects and forwards them to the abstract override. Subclasses only override the On methods; the
 * delegate fields, getters and n_ methods must stay in step with the Java signatures.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKBaseIntentService']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/LanvaRenSDKBaseIntentService", DoNotGenerateAcw=true)]
	public abstract partial class LanvaRenSDKBaseIntentService : global::Android.App.IntentService {

		/// <summary>
		/// Starts as IntPtr.Zero; FindClass receives it by ref, so the class reference found on the
		/// first class_ref read is stored here and reused by later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvaren/sdk/LanvaRenSDKBaseIntentService", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper corresponds to, so it can tell an instance of exactly this
		/// type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LanvaRenSDKBaseIntentService); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, and transfer decides whether the
		/// new wrapper owns the handle; being protected, it is reached by subclasses and by the
		/// runtime, not by outside callers.
		/// </summary>
		protected LanvaRenSDKBaseIntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the marshalling delegate for onAnchorAppStatusReceived; it stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_onAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_;
		#pragma warning disable 0169
		static Delegate GetOnAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_Handler ()
		{
			// Builds the delegate once and returns the same instance afterwards; the Action shape
			// must match n_ exactly: JNI environment, this, then one IntPtr per object argument.
			if (cb_onAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_ == null)
				cb_onAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_);
			return cb_onAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_;
		}

		/// <summary>
		/// Entry point from Java: receives the JNI environment, the Java this and the two object
		/// arguments as raw handles.
		/// </summary>
		static void n_OnAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the incoming JNI references owned by the caller; the wrappers
			// obtained here do not take them over.
			global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus p1 = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the subclass override, which does the actual work.
			__this.OnAnchorAppStatusReceived (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The signature reads Context and AnchorAppStatus in, void out; if it or the method name
		/// stops matching the Java declaration, the native method cannot be bound to this override.
		/// </summary>
		[Register ("onAnchorAppStatusReceived", "(Landroid/content/Context;Lcom/lanvaren/sdk/profile/AnchorAppStatus;)V", "GetOnAnchorAppStatusReceived_Landroid_content_Context_Lcom_lanvaren_sdk_profile_AnchorAppStatus_Handler")]
		protected abstract void OnAnchorAppStatusReceived (global::Android.Content.Context p0, global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus p1);

		/// <summary>
		/// Same pattern for onAnchorAppUpgrade, whose second argument is a JNI boolean (Z) and so
		/// arrives as a C# bool rather than a handle.
		/// </summary>
		static Delegate cb_onAnchorAppUpgrade_Landroid_content_Context_Z;
		#pragma warning disable 0169
		static Delegate GetOnAnchorAppUpgrade_Landroid_content_Context_ZHandler ()
		{
			if (cb_onAnchorAppUpgrade_Landroid_content_Context_Z == null)
				cb_onAnchorAppUpgrade_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnAnchorAppUpgrade_Landroid_content_Context_Z);
			return cb_onAnchorAppUpgrade_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Only the Context needs converting here; p1 is passed through unchanged.
		/// </summary>
		static void n_OnAnchorAppUpgrade_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnchorAppUpgrade (p0, p1);
		}
		#pragma warning restore 0169

		[Register ("onAnchorAppUpgrade", "(Landroid/content/Context;Z)V", "GetOnAnchorAppUpgrade_Landroid_content_Context_ZHandler")]
		protected abstract void OnAnchorAppUpgrade (global::Android.Content.Context p0, bool p1);

		/// <summary>
		/// onApplicationConfigurationChange takes a single Bundle, so its delegate has just one
		/// argument after the JNI environment and this.
		/// </summary>
		static Delegate cb_onApplicationConfigurationChange_Landroid_os_Bundle_;
		#pragma warning disable 0169
		static Delegate GetOnApplicationConfigurationChange_Landroid_os_Bundle_Handler ()
		{
			if (cb_onApplicationConfigurationChange_Landroid_os_Bundle_ == null)
				cb_onApplicationConfigurationChange_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnApplicationConfigurationChange_Landroid_os_Bundle_);
			return cb_onApplicationConfigurationChange_Landroid_os_Bundle_;
		}

		static void n_OnApplicationConfigurationChange_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnApplicationConfigurationChange (p0);
		}
		#pragma warning restore 0169

		[Register ("onApplicationConfigurationChange", "(Landroid/os/Bundle;)V", "GetOnApplicationConfigurationChange_Landroid_os_Bundle_Handler")]
		protected abstract void OnApplicationConfigurationChange (global::Android.OS.Bundle p0);

		/// <summary>
		/// onApplicationProfileReceived carries three arguments, hence five IntPtr parameters in
		/// the delegate shape.
		/// </summary>
		static Delegate cb_onApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_;
		#pragma warning disable 0169
		static Delegate GetOnApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_Handler ()
		{
			if (cb_onApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_ == null)
				cb_onApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_);
			return cb_onApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_;
		}

		static void n_OnApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A Java String arrives as a handle too and is turned into a managed string by
			// JNIEnv.GetString instead of being wrapped with GetObject.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanvaren.Sdk.Profile.ApplicationProfile p2 = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.ApplicationProfile> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnApplicationProfileReceived (p0, p1, p2);
		}
		#pragma warning restore 0169

		[Register ("onApplicationProfileReceived", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanvaren/sdk/profile/ApplicationProfile;)V", "GetOnApplicationProfileReceived_Landroid_content_Context_Ljava_lang_String_Lcom_lanvaren_sdk_profile_ApplicationProfile_Handler")]
		protected abstract void OnApplicationProfileReceived (global::Android.Content.Context p0, string p1, global::Com.Lanvaren.Sdk.Profile.ApplicationProfile p2);

		/// <summary>
		/// onClearAppDataCommandReceived passes only a Context and follows the same
		/// cache-then-forward pattern as the callbacks above.
		/// </summary>
		static Delegate cb_onClearAppDataCommandReceived_Landroid_content_Context_;
		#pragma warning disable 0169
		static Delegate GetOnClearAppDataCommandReceived_Landroid_content_Context_Handler ()
		{
			if (cb_onClearAppDataCommandReceived_Landroid_content_Context_ == null)
				cb_onClearAppDataCommandReceived_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClearAppDataCommandReceived_Landroid_content_Context_);
			return cb_onClearAppDataCommandReceived_Landroid_content_Context_;
		}

		static void n_OnClearAppDataCommandReceived_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.LanvaRenSDKBaseIntentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClearAppDataCommandReceived (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The override receives the Context Java supplied; what gets cleared is left entirely to
		/// the subclass.
		/// </summary>
		[Register ("onClearAppDataCommandReceived", "(Landroid/content/Context;)V", "GetOnClearAppDataCommandReceived_Landroid_content_Context_Handler")]
		protected abstract void OnClearAppDataCommandReceived (global::Android.Content.Context p0);
	}
}
