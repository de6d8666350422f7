/*
 * Maps the Java class com/lanvaren/sdk/shareddevice/CheckoutResponse to a managed type without
 * members, letting Java instances pass through C# as typed objects.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk.Shareddevice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk.shareddevice']/class[@name='CheckoutResponse']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/shareddevice/CheckoutResponse", DoNotGenerateAcw=true)]
	public partial class CheckoutResponse : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvaren/sdk/shareddevice/CheckoutResponse", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CheckoutResponse); }
		}

		/// <summary>
		/// Wraps an existing Java reference; no constructor here creates a new Java object.
		/// </summary>
		protected CheckoutResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
