/*
 * Binds the Java class com/solvinia/EvbeZo/cwlloqykhctikvw/cacaca to a managed peer type. Like
 * Cacaac, it derives from Acaaac and overrides the same string-and-char method with its own
 * handler and callback. Member access goes through the static _members table for cacaca. It offers
 * three int properties over Java static fields, two static int methods, and the string method,
 * which calls Java from C# and lets Java call a C# override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/cacaca", DoNotGenerateAcw=true)]
	public class Cacaca : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Acaaac {
		/// <summary>
		/// Declared per class, so Cacaca and Cacaac each cache their own callback delegate.
		/// </summary>
		static Delegate cb_b00760076vv00760076_Ljava_lang_String_C;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaca']/field[@name='baa0061aa0061']"
		[Register ("baa0061aa0061")]
		public static int Baa0061aa0061 {
			// The key "name.I" selects a Java int static field of cacaca; a different name or
			// descriptor would not match that field.
			get { return _members.StaticFields.GetInt32Value ("baa0061aa0061.I"); }
			set { _members.StaticFields.SetValue ("baa0061aa0061.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaca']/field[@name='b0061a0061aa0061']"
		[Register ("b0061a0061aa0061")]
		public static int B0061a0061aa0061 {
			get { return _members.StaticFields.GetInt32Value ("b0061a0061aa0061.I"); }
			set { _members.StaticFields.SetValue ("b0061a0061aa0061.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaca']/field[@name='b00610061aaa0061']"
		[Register ("b00610061aaa0061")]
		public static int B00610061aaa0061 {
			get { return _members.StaticFields.GetInt32Value ("b00610061aaa0061.I"); }
			set { _members.StaticFields.SetValue ("b00610061aaa0061.I", value); }
		}

		/// <summary>
		/// Returns the JNI class handle for cacaca, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Inherited binding code uses this table, so its lookups target cacaca rather than
			// Acaaac.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's Java class and managed type
			// to the base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Cacaca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, created from the class name and typeof(Cacaca).
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/cacaca", typeof (Cacaca));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaca']/constructor[@name='cacaca' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Cacaca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Attaches the handle first so that FinishCreateInstance has an object to run the Java
			// "()V" constructor on.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaca']/method[@name='b006100610061aa0061' and count(parameter)=0]"
		[Register ("b006100610061aa0061", "()I", "")]
		public static unsafe int B006100610061aa0061 ()
		{
			// Static call "()I" with no arguments; the int comes back unchanged.
			const string __id = "b006100610061aa0061.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		static Delegate GetB00760076vv00760076_Ljava_lang_String_CHandler ()
		{
			// The first request builds the delegate, and later requests return the same one.
			if (cb_b00760076vv00760076_Ljava_lang_String_C == null)
				cb_b00760076vv00760076_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B00760076vv00760076_Ljava_lang_String_C);
			return cb_b00760076vv00760076_Ljava_lang_String_C;
		}

		static IntPtr n_B00760076vv00760076_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// Both references come from the JNI caller and stay theirs, so each is wrapped with
			// DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Cacaca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is sent back to Java as a new string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.B00760076vv00760076 (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaca']/method[@name='b00760076vv00760076' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b00760076vv00760076", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB00760076vv00760076_Ljava_lang_String_CHandler")]
		public override unsafe string B00760076vv00760076 (string p0, char p1)
		{
			const string __id = "b00760076vv00760076.(Ljava/lang/String;C)Ljava/lang/String;";

			// Freed in finally on every path, including when the call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Virtual dispatch, so a Java override runs; the result arrives as a local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// With TransferLocalRef, the reference is released once it has been copied into a
				// managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='cacaca']/method[@name='ba00610061aa0061' and count(parameter)=0]"
		[Register ("ba00610061aa0061", "()I", "")]
		public static unsafe int Ba00610061aa0061 ()
		{
			// Second static int method, also taking no arguments.
			const string __id = "ba00610061aa0061.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
