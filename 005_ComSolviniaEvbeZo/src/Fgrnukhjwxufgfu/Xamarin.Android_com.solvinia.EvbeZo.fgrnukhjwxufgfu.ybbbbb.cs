/*
 * Binds the Java class com/solvinia/EvbeZo/fgrnukhjwxufgfu/ybbbbb, which derives directly from
 * Java.Lang.Object. All its behaviour is static apart from the constructor. The four static int
 * properties read and write Java static fields. Several static methods return ints. One static
 * method takes a string and three ints and returns a string. Another takes a Java Class and a
 * string and returns a Java enum value typed as Java.Lang.Object. Each Register attribute here has
 * an empty handler, so Java never calls back into managed code through this binding. Every call
 * resolves through the static _members table declared at the end.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/ybbbbb", DoNotGenerateAcw=true)]
	public partial class Ybbbbb : global::Java.Lang.Object {
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the member table that this class's JNI lookups use.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object using the given reference ownership.
		/// </summary>
		protected Ybbbbb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			// Returns the JNI class reference held by _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[Register ("b006500650065e00650065e")]
		public static int B006500650065e00650065e {
			get {
				// Each access reads the Java int field named before ".I". A wrong name fails at
				// run time, not at compile time.
				return _members.StaticFields.GetInt32Value ("b006500650065e00650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("b006500650065e00650065e.I", value);
			}
		}

		[Register ("b0065e0065e00650065e")]
		public static int B0065e0065e00650065e {
			get {
				return _members.StaticFields.GetInt32Value ("b0065e0065e00650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065e0065e00650065e.I", value);
			}
		}

		[Register ("be00650065e00650065e")]
		public static int Be00650065e00650065e {
			get {
				return _members.StaticFields.GetInt32Value ("be00650065e00650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("be00650065e00650065e.I", value);
			}
		}

		[Register ("bee0065e00650065e")]
		public static int Bee0065e00650065e {
			get {
				return _members.StaticFields.GetInt32Value ("bee0065e00650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("bee0065e00650065e.I", value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ybbbbb']/constructor[@name='ybbbbb' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ybbbbb () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance is already bound to this peer, the constructor stops here and
			// creates nothing.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the object, setting the handle and then finishing lets the Java no-argument
			// constructor call back into this peer safely.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ybbbbb']/method[@name='b0065ee006500650065e' and count(parameter)=0]"
		[Register ("b0065ee006500650065e", "()I", "")]
		public static unsafe int B0065ee006500650065e ()
		{
			// Static call with no arguments. The Java int is returned unchanged.
			const string __id = "b0065ee006500650065e.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ybbbbb']/method[@name='b006Enn006E006En' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("b006Enn006E006En", "(Ljava/lang/String;III)Ljava/lang/String;", "")]
		public static unsafe string B006Enn006E006En (string p0, int p1, int p2, int p3)
		{
			// Converts p0 to a Java local reference before the try block, so the finally block
			// always has a reference to delete.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "b006Enn006E006En.(Ljava/lang/String;III)Ljava/lang/String;";
			try {
				// There are four slots, in descriptor order: the string reference, then p1, p2 and
				// p3 as Java ints.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// A static object-returning call. No instance is involved, so no receiver is
				// passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the returned reference and copies it into a managed string. The
				// null-forgiving operator hides a possible null from the compiler.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument's local reference whether the Java call succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ybbbbb']/method[@name='be0065e006500650065e' and count(parameter)=0]"
		[Register ("be0065e006500650065e", "()I", "")]
		public static unsafe int Be0065e006500650065e ()
		{
			// Another static call with no arguments that returns an int.
			const string __id = "be0065e006500650065e.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ybbbbb']/method[@name='beee006500650065e' and count(parameter)=0]"
		[Register ("beee006500650065e", "()I", "")]
		public static unsafe int Beee006500650065e ()
		{
			// Same form again, with a different Java method name in the id.
			const string __id = "beee006500650065e.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ybbbbb']/method[@name='bn006En006E006En' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;?&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("bn006En006E006En", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Enum;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Enum<T>"})]
		public static unsafe global::Java.Lang.Object Bn006En006E006En (global::Java.Lang.Class p0, string p1)
		{
			// The generic Java signature is erased to raw Class and Enum in the descriptor.
			// Managed callers therefore pass a Java.Lang.Class and receive a plain
			// Java.Lang.Object that they must convert themselves.
			var native_p1 = JNIEnv.NewString (p1);
			const string __id = "bn006En006E006En.(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Enum;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null p0 is passed to Java as a null reference (IntPtr.Zero) rather than
				// causing a managed exception.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The first argument is the class object and the second is the Java copy of p1.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as a Java.Lang.Object that takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the Java string made for p1 on every exit path.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the p0 wrapper reachable until the call ends, so its handle cannot be
				// released by garbage collection while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Built once when the type is initialised. It links the JNI name of ybbbbb to this type
		/// for every field and method lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/ybbbbb", typeof (Ybbbbb));
	}
}
