/*
 * Maps the Java enum com/lanvaren/sdk/SsoSessionReturnCode to a sealed Java.Lang.Enum subclass
 * with no constants declared here.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='SsoSessionReturnCode']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/SsoSessionReturnCode", DoNotGenerateAcw=true)]
	public sealed partial class SsoSessionReturnCode : Java.Lang.Enum {

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first class_ref read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvaren/sdk/SsoSessionReturnCode", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SsoSessionReturnCode); }
		}

		/// <summary>
		/// Internal, not public: it wraps an existing Java reference for this enum.
		/// </summary>
		internal SsoSessionReturnCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
