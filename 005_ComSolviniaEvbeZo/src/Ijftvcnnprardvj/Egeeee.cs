/*
 * Exposes a Java class that derives directly from java.lang.Object: managed code can read and
 * write four of its static int fields, call its static methods and create new instances. Every
 * call goes by member name and JNI signature through the single _members table. Methods that take
 * a string first turn it into a Java local reference and delete that reference in a finally block.
 * String or object results are converted back while their local reference is released. No member
 * is virtual and no callback delegates exist, so Java cannot route calls into managed overrides of
 * this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/egeeee", DoNotGenerateAcw=true)]
	public class Egeeee : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/field[@name='b006500650065ee0065']"
		[Register ("b006500650065ee0065")]
		public static int B006500650065ee0065 {
			// Each get is a fresh JNI read of the Java static field.
			get {
				const string __id = "b006500650065ee0065.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b006500650065ee0065.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/field[@name='b0065ee0065e0065']"
		[Register ("b0065ee0065e0065")]
		public static int B0065ee0065e0065 {
			get {
				const string __id = "b0065ee0065e0065.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			// A set stores the value in the Java class itself, not in a managed copy.
			set {
				const string __id = "b0065ee0065e0065.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/field[@name='be00650065ee0065']"
		[Register ("be00650065ee0065")]
		public static int Be00650065ee0065 {
			get {
				const string __id = "be00650065ee0065.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "be00650065ee0065.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/field[@name='beee0065e0065']"
		[Register ("beee0065e0065")]
		public static int Beee0065e0065 {
			get {
				const string __id = "beee0065e0065.I";
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "beee0065e0065.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// One lookup table per Java class; the field and method ids below are resolved through it
		/// by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/egeeee", typeof (Egeeee));

		/// <summary>
		/// Returns the JNI handle of the Java class object, hiding the base member of the same
		/// name.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper owns the
		/// reference.
		/// </summary>
		protected Egeeee (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/constructor[@name='egeeee' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Egeeee () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The new local reference is handed to the wrapper before FinishCreateInstance
				// runs on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/method[@name='b00650065e0065e0065' and count(parameter)=0]"
		[Register ("b00650065e0065e0065", "()I", "")]
		public static unsafe int B00650065e0065e0065 ()
		{
			const string __id = "b00650065e0065e0065.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/method[@name='b0077www0077w' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("b0077www0077w", "(Ljava/lang/String;III)Ljava/lang/String;", "")]
		public static unsafe string? B0077www0077w (string? p0, int p1, int p2, int p3)
		{
			// Only the string needs a JNI reference; the three ints go by value into the buffer in
			// the order the signature (Ljava/lang/String;III) lists them.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "b0077www0077w.(Ljava/lang/String;III)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// A static call passes no instance; the target class comes from _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef frees the returned string's local reference after it is copied
				// out.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/method[@name='be0065e0065e0065' and count(parameter)=0]"
		[Register ("be0065e0065e0065", "()I", "")]
		public static unsafe int Be0065e0065e0065 ()
		{
			const string __id = "be0065e0065e0065.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/method[@name='bee00650065e0065' and count(parameter)=0]"
		[Register ("bee00650065e0065", "()I", "")]
		public static unsafe int Bee00650065e0065 ()
		{
			const string __id = "bee00650065e0065.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeeee']/method[@name='bw0077ww0077w' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;?&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("bw0077ww0077w", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Enum;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Enum<T>"})]
		public static unsafe global::Java.Lang.Object? Bw0077ww0077w (global::Java.Lang.Class p0, string? p1)
		{
			// The Java method is generic over T extends Enum<T> and returns java.lang.Enum, but
			// this binding drops the type parameter and returns a plain Java.Lang.Object, so
			// callers cast it to the enum type they need.
			var native_p1 = JNIEnv.NewString (p1);
			const string __id = "bw0077ww0077w.(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Enum;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Class is sent as a null JNI reference, not rejected on the managed side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is wrapped as a Java.Lang.Object, and the wrapper takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the p0 wrapper alive until this point, so its Java reference cannot be
				// released while the call still uses its raw handle.
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
