/*
 * Lets .NET code on Android call the Java class com/calnodex/sdk/facade/CalnodexSDK through JNI.
 * The Java class reference and the method ID of show are looked up on first use and kept in static
 * fields, so each later Show call only converts its arguments and makes the static call.
 */
using System;
using Android.Runtime;

namespace Com.Calnodex.Sdk.Facade {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calnodex.sdk.facade']/class[@name='CalnodexSDK']"
	[global::Android.Runtime.Register ("com/calnodex/sdk/facade/CalnodexSDK", DoNotGenerateAcw=true)]
	public partial class CalnodexSDK : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calnodex/sdk/facade/CalnodexSDK", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CalnodexSDK); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says who owns the handle.
		/// </summary>
		protected CalnodexSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_show_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnodex.sdk.facade']/class[@name='CalnodexSDK']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("show", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void Show (global::Android.App.Activity p0, string p1)
		{
			if (id_show_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// The Java copy of p1 is a local reference, and the finally block deletes it even if
			// show throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Holds the two JNI arguments in the order of the signature: the Activity, then
				// the string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_show_Landroid_app_Activity_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
