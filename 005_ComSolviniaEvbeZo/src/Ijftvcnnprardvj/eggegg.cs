/*
 * Wraps a Java class as a sealed managed peer with static int methods, static int field
 * properties, two instance methods and a string constructor. Every call goes through the one
 * shared _members table, which finds the Java member by name and JNI signature and makes the call.
 * Instance calls pass this, so they act on the wrapped Java object; static calls and field
 * accessors act on the class itself. The const ints are fixed C# values that are copied into
 * calling code at compile time, so they never read the Java field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/eggegg", DoNotGenerateAcw=true)]
	public sealed class Eggegg : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/field[@name='b00770077wwww']"
		[Register ("b00770077wwww")]
		public const int B00770077wwww = 55296;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/method[@name='b00650065006500650065e' and count(parameter)=0]"
		[Register ("b00650065006500650065e", "()I", "")]
		public unsafe int B00650065006500650065e ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b00650065006500650065e.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/method[@name='b00790079y0079yy' and count(parameter)=0]"
		[Register ("b00790079y0079yy", "()I", "")]
		public static unsafe int B00790079y0079yy ()
		{
			// Calls the Java static method and returns its int; null is passed as the argument
			// pointer because "()I" takes no parameters.
			return _members.StaticMethods.InvokeInt32Method ("b00790079y0079yy.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/method[@name='b0079y00790079yy' and count(parameter)=0]"
		[Register ("b0079y00790079yy", "()I", "")]
		public static unsafe int B0079y00790079yy ()
		{
			// The "name.signature" string is the lookup key, so a mismatch with the Java side
			// shows up only at run time, when the method cannot be found.
			return _members.StaticMethods.InvokeInt32Method ("b0079y00790079yy.()I", null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/field[@name='b0077w0077www']"
		[Register ("b0077w0077www")]
		public const int B0077w0077www = 56320;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/method[@name='be0065006500650065e' and count(parameter)=0]"
		[Register ("be0065006500650065e", "()Z", "")]
		public unsafe bool Be0065006500650065e ()
		{
			// The Z suffix marks a Java boolean result, which comes back as a C# bool.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("be0065006500650065e.()Z", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/field[@name='bw00770077www']"
		[Register ("bw00770077www")]
		public const int Bw00770077www = 57344;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/field[@name='b0079yy0079yy']"
		[Register ("b0079yy0079yy")]
		public static int B0079yy0079yy {
			// Each read goes through JNI to the Java static field, so the value is fetched again
			// on every access and never cached in managed code.
			get { return _members.StaticFields.GetInt32Value ("b0079yy0079yy.I"); }
			// Writes the Java static field in place; the ".I" suffix is the field's JNI type and
			// must match the property's int type.
			set { _members.StaticFields.SetValue ("b0079yy0079yy.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/field[@name='byy00790079yy']"
		[Register ("byy00790079yy")]
		public static int Byy00790079yy {
			get { return _members.StaticFields.GetInt32Value ("byy00790079yy.I"); }
			set { _members.StaticFields.SetValue ("byy00790079yy.I", value); }
		}

		/// <summary>
		/// The class's single member table, keyed by the Java class path; every method, field and
		/// constructor here resolves through it, and the type argument ties that Java class to
		/// Eggegg.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eggegg", typeof (Eggegg));

		internal static IntPtr class_ref {
			get {
				// Raw handle of the Java class reference held by _members, for other code in the
				// assembly that needs the jclass itself.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so lookups made by the base
		/// use Eggegg's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class this wrapper stands for, for its dispatch checks.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type that matches that Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over ownership of that reference.
		/// </summary>
		internal Eggegg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/constructor[@name='eggegg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Eggegg (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so this skips creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java string local reference from p0; the finally block deletes it after
			// construction, whether the call succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot for the single String parameter in "(Ljava/lang/String;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The three steps run in this order: create the Java object for GetType(), attach
				// its handle to this wrapper, then finish construction, which needs this to hold
				// the handle already.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef makes the wrapper take over the local reference returned by the
				// create step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/field[@name='b007900790079yyy']"
		[Register ("b007900790079yyy")]
		public static int B007900790079yyy {
			// A Java static int field, read and written through JNI on each access in the same way
			// as the fields above.
			get { return _members.StaticFields.GetInt32Value ("b007900790079yyy.I"); }
			set { _members.StaticFields.SetValue ("b007900790079yyy.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/field[@name='bww0077www']"
		[Register ("bww0077www")]
		public const int Bww0077www = 56320;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/method[@name='by0079y0079yy' and count(parameter)=0]"
		[Register ("by0079y0079yy", "()I", "")]
		public static unsafe int By0079y0079yy ()
		{
			// Static call with no arguments that returns the Java method's int.
			return _members.StaticMethods.InvokeInt32Method ("by0079y0079yy.()I", null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggegg']/field[@name='byyy0079yy']"
		[Register ("byyy0079yy")]
		public static int Byyy0079yy {
			// Reads and writes the Java static field directly; no value is kept on the managed
			// side.
			get { return _members.StaticFields.GetInt32Value ("byyy0079yy.I"); }
			set { _members.StaticFields.SetValue ("byyy0079yy.I", value); }
		}
	}
}
