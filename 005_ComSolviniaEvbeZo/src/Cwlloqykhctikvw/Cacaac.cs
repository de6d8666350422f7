/*
 * Binds the Java class com/solvinia/EvbeZo/cwlloqykhctikvw/cacaac to a managed peer type derived
 * from Acaaac, with all member access routed through the static _members table. The three int
 * properties map to Java static fields, and B0077w0077w00770077 calls a static int method.
 * B00760076vv00760076 takes a string and a char and returns a string. It can be called from C#
 * into Java, or through its handler from Java into a C# override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaac']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/cacaac", DoNotGenerateAcw=true)]
	public class Cacaac : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Acaaac {
		/// <summary>
		/// Cache for the callback delegate, filled on the first call to
		/// GetB00760076vv00760076_Ljava_lang_String_CHandler.
		/// </summary>
		static Delegate cb_b00760076vv00760076_Ljava_lang_String_C;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaac']/field[@name='bw0077ww00770077']"
		[Register ("bw0077ww00770077")]
		public static int Bw0077ww00770077 {
			get { return _members.StaticFields.GetInt32Value ("bw0077ww00770077.I"); }
			// Setting writes the Java static field directly, so Java code that reads it sees the
			// new value.
			set { _members.StaticFields.SetValue ("bw0077ww00770077.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaac']/field[@name='bww0077w00770077']"
		[Register ("bww0077w00770077")]
		public static int Bww0077w00770077 {
			get { return _members.StaticFields.GetInt32Value ("bww0077w00770077.I"); }
			set { _members.StaticFields.SetValue ("bww0077w00770077.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaac']/field[@name='b00770077ww00770077']"
		[Register ("b00770077ww00770077")]
		public static int B00770077ww00770077 {
			get { return _members.StaticFields.GetInt32Value ("b00770077ww00770077.I"); }
			set { _members.StaticFields.SetValue ("b00770077ww00770077.I", value); }
		}

		/// <summary>
		/// Hides the inherited class_ref; this one returns the JNI class handle resolved for
		/// cacaac.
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
			// Returns the managed type recorded in _members, which is typeof(Cacaac).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes that
		/// reference over.
		/// </summary>
		protected Cacaac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/cacaac", typeof (Cacaac));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaac']/constructor[@name='cacaac' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Cacaac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so a second Java instance is
			// not made for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than typeof(Cacaac), so a derived managed class is
			// taken into account when the Java object is created.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		static Delegate GetB00760076vv00760076_Ljava_lang_String_CHandler ()
		{
			// Created once only. The _JniMarshal_PPLC_L cast matches the native callback as
			// environment, this, string reference and one char, returning a reference.
			if (cb_b00760076vv00760076_Ljava_lang_String_C == null)
				cb_b00760076vv00760076_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B00760076vv00760076_Ljava_lang_String_C);
			return cb_b00760076vv00760076_Ljava_lang_String_C;
		}

		/// <summary>
		/// Called from Java through the handler. It wraps this and the string without taking their
		/// references, calls the C# virtual method, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_B00760076vv00760076_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cacaac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.B00760076vv00760076 (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaac']/method[@name='b00760076vv00760076' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b00760076vv00760076", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB00760076vv00760076_Ljava_lang_String_CHandler")]
		public override unsafe string B00760076vv00760076 (string p0, char p1)
		{
			const string __id = "b00760076vv00760076.(Ljava/lang/String;C)Ljava/lang/String;";

			// The local reference is released in the finally block, even if the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, the string reference and then the char, matching the descriptor
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Virtual dispatch on this, so a Java-side override of the method is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaac']/method[@name='b0077w0077w00770077' and count(parameter)=0]"
		[Register ("b0077w0077w00770077", "()I", "")]
		public static unsafe int B0077w0077w00770077 ()
		{
			// Static call with the descriptor "()I"; there are no arguments, so null is passed and
			// the int is returned as is.
			const string __id = "b0077w0077w00770077.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
