/*
 * Binds a Java class that extends Egeggg, with all JNI names and signatures resolved through the
 * shared _members table. Four static int properties read and write Java static fields, and two
 * static int methods are invoked with no arguments. The parameterless constructor creates the Java
 * object. B0065e0065e0065e overrides a base method: outbound calls marshal a string and a char to
 * Java and read back a string, while Java calls into a managed override arrive through the cached
 * delegate and the n_ callback.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/ggeegg", DoNotGenerateAcw=true)]
	public class Ggeegg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egeggg {
		[Register ("b00700070pp00700070")]
		public static int B00700070pp00700070 {
			get {
				return _members.StaticFields.GetInt32Value ("b00700070pp00700070.I");
			}
			set {
				_members.StaticFields.SetValue ("b00700070pp00700070.I", value);
			}
		}

		[Register ("b0070p0070p00700070")]
		public static int B0070p0070p00700070 {
			get {
				return _members.StaticFields.GetInt32Value ("b0070p0070p00700070.I");
			}
			set {
				_members.StaticFields.SetValue ("b0070p0070p00700070.I", value);
			}
		}

		[Register ("bp00700070p00700070")]
		public static int Bp00700070p00700070 {
			get {
				return _members.StaticFields.GetInt32Value ("bp00700070p00700070.I");
			}
			set {
				_members.StaticFields.SetValue ("bp00700070p00700070.I", value);
			}
		}

		[Register ("bpp0070p00700070")]
		public static int Bpp0070p00700070 {
			get {
				return _members.StaticFields.GetInt32Value ("bpp0070p00700070.I");
			}
			set {
				_members.StaticFields.SetValue ("bpp0070p00700070.I", value);
			}
		}

		internal static IntPtr class_ref {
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object; transfer tells the
		/// wrapper whether it takes over that reference.
		/// </summary>
		protected Ggeegg (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/ggeegg", typeof (Ggeegg));

		[Register (".ctor", "()V", "")]
		public unsafe Ggeegg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type from GetType() is passed, so a managed subclass is looked up as
			// itself rather than as Ggeegg.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_b0065e0065e0065e_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetB0065e0065e0065e_Ljava_lang_String_CHandler ()
		{
			if (cb_b0065e0065e0065e_Ljava_lang_String_C == null)
				cb_b0065e0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0065e0065e0065e_Ljava_lang_String_C);
			return cb_b0065e0065e0065e_Ljava_lang_String_C;
		}

		static IntPtr n_B0065e0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// DoNotTransfer leaves the native__this reference with Java, which owns it for the
			// length of the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Ggeegg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch means that a managed subclass which overrides the method supplies
			// the result Java receives.
			string __ret = __this.B0065e0065e0065e (p0, p1);
			// The managed result is turned into a new Java string reference, which is what the
			// callback returns to Java.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		[Register ("b0065e0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065e0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string B0065e0065e0065e (string p0, char p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0065e0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// The returned Java string is read into a .NET string, and with TransferLocalRef
				// its local reference is released as part of that read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("b007000700070p00700070", "()I", "")]
		public static unsafe int B007000700070p00700070 ()
		{
			// Both static int methods here take no arguments; the id string pairs the Java method
			// name with the "()I" signature.
			const string __id = "b007000700070p00700070.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("bppp007000700070", "()I", "")]
		public static unsafe int Bppp007000700070 ()
		{
			const string __id = "bppp007000700070.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
