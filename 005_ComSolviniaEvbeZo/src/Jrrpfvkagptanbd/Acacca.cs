/*
 * Binds a Java class that extends Aaacca, exposing three static int fields and one static int
 * method through JNI. It also overrides one method that takes a string and a char and returns a
 * string, and that method crosses the boundary in both directions. Managed callers reach Java
 * through Bv0076v007600760076. Java calls to that method on a managed subclass arrive through
 * n_Bv0076v007600760076_Ljava_lang_String_C, which converts strings each way. Lookups go through
 * this class's own _members table, keyed by its Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acacca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acacca", DoNotGenerateAcw=true)]
	public class Acacca : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaacca {
		
		/// <summary>
		/// Lazily created delegate for the string/char callback, kept for reuse after the first
		/// handler request.
		/// </summary>
		static Delegate? cb_bv0076v007600760076_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetBv0076v007600760076_Ljava_lang_String_CHandler ()
		{
			if (cb_bv0076v007600760076_Ljava_lang_String_C == null)
				cb_bv0076v007600760076_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bv0076v007600760076_Ljava_lang_String_C);
			return cb_bv0076v007600760076_Ljava_lang_String_C;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without releasing the caller's
		/// reference, then calls the managed override. It returns a new Java string, built from the
		/// result, as the local reference Java receives.
		/// </summary>
		static IntPtr n_Bv0076v007600760076_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.Bv0076v007600760076 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for acacca. It is separate from the one in Aaacca, so lookups here use this
		/// class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acacca", typeof (Acacca));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and passes ownership handling on to Aaacca.
		/// </summary>
		protected Acacca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Acacca ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops if a handle is already attached, which avoids creating a second
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the actual runtime type and takes ownership of its local
			// reference before running the ()V constructor.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static int field, read and written directly in the JVM on each access.
		/// </summary>
		[global::Android.Runtime.Register ("bww0077w00770077")]
		public static unsafe int Bww0077w00770077
		{
			get {
				return _members.StaticFields.GetInt32Value ("bww0077w00770077.I");
			}

			set {
				_members.StaticFields.SetValue ("bww0077w00770077.I", value);
			}
		}

		/// <summary>
		/// Static int field, accessed through its ".I" key.
		/// </summary>
		[global::Android.Runtime.Register ("b0077w0077w00770077")]
		public static unsafe int B0077w0077w00770077
		{
			get {
				return _members.StaticFields.GetInt32Value ("b0077w0077w00770077.I");
			}

			set {
				_members.StaticFields.SetValue ("b0077w0077w00770077.I", value);
			}
		}

		[global::Android.Runtime.Register ("bw00770077w00770077", "()I", "")]
		public static unsafe int Bw00770077w00770077 ()
		{
			const string __id = "bw00770077w00770077.()I";
			
			try {
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Third static int field, following the same get/set pattern.
		/// </summary>
		[global::Android.Runtime.Register ("b00770077ww00770077")]
		public static unsafe int B00770077ww00770077
		{
			get {
				return _members.StaticFields.GetInt32Value ("b00770077ww00770077.I");
			}

			set {
				_members.StaticFields.SetValue ("b00770077ww00770077.I", value);
			}
		}

		/// <summary>
		/// Overrides the base binding so this class's own member table and JNI descriptor are used
		/// for the call.
		/// </summary>
		[global::Android.Runtime.Register ("bv0076v007600760076", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBv0076v007600760076_Ljava_lang_String_CHandler")]
		public override unsafe string? Bv0076v007600760076 (string? p0, char p1)
		{
			const string __id = "bv0076v007600760076.(Ljava/lang/String;C)Ljava/lang/String;";

			// Copies p0 into a new Java string local reference. The finally block deletes it even
			// when the call throws, so repeated calls do not accumulate local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Uses this peer as the receiver. The returned local reference is handed to
				// GetString, which releases it after copying it into a managed string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
