/*
 * Binds a Java class that exposes one static boolean field and three static methods. Two of them
 * take a string plus two or three chars and return a string; the third takes an int and returns
 * nothing. Every bound member is static, so callers need no instance. Each field access or call
 * crosses JNI through the shared _members, and nothing is cached on the managed side. The
 * constructors only create or wrap instances, and none of the members here uses one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/byyyyy", DoNotGenerateAcw=true)]
	public class Byyyyy : global::Java.Lang.Object {

		/// <summary>
		/// Static field and method lookups below resolve against this class path, so it must name
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/byyyyy", typeof (Byyyyy));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyyy']/field[@name='b0077w0077007700770077']"
		[global::Android.Runtime.Register ("b0077w0077007700770077")]
		public static bool B0077w0077007700770077 {
			// Reads the Java static field on every access. The .Z suffix is the JNI type code for
			// boolean and must match the field's Java type.
			get {
				const string __id = "b0077w0077007700770077.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			// Writes straight to the Java field, so the value lives on the Java side. A
			// read-modify-write from managed code takes two separate JNI calls.
			set {
				const string __id = "b0077w0077007700770077.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		internal static new nint class_ref {
			get {
				// Returns the class handle that _members resolved, hiding Java.Lang.Object's own
				// class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes inherited code look up members on byyyby.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Threshold pair used by the runtime for instance dispatch. The static members here do
			// not depend on it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so the runtime or a managed subclass can wrap an existing Java object under
		/// the given ownership rule.
		/// </summary>
		protected Byyyyy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyyy']/constructor[@name='byyyyy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Byyyyy () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this point means a Java object already exists for this peer, so
			// nothing more is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual runtime type. SetHandle then takes
			// ownership of its local reference.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the ()V signature after the handle is attached.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyyy']/method[@name='b00680068h00680068h' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[global::Android.Runtime.Register ("b00680068h00680068h", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
		public static unsafe string? B00680068h00680068h (string? p0, char p1, char p2)
		{
			// A null p0 becomes a zero reference, so Java receives a null string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in signature order: the string reference, then p1 and p2 passed as
				// 16-bit Java chars.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Static call with no object involved, so no virtual dispatch happens and the
				// class in _members fixes which method runs.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b00680068h00680068h.(Ljava/lang/String;CC)Ljava/lang/String;", __args);
				// Frees the result's local reference after conversion. A null Java result returns
				// null.
				return JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally, so a Java exception raised by the call does not leave the
				// argument's reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyyy']/method[@name='b0068h006800680068h' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char']]"
		[global::Android.Runtime.Register ("b0068h006800680068h", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
		public static unsafe string? B0068h006800680068h (string? p0, char p1, char p2, char p3)
		{
			// Same pattern as B00680068h00680068h with a third char, so the buffer grows to four
			// slots.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The key must carry all three C codes, or the lookup cannot find the
				// four-parameter Java method.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("b0068h006800680068h.(Ljava/lang/String;CCC)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyyy']/method[@name='bhhhhh0068' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bhhhhh0068", "(I)V", "")]
		public static unsafe void Bhhhhh0068 (int p0)
		{
			// One int argument and a void result. No reference is created, so there is no cleanup
			// step.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("bhhhhh0068.(I)V", __args);
		}
#pragma warning restore 0169
	}
}
