/*
 * Binds the Java class accaac, a sealed subclass of Aacaca, giving managed code four static int
 * fields and a set of int and boolean methods backed by JNI. Static properties and static methods
 * go through the class-level tables in _members. The overrides pass this wrapper's Java object and
 * a stack-allocated argument buffer to InstanceMethods. Because they override members of Aacaca, a
 * call made through a base-typed reference still ends up in the Java method of the same name on
 * this object. Construction follows the same order as the other wrappers: create the Java object,
 * attach its handle, then run its constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/accaac", DoNotGenerateAcw=true)]
	public sealed partial class Accaac : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca {
		/// <summary>
		/// This table is keyed by accaac's own class path, separate from the table of the base
		/// class, so the field and method names below are resolved against this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/accaac", typeof (Accaac));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/field[@name='b007700770077w00770077']"
		[Register ("b007700770077w00770077")]
		public static int B007700770077w00770077 {
			get
			{
				// Reads the Java static field on each access. Nothing is cached, so a change made
				// from Java is visible on the next read.
				return _members.StaticFields.GetInt32Value ("b007700770077w00770077.I");
			}

			set
			{
				// Stores straight into the Java static field, so the value is shared with all Java
				// code that reads it.
				_members.StaticFields.SetValue ("b007700770077w00770077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/field[@name='b0077ww007700770077']"
		[Register ("b0077ww007700770077")]
		public static int B0077ww007700770077 {
			get
			{
				return _members.StaticFields.GetInt32Value ("b0077ww007700770077.I");
			}

			set
			{
				_members.StaticFields.SetValue ("b0077ww007700770077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/field[@name='bw00770077w00770077']"
		[Register ("bw00770077w00770077")]
		public static int Bw00770077w00770077 {
			get
			{
				return _members.StaticFields.GetInt32Value ("bw00770077w00770077.I");
			}

			set
			{
				_members.StaticFields.SetValue ("bw00770077w00770077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/field[@name='bwww007700770077']"
		[Register ("bwww007700770077")]
		public static int Bwww007700770077 {
			get
			{
				return _members.StaticFields.GetInt32Value ("bwww007700770077.I");
			}

			set
			{
				_members.StaticFields.SetValue ("bwww007700770077.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle from _members, kept internal for other wrappers in this
				// assembly.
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
		/// Runtime entry for wrapping an existing Java accaac object. The transfer argument decides
		/// whether the given reference is taken over.
		/// </summary>
		internal Accaac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/constructor[@name='accaac' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Accaac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle was already attached while an existing Java object was
			// being bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor on it.
				SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/method[@name='b0076007600760076v0076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0076007600760076v0076", "(I)I", "")]
		public override unsafe int B0076007600760076v0076 (int p0)
		{
			// One slot holds the single int. A stackalloc buffer lives only until this method
			// returns, which is long enough for the synchronous JNI call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b0076007600760076v0076.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/method[@name='b0076vvv00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0076vvv00760076", "(I)I", "")]
		public override unsafe int B0076vvv00760076 (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b0076vvv00760076.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/method[@name='b00770077w007700770077' and count(parameter)=0]"
		[Register ("b00770077w007700770077", "()I", "")]
		public static unsafe int B00770077w007700770077 ()
		{
			// A static call without arguments, so null is passed instead of a buffer.
			return _members.StaticMethods.InvokeInt32Method ("b00770077w007700770077.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/method[@name='bv0076vv00760076' and count(parameter)=0]"
		[Register ("bv0076vv00760076", "()I", "")]
		public override unsafe int Bv0076vv00760076 ()
		{
			// The call takes no arguments, so no buffer is allocated and null is passed.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bv0076vv00760076.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/method[@name='bvvvv00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bvvvv00760076", "(I)Z", "")]
		public override unsafe bool Bvvvv00760076 (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java boolean result (descriptor Z) comes back as a C# bool.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("bvvvv00760076.(I)Z", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/method[@name='bw0077w007700770077' and count(parameter)=0]"
		[Register ("bw0077w007700770077", "()I", "")]
		public static unsafe int Bw0077w007700770077 ()
		{
			// Another static, argument-free int call on the class. It does not depend on any
			// instance.
			return _members.StaticMethods.InvokeInt32Method ("bw0077w007700770077.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='accaac']/method[@name='bww0077007700770077' and count(parameter)=0]"
		[Register ("bww0077007700770077", "()I", "")]
		public static unsafe int Bww0077007700770077 ()
		{
			// The same static pattern again, and it can be called without constructing accaac.
			return _members.StaticMethods.InvokeInt32Method ("bww0077007700770077.()I", null);
		}

	}
}
