/*
 * Binds the Java class com/solvinia/EvbeZo/cwlloqykhctikvw/ccaaaa as a sealed managed peer with no
 * public constructor. Managed code reaches it only through its statics or by wrapping an existing
 * reference. Four int properties map to Java static fields. Three static methods forward to Java:
 * one returns an int, one takes an int and returns a java.lang.Long, and DbAction takes no
 * arguments and returns no result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/ccaaaa", DoNotGenerateAcw=true)]
	public sealed class Ccaaaa : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaaa']/field[@name='bii00690069ii']"
		[Register ("bii00690069ii")]
		public static int Bii00690069ii {
			// The key "name.I" selects the Java int static field, and the getter reads its current
			// value.
			get { return _members.StaticFields.GetInt32Value ("bii00690069ii.I"); }
			set { _members.StaticFields.SetValue ("bii00690069ii.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaaa']/field[@name='bi006900690069ii']"
		[Register ("bi006900690069ii")]
		public static int Bi006900690069ii {
			get { return _members.StaticFields.GetInt32Value ("bi006900690069ii.I"); }
			set { _members.StaticFields.SetValue ("bi006900690069ii.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaaa']/field[@name='b0069i00690069ii']"
		[Register ("b0069i00690069ii")]
		public static int B0069i00690069ii {
			get { return _members.StaticFields.GetInt32Value ("b0069i00690069ii.I"); }
			set { _members.StaticFields.SetValue ("b0069i00690069ii.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaaa']/field[@name='b00690069i0069ii']"
		[Register ("b00690069i0069ii")]
		public static int B00690069i0069ii {
			get { return _members.StaticFields.GetInt32Value ("b00690069i0069ii.I"); }
			set { _members.StaticFields.SetValue ("b00690069i0069ii.I", value); }
		}

		/// <summary>
		/// JNI class handle for ccaaaa, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class member lookups go through this table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class and managed type that this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is internal and the class is sealed, so only code in this assembly can
		/// wrap an existing reference directly.
		/// </summary>
		internal Ccaaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, created from the class name and typeof(Ccaaaa).
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/ccaaaa", typeof (Ccaaaa));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaaa']/method[@name='b0069006900690069ii' and count(parameter)=0]"
		[Register ("b0069006900690069ii", "()I", "")]
		public static unsafe int B0069006900690069ii ()
		{
			// Static "()I" call with no arguments, so the argument list is null.
			const string __id = "b0069006900690069ii.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaaa']/method[@name='b00760076vvvv' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b00760076vvvv", "(I)Ljava/lang/Long;", "")]
		public static unsafe global::Java.Lang.Long B00760076vvvv (int p0)
		{
			// The descriptor (I)Ljava/lang/Long; means one int goes in and a boxed Java Long
			// object comes out.
			const string __id = "b00760076vvvv.(I)Ljava/lang/Long;";

			// One stack slot holds the int argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject wraps the returned reference as a Java.Lang.Long, and TransferLocalRef
			// gives that local reference to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaaa']/method[@name='dbAction' and count(parameter)=0]"
		[Register ("dbAction", "()V", "")]
		public static unsafe void DbAction ()
		{
			// No arguments and a void result, so null is passed and nothing is read back.
			const string __id = "dbAction.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

	}
}
