/*
 * Wraps a Java PropertyAttribute object so managed code can build one from two strings and read
 * its string value through JNI. The constructor turns both strings into Java strings, creates the
 * Java peer with them and keeps its handle. The Value getter calls the Java getValue and converts
 * the returned Java string to a managed one. n_GetValue, reached through GetGetValueHandler,
 * handles the reverse direction when Java calls getValue on the peer of a managed subclass. Class
 * and method IDs are cached in static fields after first use.
 */
using System;
using Android.Runtime;

namespace Com.Torvarel.Collect.Attribute
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='PropertyAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/PropertyAttribute", DoNotGenerateAcw=true)]
	public class PropertyAttribute : global::Com.Torvarel.Collect.Attribute.BaseAttribute {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/collect/attribute/PropertyAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (PropertyAttribute); } }

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this object takes over
		/// that reference.
		/// </summary>
		protected PropertyAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='PropertyAttribute']/constructor[@name='PropertyAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PropertyAttribute (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both Java strings are local references, and the finally block releases them after
			// the Java constructor has run, even if it throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (PropertyAttribute)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}
				// The constructor ID is looked up once and reused by later instances of this exact
				// class.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			// The delegate is built once and reused for every callback from Java.
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to the Java object belongs to the caller
			// of getValue.
			global::Com.Torvarel.Collect.Attribute.PropertyAttribute __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.PropertyAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string reference, which is handed back to Java
			// as the result.
			return JNIEnv.NewString((__this.Value));
		}
#pragma warning restore 0169

		static IntPtr id_getValue;
		public virtual string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='PropertyAttribute']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef converts the returned Java string and
					// releases its local reference. The nonvirtual branch keeps a managed subclass
					// from having getValue dispatched back into its own Value.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
