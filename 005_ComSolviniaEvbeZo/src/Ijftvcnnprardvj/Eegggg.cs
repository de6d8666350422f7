/*
 * Binds a Java class, itself a subclass of the bound Egeggg, so managed code can read and write
 * four of its static int fields, call two static int methods, call one instance method that maps a
 * string and a char to a string, and create new instances. Every access goes by member name and
 * JNI signature through the one _members table. The string method also runs the other way: when
 * Java calls it on an object backed by a managed subclass, the cached delegate routes the call to
 * n_B0065e0065e0065e_Ljava_lang_String_C, which converts the arguments and the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/eegggg", DoNotGenerateAcw=true)]
	public class Eegggg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egeggg {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']/field[@name='b00790079yyy0079']"
		[Register ("b00790079yyy0079")]
		public static int B00790079yyy0079 {
			// Reads the Java static field on every access, with nothing cached in managed code, so
			// a value changed by Java is seen at once.
			get {
				const string __id = "b00790079yyy0079.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b00790079yyy0079.I";
				// Writes straight into the Java field, so all Java code using this class sees the
				// new value.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']/field[@name='b0079y0079yy0079']"
		[Register ("b0079y0079yy0079")]
		public static int B0079y0079yy0079 {
			get {
				const string __id = "b0079y0079yy0079.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0079y0079yy0079.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']/field[@name='by00790079yy0079']"
		[Register ("by00790079yy0079")]
		public static int By00790079yy0079 {
			get {
				const string __id = "by00790079yy0079.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "by00790079yy0079.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']/field[@name='byy0079yy0079']"
		[Register ("byy0079yy0079")]
		public static int Byy0079yy0079 {
			get {
				const string __id = "byy0079yy0079.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "byy0079yy0079.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eegggg", typeof (Eegggg));

		/// <summary>
		/// Declared new to hide the base class member of the same name, so this returns the handle
		/// of this class rather than of the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one.
		/// </summary>
		protected Eegggg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_b0065e0065e0065e_Ljava_lang_String_C;
		static Delegate GetB0065e0065e0065e_Ljava_lang_String_CHandler ()
		{
			// Built on first request and then reused, which keeps the delegate referenced for as
			// long as Java may call it.
			if (cb_b0065e0065e0065e_Ljava_lang_String_C == null)
				cb_b0065e0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0065e0065e0065e_Ljava_lang_String_C);
			return cb_b0065e0065e0065e_Ljava_lang_String_C;
		}

		static IntPtr n_B0065e0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// Finds the managed object behind the Java receiver and reads the string argument
			// without taking over its reference, then returns the override's result as a new Java
			// string.
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eegggg __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eegggg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B0065e0065e0065e (p0, p1));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']/constructor[@name='eegggg' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Eegggg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance is attached, so a second one must
			// not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass be paired with its own Java
				// class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']/method[@name='b0065e0065e0065e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0065e0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065e0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string? B0065e0065e0065e (string? p0, char p1)
		{
			// Created before the try so the finally block always deletes this local reference,
			// even when the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "b0065e0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Virtual dispatch runs a Java subclass's override if the object has one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef releases the returned Java string's local reference once it has
				// been copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']/method[@name='b007900790079yy0079' and count(parameter)=0]"
		[Register ("b007900790079yy0079", "()I", "")]
		public static unsafe int B007900790079yy0079 ()
		{
			const string __id = "b007900790079yy0079.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegggg']/method[@name='byyy0079y0079' and count(parameter)=0]"
		[Register ("byyy0079y0079", "()I", "")]
		public static unsafe int Byyy0079y0079 ()
		{
			const string __id = "byyy0079y0079.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
