/*
 * Maps the Java class com/lanvaren/sdk/SecureAppInfo to a managed type with no members of its own;
 * it only supplies the class lookup and the wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='SecureAppInfo']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/SecureAppInfo", DoNotGenerateAcw=true)]
	public partial class SecureAppInfo : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvaren/sdk/SecureAppInfo", ref java_class_handle); }
		}

		/// <summary>
		/// Reports this exact Java class and managed type to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SecureAppInfo); }
		}

		protected SecureAppInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
