/*
 * Binds a sealed Java class derived from Eeggeg, overriding four of its instance methods. Each
 * override forwards through JNI to the wrapped Java object. It also has static int methods and
 * static int fields that are read and written on the Java class itself. An override puts its int
 * argument, if it has one, into a stack array and calls through the shared _members table by name
 * and signature. The class declares no native callbacks, so calls shown here only go from managed
 * code to Java. Instances come from the parameterless constructor or wrap an existing reference
 * through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/eggggg", DoNotGenerateAcw=true)]
	public sealed class Eggggg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeggeg {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/method[@name='b00650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b00650065ee0065e", "(I)I", "")]
		public override unsafe int B00650065ee0065e (int p0)
		{
			// One stack slot for the int parameter; it is valid only during this call, which is
			// long enough because JNI uses the argument within the call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Virtual JNI call on the wrapped object: for "(I)I" the int goes in and the Java
			// method's int comes back.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b00650065ee0065e.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/method[@name='b0065eee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0065eee0065e", "(I)I", "")]
		public override unsafe int B0065eee0065e (int p0)
		{
			// Same pattern as the override above with another method name; the name must match the
			// Java method exactly for the lookup to succeed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b0065eee0065e.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/method[@name='b00790079yy00790079' and count(parameter)=0]"
		[Register ("b00790079yy00790079", "()I", "")]
		public static unsafe int B00790079yy00790079 ()
		{
			// Static call that needs no instance and no arguments.
			return _members.StaticMethods.InvokeInt32Method ("b00790079yy00790079.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/method[@name='b0079y0079y00790079' and count(parameter)=0]"
		[Register ("b0079y0079y00790079", "()I", "")]
		public static unsafe int B0079y0079y00790079 ()
		{
			// Another static call with no arguments.
			return _members.StaticMethods.InvokeInt32Method ("b0079y0079y00790079.()I", null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/field[@name='b0079yyy00790079']"
		[Register ("b0079yyy00790079")]
		public static int B0079yyy00790079 {
			// Each get and set goes through JNI to the Java static field, so no value is cached
			// here.
			get { return _members.StaticFields.GetInt32Value ("b0079yyy00790079.I"); }
			set { _members.StaticFields.SetValue ("b0079yyy00790079.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/field[@name='b0079007900790079y0079']"
		[Register ("b0079007900790079y0079")]
		public static int B0079007900790079y0079 {
			// Same accessor pattern for a second Java static int field.
			get { return _members.StaticFields.GetInt32Value ("b0079007900790079y0079.I"); }
			set { _members.StaticFields.SetValue ("b0079007900790079y0079.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/field[@name='by0079yy00790079']"
		[Register ("by0079yy00790079")]
		public static int By0079yy00790079 {
			get { return _members.StaticFields.GetInt32Value ("by0079yy00790079.I"); }
			set { _members.StaticFields.SetValue ("by0079yy00790079.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/field[@name='byyyy00790079']"
		[Register ("byyyy00790079")]
		public static int Byyyy00790079 {
			get { return _members.StaticFields.GetInt32Value ("byyyy00790079.I"); }
			set { _members.StaticFields.SetValue ("byyyy00790079.I", value); }
		}

		/// <summary>
		/// Member table for eggggg's Java class; every override and static member here resolves
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eggggg", typeof (Eggggg));

		/// <summary>
		/// Hides the base class_ref so code here gets eggggg's own class handle rather than
		/// Eeggeg's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference; internal, and the class is sealed, so no other assembly can
		/// build a wrapper this way.
		/// </summary>
		internal Eggggg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/method[@name='be0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("be0065ee0065e", "(I)Z", "")]
		public override unsafe bool Be0065ee0065e (int p0)
		{
			// The int argument goes in, and the Java boolean result (Z) comes back as a C# bool.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("be0065ee0065e.(I)Z", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/method[@name='bee0065e0065e' and count(parameter)=0]"
		[Register ("bee0065e0065e", "()I", "")]
		public override unsafe int Bee0065e0065e ()
		{
			// The method takes no parameters, so the argument pointer is null.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bee0065e0065e.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/method[@name='byy0079y00790079' and count(parameter)=0]"
		[Register ("byy0079y00790079", "()I", "")]
		public static unsafe int Byy0079y00790079 ()
		{
			// Static int call with no arguments.
			return _members.StaticMethods.InvokeInt32Method ("byy0079y00790079.()I", null);
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eggggg']/constructor[@name='eggggg' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Eggggg ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object, hands its local reference to this wrapper, then finishes
			// construction.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
