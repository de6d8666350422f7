/*
 * Binds the Java class com/solvinia/EvbeZo/cwlloqykhctikvw/caccca, which derives directly from
 * Java.Lang.Object, to a managed peer whose behavior is all static apart from its constructor. Its
 * properties wrap four int and one boolean Java static fields. Its methods forward to Java static
 * methods: two take a string plus three or four chars and return a string, one takes an int and
 * returns nothing, and four return an int. No method registers a handler, so none can be
 * overridden from C#.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/caccca", DoNotGenerateAcw=true)]
	public class Caccca : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/field[@name='bwwww0077w']"
		[Register ("bwwww0077w")]
		public static int Bwwww0077w {
			// "I" in the key selects a Java int field; both the name and the type must match
			// caccca's declaration.
			get { return _members.StaticFields.GetInt32Value ("bwwww0077w.I"); }
			set { _members.StaticFields.SetValue ("bwwww0077w.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/field[@name='bw007700770077ww']"
		[Register ("bw007700770077ww")]
		public static int Bw007700770077ww {
			get { return _members.StaticFields.GetInt32Value ("bw007700770077ww.I"); }
			set { _members.StaticFields.SetValue ("bw007700770077ww.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/field[@name='b006C006Cl006Cl006C']"
		[Register ("b006C006Cl006Cl006C")]
		public static bool B006C006Cl006Cl006C {
			// The descriptor "Z" marks a Java boolean, so the Boolean accessors are used instead
			// of the Int32 ones.
			get { return _members.StaticFields.GetBooleanValue ("b006C006Cl006Cl006C.Z"); }
			set { _members.StaticFields.SetValue ("b006C006Cl006Cl006C.Z", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/field[@name='b00770077w0077ww']"
		[Register ("b00770077w0077ww")]
		public static int B00770077w0077ww {
			get { return _members.StaticFields.GetInt32Value ("b00770077w0077ww.I"); }
			set { _members.StaticFields.SetValue ("b00770077w0077ww.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/field[@name='b0077w00770077ww']"
		[Register ("b0077w00770077ww")]
		public static int B0077w00770077ww {
			get { return _members.StaticFields.GetInt32Value ("b0077w00770077ww.I"); }
			set { _members.StaticFields.SetValue ("b0077w00770077ww.I", value); }
		}

		/// <summary>
		/// JNI class handle for caccca, hiding the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Binding code in the base resolves members through this table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle, and below it the managed type, that this binding
			// stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns it.
		/// </summary>
		protected Caccca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member, and created once for caccca and typeof(Caccca).
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/caccca", typeof (Caccca));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/constructor[@name='caccca' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Caccca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means a Java object already exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a derived managed type is taken into account.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor on it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/method[@name='b007600760076v00760076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b007600760076v00760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
		public static unsafe string B007600760076v00760076 (string p0, char p1, char p2)
		{
			// The empty connector in Register means there is no handler. This is only a static
			// call into Java, taking a String, a char and a char and returning a String.
			const string __id = "b007600760076v00760076.(Ljava/lang/String;CC)Ljava/lang/String;";

			// The local reference created here is freed in finally even if the call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in descriptor order: the string, then the two chars.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Static invoke with no receiver; the result is a Java string reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef releases that reference after it has been copied into a managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/method[@name='b0077007700770077ww' and count(parameter)=0]"
		[Register ("b0077007700770077ww", "()I", "")]
		public static unsafe int B0077007700770077ww ()
		{
			// Static int method with no arguments, so the argument list is null.
			const string __id = "b0077007700770077ww.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/method[@name='b0077www0077w' and count(parameter)=0]"
		[Register ("b0077www0077w", "()I", "")]
		public static unsafe int B0077www0077w ()
		{
			const string __id = "b0077www0077w.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/method[@name='bv00760076v00760076' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char']]"
		[Register ("bv00760076v00760076", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
		public static unsafe string Bv00760076v00760076 (string p0, char p1, char p2, char p3)
		{
			// Same pattern with a third char argument; the descriptor is
			// (Ljava/lang/String;CCC)Ljava/lang/String;.
			const string __id = "bv00760076v00760076.(Ljava/lang/String;CCC)Ljava/lang/String;";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Four slots: the string reference first, then p1, p2 and p3 in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument string; the result reference was already handed off.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/method[@name='bv0076v007600760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bv0076v007600760076", "(I)V", "")]
		public static unsafe void Bv0076v007600760076 (int p0)
		{
			// Takes one int and returns nothing, so InvokeVoidMethod is used and no result is
			// read.
			const string __id = "bv0076v007600760076.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/method[@name='bw0077ww0077w' and count(parameter)=0]"
		[Register ("bw0077ww0077w", "()I", "")]
		public static unsafe int Bw0077ww0077w ()
		{
			// Another static "()I" method, again called with a null argument list.
			const string __id = "bw0077ww0077w.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caccca']/method[@name='bww00770077ww' and count(parameter)=0]"
		[Register ("bww00770077ww", "()I", "")]
		public static unsafe int Bww00770077ww ()
		{
			// Like the one above: descriptor "()I" with null arguments.
			const string __id = "bww00770077ww.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
