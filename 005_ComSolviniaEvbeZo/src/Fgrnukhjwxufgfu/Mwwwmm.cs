/*
 * Concrete managed peer for a Java subclass of `Mwwmwm`. It exposes four Java static int fields as
 * properties and four static no-argument `int` methods. It also overrides the inherited
 * `String`/`char` method in both directions. From managed code, the override calls the Java
 * implementation. From Java, the class registers its own handler and marshaller, so a managed
 * subclass of `Mwwwmm` can override the method and be called back. Every lookup goes through the
 * shared `_members` table for this class path, and field values live only on the Java side.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwwwmm", DoNotGenerateAcw=true)]
	public class Mwwwmm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwmwm {
		/// <summary>
		/// Lookup table for this class. Field and method IDs below are resolved against it, so
		/// their names and signatures must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwwwmm", typeof (Mwwwmm));

		[Register ("b006500650065e006500650065")]
		public static int B006500650065e006500650065 {
			get {
				// ".I" marks a Java `int` field. Each get reads the current Java value, so no copy
				// can go stale.
				const string __id = "b006500650065e006500650065.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b006500650065e006500650065.I";

				try {
					// Writes the Java static field directly, so Java code that reads it sees the
					// new value.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[Register ("b0065e0065e006500650065")]
		public static int B0065e0065e006500650065 {
			get {
				// Same pattern as the field above: read live from Java by name and signature.
				const string __id = "b0065e0065e006500650065.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0065e0065e006500650065.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[Register ("b0065ee0065006500650065")]
		public static int B0065ee0065006500650065 {
			get {
				// Another Java static `int` field, read and written by name with no managed copy.
				const string __id = "b0065ee0065006500650065.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0065ee0065006500650065.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[Register ("be00650065e006500650065")]
		public static int Be00650065e006500650065 {
			get {
				// Fourth static `int` field, using the same "name.I" ID format.
				const string __id = "be00650065e006500650065.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "be00650065e006500650065.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the parent's class handle, so code that names `Mwwwmm` resolves this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so only subclasses and the runtime wrap an existing Java reference this way.
		/// </summary>
		protected Mwwwmm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwwwmm']/constructor[@name='mwwwmm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Mwwwmm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the object is already bound to a Java instance, which avoids
			// making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing the runtime type lets a managed subclass of this class get a matching
				// Java object.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwwwmm']/method[@name='b00650065e0065006500650065' and count(parameter)=0]"
		[Register ("b00650065e0065006500650065", "()I", "")]
		public static unsafe int B00650065e0065006500650065 ()
		{
			// Static method with signature "()I". It takes no arguments, so the argument pointer
			// is null.
			const string __id = "b00650065e0065006500650065.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Separate cache from the parent's. The `Register` attribute on this class's override
		/// names this class's handler, so callbacks for this class and its managed subclasses come
		/// through here.
		/// </summary>
		static Delegate cb_B0065ee0065e0065e_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetB0065ee0065e0065e_Ljava_lang_String_CHandler ()
		{
			if (cb_B0065ee0065e0065e_Ljava_lang_String_C == null)
				cb_B0065ee0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_B0065ee0065e0065e_Ljava_lang_String_C);
			return cb_B0065ee0065e0065e_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java-to-managed entry point. It gets the existing peer and copies the string argument
		/// without taking ownership, calls the (possibly overridden) managed method, and returns
		/// the result as a new Java string reference.
		/// </summary>
		static IntPtr n_B0065ee0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwwmm __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwwmm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.B0065ee0065e0065e (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwwwmm']/method[@name='b0065ee0065e0065e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0065ee0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065ee0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string B0065ee0065e0065e (string p0, char p1)
		{
			const string __id = "b0065ee0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;";
			// Argument reference created here and deleted in `finally`, so it is freed even if the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Unlike the abstract parent, this uses the virtual invoke. When the instance's
				// type is a managed subclass, the call can go to this class's Java implementation
				// instead of dispatching back into the managed override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` frees the returned Java reference once the string has been
				// copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwwwmm']/method[@name='be0065e0065006500650065' and count(parameter)=0]"
		[Register ("be0065e0065006500650065", "()I", "")]
		public static unsafe int Be0065e0065006500650065 ()
		{
			// Static `int` method with no arguments, called on the class.
			const string __id = "be0065e0065006500650065.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwwwmm']/method[@name='beee0065006500650065' and count(parameter)=0]"
		[Register ("beee0065006500650065", "()I", "")]
		public static unsafe int Beee0065006500650065 ()
		{
			// Last static `int` method, resolved through the same shared table.
			const string __id = "beee0065006500650065.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

	}

}
