/*
 * Binds a Java class derived from Aacaca, sealed on the managed side, that mixes four static int
 * fields, two static int methods and four instance overrides of Aacaca members. Static members
 * read, write or call on the Java class directly. The instance overrides forward to the Java
 * object's own implementation through virtual JNI calls. No Register attribute here names a
 * connector, so none of these methods can call back into managed code from Java. Every lookup goes
 * through the shared _members, keyed by member name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/caaaac", DoNotGenerateAcw=true)]
	public sealed class Caaaac : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca {

		/// <summary>
		/// Pairs the caaaac class path with this type, for both the static and the instance lookups
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/caaaac", typeof (Caaaac));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/field[@name='b00770077www0077']"
		[global::Android.Runtime.Register ("b00770077www0077")]
		public static int B00770077www0077 {
			// Reads the Java static int on every access, with no managed copy kept.
			get {
				const string __id = "b00770077www0077.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			// Writes the Java field directly. Incrementing from managed code takes two JNI calls,
			// a get and then a set.
			set {
				const string __id = "b00770077www0077.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/field[@name='b0077w0077ww0077']"
		[global::Android.Runtime.Register ("b0077w0077ww0077")]
		public static int B0077w0077ww0077 {
			// Same accessor pattern. Only the field name in the key differs.
			get {
				const string __id = "b0077w0077ww0077.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "b0077w0077ww0077.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/field[@name='bw0077www0077']"
		[global::Android.Runtime.Register ("bw0077www0077")]
		public static int Bw0077www0077 {
			// Same pattern, keyed to bw0077www0077.
			get {
				const string __id = "bw0077www0077.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bw0077www0077.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/field[@name='bww0077ww0077']"
		[global::Android.Runtime.Register ("bww0077ww0077")]
		public static int Bww0077ww0077 {
			// Same pattern, keyed to bww0077ww0077.
			get {
				const string __id = "bww0077ww0077.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bww0077ww0077.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		internal static new nint class_ref {
			get {
				// Class handle for caaaac, hiding Aacaca's class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes inherited code resolve members against caaaac instead of Aacaca.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Threshold pair. Because the class is sealed, an instance's managed type always
			// equals ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrap constructor, used by the runtime or this assembly to attach an existing
		/// Java object.
		/// </summary>
		internal Caaaac (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/constructor[@name='caaaac' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Caaaac () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object. Ownership of its local reference passes to SetHandle
			// next.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the ()V signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/method[@name='b0076007600760076v0076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b0076007600760076v0076", "(I)I", "")]
		public override unsafe int B0076007600760076v0076 (int p0)
		{
			// Key for an int-to-int instance method, resolved on the caaaac class.
			const string __id = "b0076007600760076v0076.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Virtual JNI call, so the Java object's runtime class chooses the body. A Java
			// exception becomes a managed one.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/method[@name='b0076vvv00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b0076vvv00760076", "(I)I", "")]
		public override unsafe int B0076vvv00760076 (int p0)
		{
			const string __id = "b0076vvv00760076.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/method[@name='b007700770077ww0077' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b007700770077ww0077", "()I", "")]
		public static unsafe int B007700770077ww0077 ()
		{
			// Unlike the overrides around it, this method is static: it needs no instance and
			// involves no virtual dispatch.
			return _members.StaticMethods.InvokeInt32Method ("b007700770077ww0077.()I", null);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/method[@name='bv0076vv00760076' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bv0076vv00760076", "()I", "")]
		public override unsafe int Bv0076vv00760076 ()
		{
			// Instance override with no arguments, so null replaces the argument buffer.
			const string __id = "bv0076vv00760076.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/method[@name='bvvvv00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bvvvv00760076", "(I)Z", "")]
		public override unsafe bool Bvvvv00760076 (int p0)
		{
			// (I)Z takes an int and returns a boolean, so the Boolean invoke variant is used.
			const string __id = "bvvvv00760076.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same virtual dispatch as the other overrides, on the Java object behind this peer.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaac']/method[@name='bw00770077ww0077' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bw00770077ww0077", "()I", "")]
		public static unsafe int Bw00770077ww0077 ()
		{
			// Static int call with no arguments. Like B007700770077ww0077, it needs no instance.
			return _members.StaticMethods.InvokeInt32Method ("bw00770077ww0077.()I", null);
		}
#pragma warning restore 0169
	}
}
