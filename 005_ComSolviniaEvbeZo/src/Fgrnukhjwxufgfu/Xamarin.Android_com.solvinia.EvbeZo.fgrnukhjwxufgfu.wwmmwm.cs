/*
 * Exposes the Java class com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwmmwm to managed code through JNI.
 * Most members resolve their Java field or method through the one static _members table declared
 * at the end of the class. Calls run both ways. The override B0065ee0065e0065e forwards a managed
 * call to the Java method. Java reaches managed overrides through the delegate from
 * GetB0065ee0065e0065e_Ljava_lang_String_CHandler and the static n_ callback. The static int
 * properties and static int methods keep no managed state; each read, write or call goes straight
 * to the Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwmmwm", DoNotGenerateAcw=true)]
	public partial class Wwmmwm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwmwm {
		/// <summary>
		/// Caches the marshalling delegate once it is built, so the handler method creates it at
		/// most once in normal use.
		/// </summary>
		static Delegate? cb_b0065ee0065e0065e_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on B0065ee0065e0065e names this method as its handler. The
		/// runtime calls it to get the delegate it binds as the native side of the Java method. The
		/// first call wraps n_B0065ee0065e0065e_Ljava_lang_String_C with
		/// JNINativeWrapper.CreateDelegate, and later calls return the cached delegate.
		/// </summary>
		static Delegate GetB0065ee0065e0065e_Ljava_lang_String_CHandler ()
		{
			if (cb_b0065ee0065e0065e_Ljava_lang_String_C == null)
				cb_b0065ee0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0065ee0065e0065e_Ljava_lang_String_C);
			return cb_b0065ee0065e0065e_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java enters here when the method runs on a Java object backed by a managed peer. The
		/// callback finds that peer, converts the Java string argument to a managed string, and
		/// calls the virtual managed method so a managed override runs. It then hands the result
		/// back to Java as a new string reference.
		/// </summary>
		static IntPtr n_B0065ee0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// DoNotTransfer leaves the JNI caller's local reference to the object untouched,
			// because the caller still owns it.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Wwmmwm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is nullable, so a null Java string reaches the managed method as null.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string whose local reference becomes
			// the return value of the Java call.
			return JNIEnv.NewString (__this.B0065ee0065e0065e (p0, p1));
		}
#pragma warning restore 0169

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass gives the base class this binding's own Java class handle, and
			// ThresholdType gives its managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected Wwmmwm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[Register ("b007900790079y0079yy")]
		public static int B007900790079y0079yy {
			get {
				// In each field key, ".I" is the JNI descriptor for int. The part before the dot
				// must match the Java field name exactly, or the lookup fails at run time.
				return _members.StaticFields.GetInt32Value ("b007900790079y0079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("b007900790079y0079yy.I", value);
			}
		}

		[Register ("b0079yy00790079yy")]
		public static int B0079yy00790079yy {
			get {
				return _members.StaticFields.GetInt32Value ("b0079yy00790079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079yy00790079yy.I", value);
			}
		}

		[Register ("by0079y00790079yy")]
		public static int By0079y00790079yy {
			get {
				return _members.StaticFields.GetInt32Value ("by0079y00790079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("by0079y00790079yy.I", value);
			}
		}

		[Register ("byyy00790079yy")]
		public static int Byyy00790079yy {
			get {
				return _members.StaticFields.GetInt32Value ("byyy00790079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("byyy00790079yy.I", value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmmwm']/constructor[@name='wwmmwm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Wwmmwm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer. Creating
			// another here would give one managed object two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass is created as its own Java type and
			// not as wwmmwm.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this object. It must be set before
			// FinishCreateInstance so that Java constructor code calling back into managed
			// overrides can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmmwm']/method[@name='b0065ee0065e0065e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0065ee0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065ee0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string B0065ee0065e0065e (string p0, char p1)
		{
			// The Java copy of p0 is a local reference. The finally block deletes it even when the
			// Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// The order of the arguments must match the descriptor (Ljava/lang/String;C).
				// Index 0 is the string and index 1 is the char.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0065ee0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// TransferLocalRef makes GetString take over and release the returned reference
				// after copying the text into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmmwm']/method[@name='b00790079y00790079yy' and count(parameter)=0]"
		[Register ("b00790079y00790079yy", "()I", "")]
		public static unsafe int B00790079y00790079yy ()
		{
			// The id joins the Java method name and its descriptor. "()I" means the method takes
			// no arguments and returns an int.
			const string __id = "b00790079y00790079yy.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmmwm']/method[@name='byy007900790079yy' and count(parameter)=0]"
		[Register ("byy007900790079yy", "()I", "")]
		public static unsafe int Byy007900790079yy ()
		{
			const string __id = "byy007900790079yy.()I";
			try {
				// Returns the Java int unchanged. The empty finally block has nothing to release,
				// because no references were created.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Built once when the type is initialised, it pairs the JNI class name with the managed
		/// type. Every field and method lookup in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwmmwm", typeof (Wwmmwm));
	}
}
