using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/ccacca", DoNotGenerateAcw=true)]
	public class Ccacca : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Acaaac {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacca']/field[@name='b0061a0061006100610061']"
		[Register ("b0061a0061006100610061")]
		public static int B0061a0061006100610061 {
			get {
				// Reads the Java static field on every access; no value is kept on the managed
				// side.
				return _members.StaticFields.GetInt32Value ("b0061a0061006100610061.I");
			}
			set {
				// Writes go straight to the Java static field, so every user of the class sees the
				// new value.
				_members.StaticFields.SetValue ("b0061a0061006100610061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacca']/field[@name='b0077wwwww']"
		[Register ("b0077wwwww")]
		public static int B0077wwwww {
			get {
				return _members.StaticFields.GetInt32Value ("b0077wwwww.I");
			}
			set {
				_members.StaticFields.SetValue ("b0077wwwww.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacca']/field[@name='ba00610061006100610061']"
		[Register ("ba00610061006100610061")]
		public static int Ba00610061006100610061 {
			get {
				return _members.StaticFields.GetInt32Value ("ba00610061006100610061.I");
			}
			set {
				_members.StaticFields.SetValue ("ba00610061006100610061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacca']/field[@name='bw0077wwww']"
		[Register ("bw0077wwww")]
		public static int Bw0077wwww {
			get {
				return _members.StaticFields.GetInt32Value ("bw0077wwww.I");
			}
			set {
				_members.StaticFields.SetValue ("bw0077wwww.I", value);
			}
		}

		internal static new IntPtr class_ref {
			// Hides the parent's class_ref, so this binding resolves ccacca and not Acaaac.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this gives the base peer code the Java class and
			// managed type of this binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// takes over that reference.
		/// </summary>
		protected Ccacca (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacca']/constructor[@name='ccacca' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ccacca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = null;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			// The handle is set before FinishCreateInstance runs the Java constructor on this
			// instance, and TransferLocalRef makes the wrapper own the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		static Delegate? cb_b00760076vv00760076_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetB00760076vv00760076_Ljava_lang_String_CHandler ()
		{
			// Built once and cached, so repeated handler lookups return the same delegate.
			if (cb_b00760076vv00760076_Ljava_lang_String_C == null)
				cb_b00760076vv00760076_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B00760076vv00760076_Ljava_lang_String_C);
			return cb_b00760076vv00760076_Ljava_lang_String_C;
		}

		static IntPtr n_B00760076vv00760076_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// References borrowed from Java are wrapped with DoNotTransfer, so these wrappers
			// never free them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccacca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.B00760076vv00760076 (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacca']/method[@name='b00760076vv00760076' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b00760076vv00760076", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB00760076vv00760076_Ljava_lang_String_CHandler")]
		public override unsafe string B00760076vv00760076 (string p0, char p1)
		{
			// The local reference made here is freed in finally, even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Slot 0 holds the string and slot 1 the char, in the order of the
				// (Ljava/lang/String;C) signature.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00760076vv00760076.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// TransferLocalRef releases the returned reference after it is copied into a
				// managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccacca']/method[@name='b00770077wwww' and count(parameter)=0]"
		[Register ("b00770077wwww", "()I", "")]
		public static unsafe int B00770077wwww ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b00770077wwww.()I", null);
		}

		/// <summary>
		/// Shared by every member. It binds the JNI name of ccacca to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/ccacca", typeof (Ccacca));
	}
}
