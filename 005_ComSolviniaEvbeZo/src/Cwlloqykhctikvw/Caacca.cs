/*
 * Binds the Java class com/solvinia/EvbeZo/cwlloqykhctikvw/caacca to a managed peer type derived
 * from Aaacca. All members go through one static JniPeerMembers table, _members. The int
 * properties read and write Java static fields, and the static int method calls a Java static
 * method. Bvv0076v00760076 runs both ways: it calls the Java virtual method from C#, and through
 * its registered handler it lets Java reach a C# override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/caacca", DoNotGenerateAcw=true)]
	public class Caacca : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aaacca {
		/// <summary>
		/// Stays null until GetBvv0076v00760076_Ljava_lang_String_CCHandler first runs. After that,
		/// the static field keeps that one delegate reachable so it can be reused.
		/// </summary>
		static Delegate cb_bvv0076v00760076_Ljava_lang_String_CC;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacca']/field[@name='baa0061a00610061']"
		[Register ("baa0061a00610061")]
		public static int Baa0061a00610061 {
			// The key is the Java field name, a dot and the JNI descriptor. "I" means a Java int,
			// so both the name and the type must match the Java declaration.
			get { return _members.StaticFields.GetInt32Value ("baa0061a00610061.I"); }
			set { _members.StaticFields.SetValue ("baa0061a00610061.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacca']/field[@name='b0061a0061a00610061']"
		[Register ("b0061a0061a00610061")]
		public static int B0061a0061a00610061 {
			get { return _members.StaticFields.GetInt32Value ("b0061a0061a00610061.I"); }
			set { _members.StaticFields.SetValue ("b0061a0061a00610061.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacca']/field[@name='b00610061aa00610061']"
		[Register ("b00610061aa00610061")]
		public static int B00610061aa00610061 {
			get { return _members.StaticFields.GetInt32Value ("b00610061aa00610061.I"); }
			set { _members.StaticFields.SetValue ("b00610061aa00610061.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacca']/field[@name='b006100610061a00610061']"
		[Register ("b006100610061a00610061")]
		public static int B006100610061a00610061 {
			get { return _members.StaticFields.GetInt32Value ("b006100610061a00610061.I"); }
			set { _members.StaticFields.SetValue ("b006100610061a00610061.I", value); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes inherited binding code resolve members against
			// caacca rather than the parent class.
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

		protected Caacca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type; every field, method
		/// and constructor lookup in this class uses it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/caacca", typeof (Caacca));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacca']/constructor[@name='caacca' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Caacca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so no
			// second one is created here.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java "()V" constructor
			// on it. TransferLocalRef gives the local reference to this wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacca']/method[@name='ba00610061a00610061' and count(parameter)=0]"
		[Register ("ba00610061a00610061", "()I", "")]
		public static unsafe int Ba00610061a00610061 ()
		{
			// Name plus the descriptor "()I" means no arguments and an int result, which is why
			// null is passed as the argument list.
			const string __id = "ba00610061a00610061.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		static Delegate GetBvv0076v00760076_Ljava_lang_String_CCHandler ()
		{
			// Built on the first request only. The cast fixes the native shape as environment,
			// this, string reference and two chars, returning a reference.
			if (cb_bvv0076v00760076_Ljava_lang_String_CC == null)
				cb_bvv0076v00760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Bvv0076v00760076_Ljava_lang_String_CC);
			return cb_bvv0076v00760076_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java reaches this through the registered handler. It finds the managed peer, converts
		/// the string, calls the virtual C# method so an override runs, and returns the result as a
		/// new Java string.
		/// </summary>
		static IntPtr n_Bvv0076v00760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// DoNotTransfer is used because both incoming references stay owned by the JNI caller,
			// so the wrappers must neither keep nor delete them.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Caacca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Bvv0076v00760076 (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='caacca']/method[@name='bvv0076v00760076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bvv0076v00760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBvv0076v00760076_Ljava_lang_String_CCHandler")]
		public override unsafe string Bvv0076v00760076 (string p0, char p1, char p2)
		{
			const string __id = "bvv0076v00760076.(Ljava/lang/String;CC)Ljava/lang/String;";

			// This local reference must be freed on every path, including when the Java call
			// throws, hence the try/finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// The slots follow the descriptor order: the string reference, then p1, then p2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString release the returned local reference once it has
				// been copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
