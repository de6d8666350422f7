/*
 * Gives managed code a Java subclass of the bound Egeggg. It offers four static int fields read
 * and written through JNI on each access, two no-argument static int methods, a constructor that
 * makes a fresh Java instance, and an instance method that takes a string and a char and returns a
 * string. All of it is looked up by name and signature in the _members table for this Java class.
 * That instance method is the only one that can be overridden in managed code: Java calls on such
 * an object go through the lazily built delegate to n_B0065e0065e0065e_Ljava_lang_String_C, which
 * converts values both ways.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/egeegg", DoNotGenerateAcw=true)]
	public class Egeegg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egeggg {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']/field[@name='b0070p00700070p0070']"
		[Register ("b0070p00700070p0070")]
		public static int B0070p00700070p0070 {
			// No managed copy is kept; the value comes from the Java static field at the moment of
			// the get.
			get {
				const string __id = "b0070p00700070p0070.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			// Setting changes the field in the Java class, and every Java user of the class then
			// sees it.
			set {
				const string __id = "b0070p00700070p0070.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']/field[@name='bp007000700070p0070']"
		[Register ("bp007000700070p0070")]
		public static int Bp007000700070p0070 {
			get {
				const string __id = "bp007000700070p0070.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bp007000700070p0070.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']/field[@name='bp0070pp00700070']"
		[Register ("bp0070pp00700070")]
		public static int Bp0070pp00700070 {
			get {
				const string __id = "bp0070pp00700070.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bp0070pp00700070.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']/field[@name='bpppp00700070']"
		[Register ("bpppp00700070")]
		public static int Bpppp00700070 {
			get {
				const string __id = "bpppp00700070.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bpppp00700070.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// Resolves every field and method of this Java class; ids pair a member name with its JNI
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/egeegg", typeof (Egeegg));

		/// <summary>
		/// Hides the base class member of the same name and yields the handle for this Java class.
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
		/// Adopts a Java object that already exists instead of creating a new one.
		/// </summary>
		protected Egeegg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_b0065e0065e0065e_Ljava_lang_String_C;
		static Delegate GetB0065e0065e0065e_Ljava_lang_String_CHandler ()
		{
			// Lazily built once, then returned again; holding it in a static field keeps it
			// referenced while Java may invoke it.
			if (cb_b0065e0065e0065e_Ljava_lang_String_C == null)
				cb_b0065e0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0065e0065e0065e_Ljava_lang_String_C);
			return cb_b0065e0065e0065e_Ljava_lang_String_C;
		}

		static IntPtr n_B0065e0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// The receiver and the string argument are read without taking ownership, since Java
			// still owns both references; the override's result goes back as a new Java string.
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egeegg __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egeegg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B0065e0065e0065e (p0, p1));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']/constructor[@name='egeegg' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Egeegg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so none is created twice.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Using the runtime type makes a managed subclass create its own Java class rather
				// than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']/method[@name='b0065e0065e0065e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0065e0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065e0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string? B0065e0065e0065e (string? p0, char p1)
		{
			// Made before the try so that the finally block frees the local reference on every
			// path out.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "b0065e0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Invoked virtually, so a Java subclass override runs when the object has one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is released once the Java string has been copied
				// into a managed one.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']/method[@name='b0070007000700070p0070' and count(parameter)=0]"
		[Register ("b0070007000700070p0070", "()I", "")]
		public static unsafe int B0070007000700070p0070 ()
		{
			// A static int call with no arguments passes a null argument pointer.
			const string __id = "b0070007000700070p0070.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeegg']/method[@name='b0070ppp00700070' and count(parameter)=0]"
		[Register ("b0070ppp00700070", "()I", "")]
		public static unsafe int B0070ppp00700070 ()
		{
			const string __id = "b0070ppp00700070.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
