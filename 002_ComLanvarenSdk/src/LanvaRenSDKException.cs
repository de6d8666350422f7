/*
 * Binds a Java exception type so C# code can create it from an SDKStatusCode and read the code
 * back through ErrorCode. Construction either creates the Java class directly through a cached
 * constructor ID or creates the Java peer of a managed subclass. ErrorCode likewise picks a
 * virtual or a nonvirtual Java call, depending on whether this instance is a managed subclass.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Lanvaren.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKException']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/LanvaRenSDKException", DoNotGenerateAcw=true)]
	public class LanvaRenSDKException : global::Java.Lang.Exception {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvaren/sdk/LanvaRenSDKException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LanvaRenSDKException); }
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer states whether the wrapper takes over
		/// the reference.
		/// </summary>
		protected LanvaRenSDKException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_lanvaren_sdk_SDKStatusCode_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKException']/constructor[@name='LanvaRenSDKException' and count(parameter)=1 and parameter[1][@type='com.lanvaren.sdk.SDKStatusCode']]"
		[Register (".ctor", "(Lcom/lanvaren/sdk/SDKStatusCode;)V", "")]
		public unsafe LanvaRenSDKException (global::Com.Lanvaren.Sdk.SDKStatusCode p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java peer class found from GetType() must be
			// instantiated so that its Java overrides reach the managed code.
			if (GetType () != typeof (LanvaRenSDKException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/lanvaren/sdk/SDKStatusCode;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/lanvaren/sdk/SDKStatusCode;)V", __args);
				return;
			}

			// The cached constructor ID is used only for instances whose type is exactly this
			// class.
			if (id_ctor_Lcom_lanvaren_sdk_SDKStatusCode_ == IntPtr.Zero)
				id_ctor_Lcom_lanvaren_sdk_SDKStatusCode_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lanvaren/sdk/SDKStatusCode;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lanvaren_sdk_SDKStatusCode_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lanvaren_sdk_SDKStatusCode_, __args);
		}

		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the delegate Java uses to call into ErrorCode when a managed subclass
		/// overrides it. The delegate is built once and then cached.
		/// </summary>
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.LanvaRenSDKException __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.LanvaRenSDKException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a JNI local reference that Java can
			// use as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ErrorCode);
		}
#pragma warning restore 0169

		static IntPtr id_getErrorCode;
		public virtual global::Com.Lanvaren.Sdk.SDKStatusCode ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='LanvaRenSDKException']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()Lcom/lanvaren/sdk/SDKStatusCode;", "GetGetErrorCodeHandler")]
			get {
				if (id_getErrorCode == IntPtr.Zero)
					id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()Lcom/lanvaren/sdk/SDKStatusCode;");
				// When the instance is exactly the bound type, a virtual call reaches the Java
				// getErrorCode. For a managed subclass, the nonvirtual call on ThresholdClass runs
				// the Java base implementation, so a managed override that calls base does not
				// loop back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SDKStatusCode> (JNIEnv.CallObjectMethod  (Handle, id_getErrorCode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.SDKStatusCode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorCode", "()Lcom/lanvaren/sdk/SDKStatusCode;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
#pragma warning restore 1591
