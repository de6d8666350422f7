/*
 * Binds a sealed Java class derived from Eeggeg: four static int fields reached by name, two
 * static int methods, and four overrides that call the Java implementation of instance methods.
 * Each override puts its one int argument, if any, into a stack array and dispatches through the
 * shared _members table, returning an int or a bool. None of the Register attributes name a
 * connector and the class is sealed, so Java never calls back into managed code here. Construction
 * either wraps an existing handle or creates a new Java object through the ()V constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

using System.Diagnostics.CodeAnalysis;
using AndroidRuntime = Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	[Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/eegegg", DoNotGenerateAcw=true)]
	public sealed class Eegegg : Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeggeg {
		/// <summary>
		/// Java static field names; the properties add ".I" so the lookup names an int field.
		/// </summary>
		const string jniStaticFieldB00700070PrefixA = "b00700070p007000700070";
		const string jniStaticFieldB0070pPrefixA = "b0070p0070007000700070";
		const string jniStaticFieldBppPrefixA = "b0070pp007000700070";
		const string jniStaticFieldByPrefixA = "bp0070p007000700070";
#pragma warning disable CA1707, CS0169, CS0414, CS1591, CS8981, IDE1006
		/// <summary>
		/// Lookup table shared by every member of this class, keyed on its Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eegegg", typeof (Eegegg));

		/// <summary>
		/// Handle for this Java class, hiding the member of the same name inherited from Eeggeg.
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
		/// Internal, so code in other assemblies cannot wrap a raw handle as this type.
		/// </summary>
		internal Eegegg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
#pragma warning restore CA1707, CS0169, CS0414, CS1591, CS8981, IDE1006

		[Register ("b00700070p007000700070")]
		public static int B00700070p007000700070 {
			get {
				// Each read goes through JNI to the Java static int, with no caching on the
				// managed side.
				return _members.StaticFields.GetInt32Value (jniStaticFieldB00700070PrefixA + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldB00700070PrefixA + ".I", value);
			}
		}

		[Register ("b0070p0070007000700070")]
		public static int B0070p0070007000700070 {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldB0070pPrefixA + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldB0070pPrefixA + ".I", value);
			}
		}

		[Register ("b0070pp007000700070")]
		public static int B0070pp007000700070 {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldBppPrefixA + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldBppPrefixA + ".I", value);
			}
		}

		[Register ("bp0070p007000700070")]
		public static int Bp0070p007000700070 {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldByPrefixA + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldByPrefixA + ".I", value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegegg']/constructor[@name='eegegg' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Eegegg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, takes ownership of the local
			// reference, then runs the ()V constructor; the steps must stay in this order so the
			// handle is set before construction finishes.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegegg']/method[@name='b00650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b00650065ee0065e", "(I)I", "")]
		public override unsafe int B00650065ee0065e (int p0)
		{
			// One-slot argument array on the stack holding the int; it is valid only during this
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Virtual Java call that returns the Java int as an Int32.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b00650065ee0065e.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegegg']/method[@name='b0065eee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0065eee0065e", "(I)I", "")]
		public override unsafe int B0065eee0065e (int p0)
		{
			// Same one-int call shape as B00650065ee0065e, aimed at a different Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b0065eee0065e.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegegg']/method[@name='be0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("be0065ee0065e", "(I)Z", "")]
		public override unsafe bool Be0065ee0065e (int p0)
		{
			// The Java method returns a boolean ("Z"), which comes back as a bool.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("be0065ee0065e.(I)Z", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegegg']/method[@name='bee0065e0065e' and count(parameter)=0]"
		[Register ("bee0065e0065e", "()I", "")]
		public override unsafe int Bee0065e0065e ()
		{
			// No arguments, so a null argument pointer is passed.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bee0065e0065e.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegegg']/method[@name='bp00700070007000700070' and count(parameter)=0]"
		[Register ("bp00700070007000700070", "()I", "")]
		public static unsafe int Bp00700070007000700070 ()
		{
			// Static Java call that needs no instance or arguments.
			return _members.StaticMethods.InvokeInt32Method ("bp00700070007000700070.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegegg']/method[@name='bpp0070007000700070' and count(parameter)=0]"
		[Register ("bpp0070007000700070", "()I", "")]
		public static unsafe int Bpp0070007000700070 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("bpp0070007000700070.()I", null);
		}

	}
}
