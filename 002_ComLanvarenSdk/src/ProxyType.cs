/*
 * Maps the Java enum com/lanvaren/sdk/ProxyType to a sealed managed class derived from
 * Java.Lang.Enum, without constants of its own.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk']/class[@name='ProxyType']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/ProxyType", DoNotGenerateAcw=true)]
	public sealed partial class ProxyType : Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvaren/sdk/ProxyType", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProxyType); }
		}

		/// <summary>
		/// Wraps an existing Java enum reference; it is internal, not public.
		/// </summary>
		internal ProxyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
