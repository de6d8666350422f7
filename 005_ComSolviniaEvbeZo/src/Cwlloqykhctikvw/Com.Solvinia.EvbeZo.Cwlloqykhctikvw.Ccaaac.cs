using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaac']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/ccaaac", DoNotGenerateAcw=true)]
	public class Ccaaac : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aaacca {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaac']/field[@name='b00770077w0077w0077']"
		[Register ("b00770077w0077w0077")]
		public static int B00770077w0077w0077 {
			get {
				// The lookup key is the Java field name, a dot, and the JNI type, where ".I" means
				// a Java int. If it does not match the real field type, the lookup fails at run
				// time.
				return _members.StaticFields.GetInt32Value ("b00770077w0077w0077.I");
			}
			set {
				// Writes go straight to the Java static field, so every Java and managed user of
				// the class sees the new value.
				_members.StaticFields.SetValue ("b00770077w0077w0077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaac']/field[@name='b0077ww0077w0077']"
		[Register ("b0077ww0077w0077")]
		public static int B0077ww0077w0077 {
			get {
				return _members.StaticFields.GetInt32Value ("b0077ww0077w0077.I");
			}
			set {
				_members.StaticFields.SetValue ("b0077ww0077w0077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaac']/field[@name='bw0077w0077w0077']"
		[Register ("bw0077w0077w0077")]
		public static int Bw0077w0077w0077 {
			get {
				return _members.StaticFields.GetInt32Value ("bw0077w0077w0077.I");
			}
			set {
				_members.StaticFields.SetValue ("bw0077w0077w0077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaac']/field[@name='bwww0077w0077']"
		[Register ("bwww0077w0077")]
		public static int Bwww0077w0077 {
			get {
				return _members.StaticFields.GetInt32Value ("bwww0077w0077.I");
			}
			set {
				_members.StaticFields.SetValue ("bwww0077w0077.I", value);
			}
		}

		internal static new IntPtr class_ref {
			// Returns the handle of the Java class object held by _members. It hides the parent's
			// class_ref, so this binding resolves ccaaac and not Aaacca.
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
			// Together with ThresholdType, this gives the base peer code the Java class and the
			// managed type this binding was made for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Ccaaac (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaac']/constructor[@name='ccaaac' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ccaaac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating a second one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = null;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			// The handle must be set before FinishCreateInstance runs the Java constructor on this
			// instance. TransferLocalRef makes the wrapper own the new local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		/// <summary>
		/// Built on first request and then reused, so the handler named in the Register attribute
		/// always returns the same delegate.
		/// </summary>
		static Delegate? cb_bvv0076v00760076_Ljava_lang_String_CC;
#pragma warning disable 0169
		static Delegate GetBvv0076v00760076_Ljava_lang_String_CCHandler ()
		{
			if (cb_bvv0076v00760076_Ljava_lang_String_CC == null)
				cb_bvv0076v00760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Bvv0076v00760076_Ljava_lang_String_CC);
			return cb_bvv0076v00760076_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Runs when Java calls bvv0076v00760076 on an object backed by a managed subclass. It
		/// finds the managed peer without taking over the borrowed references, turns the Java
		/// string into a managed one, runs the managed override and returns its result as a new
		/// Java string.
		/// </summary>
		static IntPtr n_Bvv0076v00760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ccaaac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.Bvv0076v00760076 (p0, p1, p2);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaac']/method[@name='bvv0076v00760076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bvv0076v00760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBvv0076v00760076_Ljava_lang_String_CCHandler")]
		public override unsafe string Bvv0076v00760076 (string p0, char p1, char p2)
		{
			// The managed string becomes a JNI local reference. The finally block frees it even if
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The call is virtual, so a Java override of bvv0076v00760076 runs. The string
				// sits in slot 0 and the two chars in slots 1 and 2, following the
				// (Ljava/lang/String;CC) signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bvv0076v00760076.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='ccaaac']/method[@name='bww00770077w0077' and count(parameter)=0]"
		[Register ("bww00770077w0077", "()I", "")]
		public static unsafe int Bww00770077w0077 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("bww00770077w0077.()I", null);
		}

		/// <summary>
		/// Shared by every member above. Static initialisation binds it to the JNI class name and
		/// to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/ccaaac", typeof (Ccaaac));
	}
}
