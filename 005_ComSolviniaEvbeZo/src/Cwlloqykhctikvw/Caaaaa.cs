/*
 * Binds a Java class with four static int fields and three parameterless static methods; two of
 * the methods return an int and one returns nothing. Each property getter and setter reads or
 * writes the Java field directly through the shared _members, and each method call crosses JNI to
 * the Java class. Managed code therefore holds no copy of any value, and it sees whatever the Java
 * side last stored. Instances can be created or wrapped like any Java.Lang.Object binding, but
 * none of the bound members needs one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/caaaaa", DoNotGenerateAcw=true)]
	public class Caaaaa : global::Java.Lang.Object {

		/// <summary>
		/// Pairs the Java class path with this type. Every field key and method key below resolves
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/caaaaa", typeof (Caaaaa));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']/field[@name='b0069iiiii']"
		[global::Android.Runtime.Register ("b0069iiiii")]
		public static int B0069iiiii {
			// Fetches the current Java value on each read. The .I suffix is the JNI type code for
			// int.
			get {
				const string __id = "b0069iiiii.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			// Stores into the Java field. An expression like B0069iiiii++ becomes a get followed
			// by a set, two JNI calls with nothing tying them together.
			set {
				const string __id = "b0069iiiii.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']/field[@name='bi0069iiii']"
		[global::Android.Runtime.Register ("bi0069iiii")]
		public static int Bi0069iiii {
			// Same accessor pattern as B0069iiiii. Only the field name in the key differs, and it
			// must match the Java field exactly.
			get {
				const string __id = "bi0069iiii.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bi0069iiii.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']/field[@name='bii0069iii']"
		[global::Android.Runtime.Register ("bii0069iii")]
		public static int Bii0069iii {
			// Same get-and-set pattern. This key selects the bii0069iii field.
			get {
				const string __id = "bii0069iii.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bii0069iii.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']/field[@name='bv00760076007600760076']"
		[global::Android.Runtime.Register ("bv00760076007600760076")]
		public static int Bv00760076007600760076 {
			// Same pattern again. Every access to this field is a fresh JNI read or write.
			get {
				const string __id = "bv00760076007600760076.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bv00760076007600760076.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		internal static new nint class_ref {
			get {
				// Class handle resolved through _members, hiding the base class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Directs inherited member lookups to caaaaa.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Threshold pair the runtime uses when dispatching instance calls for subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrap constructor. The transfer value decides whether this peer owns the given
		/// reference.
		/// </summary>
		protected Caaaaa (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']/constructor[@name='caaaaa' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Caaaaa () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already attached a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type and hands its local reference to
			// SetHandle.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the ()V construction step after the handle is set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']/method[@name='b00690069iiii' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b00690069iiii", "()I", "")]
		public static unsafe int B00690069iiii ()
		{
			// No arguments, so null stands in for the buffer. The Java static method's int is
			// returned as is.
			return _members.StaticMethods.InvokeInt32Method ("b00690069iiii.()I", null);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']/method[@name='b0069i0069iii' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0069i0069iii", "()I", "")]
		public static unsafe int B0069i0069iii ()
		{
			// Same shape as B00690069iiii. Only the key string selects a different Java method.
			return _members.StaticMethods.InvokeInt32Method ("b0069i0069iii.()I", null);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caaaaa']/method[@name='bll006C006C006C006C' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bll006C006C006C006C", "()V", "")]
		public static unsafe void Bll006C006C006C006C ()
		{
			// Void static call with no arguments. Any Java exception it raises surfaces as a
			// managed exception.
			_members.StaticMethods.InvokeVoidMethod ("bll006C006C006C006C.()V", null);
		}
#pragma warning restore 0169
	}
}
