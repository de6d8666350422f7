/*
 * Wraps a Java MetricAttribute object so managed code can build one from a string and a double and
 * read its double value through JNI. The constructor creates the Java peer and keeps its handle,
 * and the Value getter calls the Java getValue on that handle. GetGetValueHandler and n_GetValue
 * carry calls the other way: when Java calls getValue on the peer of a managed subclass,
 * n_GetValue looks up the managed object and returns its Value. Class and method IDs are looked up
 * once and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Attribute
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='MetricAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/MetricAttribute", DoNotGenerateAcw=true)]
	public class MetricAttribute : global::Com.Torvarel.Collect.Attribute.BaseAttribute {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass stores the class reference it finds in java_class_handle, so later
				// reads reuse it.
				return JNIEnv.FindClass ("com/torvarel/collect/attribute/MetricAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (MetricAttribute); } }

		protected MetricAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='MetricAttribute']/constructor[@name='MetricAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register (".ctor", "(Ljava/lang/String;D)V", "")]
		public unsafe MetricAttribute (string p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already set a handle, a Java peer exists and no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object is built from the subclass's own
				// registered Java type, so calls from Java reach that subclass's overrides.
				if (GetType () != typeof (MetricAttribute)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;D)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;D)V", __args);
					return;
				}
				if (id_ctor_Ljava_lang_String_D == IntPtr.Zero)
					id_ctor_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;D)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_D, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_D, __args);
			} finally {
				// The Java string is a local reference, and it is freed here even when creation
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetValue);
			return cb_getValue;
		}

		static double n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvarel.Collect.Attribute.MetricAttribute __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.MetricAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		static IntPtr id_getValue;
		public virtual double Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='MetricAttribute']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()D", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()D");
				try {

					// A managed subclass gets a nonvirtual call to the Java getValue, because a
					// virtual call would reach n_GetValue and loop back into an overriding Value
					// that calls base.Value.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getValue);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()D"));
				} finally {
				}
			}
		}

	}
}
