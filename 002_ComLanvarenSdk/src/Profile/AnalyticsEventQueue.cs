/*
 * Maps the Java class com/lanvaren/sdk/profile/AnalyticsEventQueue to a managed type with no
 * members, so instances handed over from Java keep their type in C#.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk.Profile {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='AnalyticsEventQueue']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/profile/AnalyticsEventQueue", DoNotGenerateAcw=true)]
	public partial class AnalyticsEventQueue : Java.Lang.Object {

		/// <summary>
		/// Starts as IntPtr.Zero and receives the class reference on the first class_ref read,
		/// which later reads reuse.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvaren/sdk/profile/AnalyticsEventQueue", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsEventQueue); }
		}

		protected AnalyticsEventQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
