/*
 * Binds the sealed Java class acccca, which is built from one string argument. It exposes four int
 * constants, four static int fields, two instance query methods and two static int methods. The
 * constants are fixed values in the C# assembly. The static field properties instead read and
 * write live Java state on every access. The constructor turns the string into a Java string,
 * creates and initializes the Java object with it, and then releases that string reference. After
 * that, the instance methods run against the Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/acccca", DoNotGenerateAcw=true)]
	public sealed partial class Acccca : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by acccca's class path, and used by all field, method and constructor lookups
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/acccca", typeof (Acccca));

		/// <summary>
		/// A C# const is copied into each caller at build time, so changing it here does not update
		/// assemblies that are already built. It is also never re-read from Java. This constant and
		/// Bll006Cl006C006C share the value 56320.
		/// </summary>
		[Register ("b006C006Cll006C006C")]
		public const int B006C006Cll006C006C = 56320;

		[Register ("b006Cl006Cl006C006C")]
		public const int B006Cl006Cl006C006C = 57344;

		/// <summary>
		/// Smallest of the four values. They run 55296, 56320 and 57344, each 1024 apart.
		/// </summary>
		[Register ("bl006Cll006C006C")]
		public const int Bl006Cll006C006C = 55296;

		[Register ("bll006Cl006C006C")]
		public const int Bll006Cl006C006C = 56320;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/field[@name='b007700770077w0077w']"
		[Register ("b007700770077w0077w")]
		public static int B007700770077w0077w {
			get
			{
				// Live read of a Java static int. Unlike the constants above, it can change at run
				// time.
				return _members.StaticFields.GetInt32Value ("b007700770077w0077w.I");
			}

			set
			{
				// Writes through to the Java static field shared by all acccca users.
				_members.StaticFields.SetValue ("b007700770077w0077w.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/field[@name='b00770077ww0077w']"
		[Register ("b00770077ww0077w")]
		public static int B00770077ww0077w {
			get
			{
				return _members.StaticFields.GetInt32Value ("b00770077ww0077w.I");
			}

			set
			{
				_members.StaticFields.SetValue ("b00770077ww0077w.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/field[@name='b0077w0077w0077w']"
		[Register ("b0077w0077w0077w")]
		public static int B0077w0077w0077w {
			get
			{
				return _members.StaticFields.GetInt32Value ("b0077w0077w0077w.I");
			}

			set
			{
				_members.StaticFields.SetValue ("b0077w0077w0077w.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/field[@name='bww0077w0077w']"
		[Register ("bww0077w0077w")]
		public static int Bww0077w0077w {
			get
			{
				return _members.StaticFields.GetInt32Value ("bww0077w0077w.I");
			}

			set
			{
				_members.StaticFields.SetValue ("bww0077w0077w.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle from _members for internal use.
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
		/// Runtime entry for wrapping an existing Java acccca. The transfer argument decides
		/// ownership of the reference.
		/// </summary>
		internal Acccca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/constructor[@name='acccca' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Acccca (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the wrapper is being bound to a Java object that already
			// exists, so no new object or string is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string is converted before the try, so the finally block releases exactly this
			// local reference after construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Unlike the no-argument constructors, both creation steps receive the argument
				// buffer, because the Java constructor needs the string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the string reference here is safe because the Java object's constructor
				// has already run with it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/method[@name='b0076v0076007600760076' and count(parameter)=0]"
		[Register ("b0076v0076007600760076", "()I", "")]
		public unsafe int B0076v0076007600760076 ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b0076v0076007600760076.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/method[@name='bvv0076007600760076' and count(parameter)=0]"
		[Register ("bvv0076007600760076", "()Z", "")]
		public unsafe bool Bvv0076007600760076 ()
		{
			// The Java boolean result (descriptor Z) is returned as a C# bool.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("bvv0076007600760076.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/method[@name='bw00770077w0077w' and count(parameter)=0]"
		[Register ("bw00770077w0077w", "()I", "")]
		public static unsafe int Bw00770077w0077w ()
		{
			// Static call on the class, with no arguments and no instance needed.
			return _members.StaticMethods.InvokeInt32Method ("bw00770077w0077w.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='acccca']/method[@name='bwww00770077w' and count(parameter)=0]"
		[Register ("bwww00770077w", "()I", "")]
		public static unsafe int Bwww00770077w ()
		{
			return _members.StaticMethods.InvokeInt32Method ("bwww00770077w.()I", null);
		}

	}
}
