/*
 * Binds the Java class com/lanvaren/bizlib/model/CertificateDefinition to a managed type with no
 * members of its own, so Java instances of it can pass through managed code as typed objects.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Bizlib.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.bizlib.model']/class[@name='CertificateDefinition']"
	[global::Android.Runtime.Register ("com/lanvaren/bizlib/model/CertificateDefinition", DoNotGenerateAcw=true)]
	public partial class CertificateDefinition : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lanvaren/bizlib/model/CertificateDefinition", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CertificateDefinition); }
		}

		/// <summary>
		/// Only wraps an existing Java reference; transfer says whether this wrapper takes over the
		/// handle or leaves it with the caller.
		/// </summary>
		protected CertificateDefinition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
