/*
 * Binds the Java class com/solvinia/EvbeZo/mmbaggvubbveuil/aaacac to managed code, forwarding
 * every property and method through the shared static _members table. Apart from the constructors,
 * its members are all static, so there are no callback delegates and Java cannot call into managed
 * overrides. The string-taking methods turn the string into a JNI local reference, pass char
 * arguments unchanged as 16-bit Java chars, and convert the returned Java string back, freeing the
 * reference afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']"
	[global::Android.Runtime.Register("com/solvinia/EvbeZo/mmbaggvubbveuil/aaacac", DoNotGenerateAcw=true)]
	public class Aaacac : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/field[@name='b0065eeeee']"
		[Register ("b0065eeeee")]
		public static int B0065eeeee {
			// ".I" marks an int field. Reads and writes go straight to the Java static field, so
			// all Java code shares the value.
			get {
				return _members.StaticFields.GetInt32Value ("b0065eeeee.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065eeeee.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/field[@name='b0068h0068006800680068']"
		[Register ("b0068h0068006800680068")]
		public static int B0068h0068006800680068 {
			get {
				return _members.StaticFields.GetInt32Value ("b0068h0068006800680068.I");
			}
			set {
				_members.StaticFields.SetValue ("b0068h0068006800680068.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/field[@name='b006Cl006Cl006C006C']"
		[Register ("b006Cl006Cl006C006C")]
		public static bool B006Cl006Cl006C006C {
			get {
				// ".Z" marks a boolean field. The key must match the Java field's name and type
				// exactly.
				return _members.StaticFields.GetBooleanValue ("b006Cl006Cl006C006C.Z");
			}
			set {
				_members.StaticFields.SetValue ("b006Cl006Cl006C006C.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/field[@name='bhh0068006800680068']"
		[Register ("bhh0068006800680068")]
		public static int Bhh0068006800680068 {
			get {
				return _members.StaticFields.GetInt32Value ("bhh0068006800680068.I");
			}
			set {
				_members.StaticFields.SetValue ("bhh0068006800680068.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/field[@name='bhhh006800680068']"
		[Register ("bhhh006800680068")]
		public static int Bhhh006800680068 {
			get {
				return _members.StaticFields.GetInt32Value ("bhhh006800680068.I");
			}
			set {
				_members.StaticFields.SetValue ("bhhh006800680068.I", value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// The handle of the Java class object, taken from the shared peer table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this member table, so its own JNI lookups resolve against
			// aaacac.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument decides who
		/// owns the reference.
		/// </summary>
		protected Aaacac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/constructor[@name='aaacac' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Aaacac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, such as when Java made the
			// instance and only its managed peer is being built.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
      // Passing GetType() lets a managed subclass be paired with its own Java peer class.
      o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new object before FinishCreateInstance runs the Java constructor on it.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/method[@name='b00680068h006800680068' and count(parameter)=0]"
		[Register ("b00680068h006800680068", "()I", "")]
		public static unsafe int B00680068h006800680068 ()
		{
			const string __id = "b00680068h006800680068.()I";

			// No arguments are passed, so the argument pointer is null, and the int result is
			// returned as it is.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/method[@name='b0068hh006800680068' and count(parameter)=0]"
		[Register ("b0068hh006800680068", "()I", "")]
		public static unsafe int B0068hh006800680068 ()
		{
			const string __id = "b0068hh006800680068.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/method[@name='b0069i006900690069i' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char']]"
		[Register ("b0069i006900690069i", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
		public static unsafe string? B0069i006900690069i (string? p0, char p1, char p2, char p3)
		{
			// The descriptor means one String and three char arguments returning a String.
			// Overloads are told apart by this full key.
			const string __id = "b0069i006900690069i.(Ljava/lang/String;CCC)Ljava/lang/String;";

			// The local reference is deleted in the finally block, so it is freed even if the Java
			// method throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// C# char and Java char are both 16-bit UTF-16 units, so the value is passed
				// unchanged.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetString free the returned reference after reading it. A
				// Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/method[@name='b0069iiii0069' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0069iiii0069", "(I)V", "")]
		public static unsafe void B0069iiii0069 (int p0)
		{
			// "V" means no result, so InvokeVoidMethod is used and nothing needs converting back.
			const string __id = "b0069iiii0069.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/method[@name='bh00680068006800680068' and count(parameter)=0]"
		[Register ("bh00680068006800680068", "()I", "")]
		public static unsafe int Bh00680068006800680068 ()
		{
			const string __id = "bh00680068006800680068.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/method[@name='bh0068h006800680068' and count(parameter)=0]"
		[Register ("bh0068h006800680068", "()I", "")]
		public static unsafe int Bh0068h006800680068 ()
		{
			const string __id = "bh0068h006800680068.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacac']/method[@name='bi0069006900690069i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bi0069006900690069i", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
		public static unsafe string? Bi0069006900690069i (string? p0, char p1, char p2)
		{
			// Same pattern as B0069i006900690069i, but with two char arguments instead of three.
			const string __id = "bi0069006900690069i.(Ljava/lang/String;CC)Ljava/lang/String;";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference on both the normal and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The class's only member table, linking the Java class path to Aaacac. It is set by the
		/// static initializer before any member runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/aaacac", typeof (Aaacac));
	}
}
