/*
 * Exposes a Java class to .NET as a subclass of Egeggg, with every field, constructor and method
 * lookup resolved through the single _members table. Four static int properties read and write
 * Java static fields. A parameterless constructor creates the Java object, and one static method
 * returns an int from Java. B0065e0065e0065e works in both directions: managed calls go out to
 * Java by JNI signature, and Java calls into a managed override come back through a cached
 * delegate and the n_ callback.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggeg", DoNotGenerateAcw=true)]
	public class Geggeg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egeggg {
		[Register ("b00700070pp0070p")]
		public static int B00700070pp0070p {
			// Reads the Java static field by a key made of the field name plus its JNI type code,
			// so "b00700070pp0070p.I" means an int field. The other three properties follow the
			// same pattern with their own names.
			get {
				return _members.StaticFields.GetInt32Value ("b00700070pp0070p.I");
			}
			// Writes straight into the Java static field with no managed copy kept, so any later
			// read, from .NET or from Java, sees the new value.
			set {
				_members.StaticFields.SetValue ("b00700070pp0070p.I", value);
			}
		}

		[Register ("b0070p0070p0070p")]
		public static int B0070p0070p0070p {
			get {
				return _members.StaticFields.GetInt32Value ("b0070p0070p0070p.I");
			}
			set {
				_members.StaticFields.SetValue ("b0070p0070p0070p.I", value);
			}
		}

		[Register ("bp00700070p0070p")]
		public static int Bp00700070p0070p {
			get {
				return _members.StaticFields.GetInt32Value ("bp00700070p0070p.I");
			}
			set {
				_members.StaticFields.SetValue ("bp00700070p0070p.I", value);
			}
		}

		[Register ("bpp0070p0070p")]
		public static int Bpp0070p0070p {
			get {
				return _members.StaticFields.GetInt32Value ("bpp0070p0070p.I");
			}
			set {
				_members.StaticFields.SetValue ("bpp0070p0070p.I", value);
			}
		}

		/// <summary>
		/// JNI handle of the Java class object, taken from the peer type held by _members;
		/// ThresholdClass reports the same handle.
		/// </summary>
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
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// passed reference or leaves it with the caller.
		/// </summary>
		protected Geggeg (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the class: each field, constructor and method lookup below resolves its
		/// JNI name and signature through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggeg", typeof (Geggeg));

		[Register (".ctor", "()V", "")]
		public unsafe Geggeg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the object was bound to a Java instance before this
			// body ran, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before FinishCreateInstance, so the finishing step runs against
			// the Java object this wrapper now owns; TransferLocalRef hands the local reference
			// over to the wrapper.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggeg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.B0065e0065e0065e (p0, p1);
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
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("b007000700070p0070p", "()I", "")]
		public static unsafe int B007000700070p0070p ()
		{
			const string __id = "b007000700070p0070p.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
