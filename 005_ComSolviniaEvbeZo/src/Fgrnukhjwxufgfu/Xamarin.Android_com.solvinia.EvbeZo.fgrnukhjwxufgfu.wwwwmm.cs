/*
 * Binds the Java class com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwwwmm to managed code. Like wwmmwm it
 * extends Mwwmwm and overrides the same string-and-char method, but it keeps its own delegate
 * cache, callback and member table. A managed override of B0065ee0065e0065e in a subclass of this
 * type is reached from Java through this file's handler, not wwmmwm's. Its four static int
 * properties and two static int methods forward straight to the Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwwwmm", DoNotGenerateAcw=true)]
	public partial class Wwwwmm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwmwm {
		/// <summary>
		/// This cache belongs to Wwwwmm only. It is kept apart from the field of the same name in
		/// Wwmmwm, so each class builds its own delegate.
		/// </summary>
		static Delegate? cb_b0065ee0065e0065e_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java binds to b0065ee0065e0065e for this class. It is built on
		/// first use and reused after that.
		/// </summary>
		static Delegate GetB0065ee0065e0065e_Ljava_lang_String_CHandler ()
		{
			if (cb_b0065ee0065e0065e_Ljava_lang_String_C == null)
				cb_b0065ee0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0065ee0065e0065e_Ljava_lang_String_C);
			return cb_b0065ee0065e0065e_Ljava_lang_String_C;
		}

		/// <summary>
		/// Runs when Java invokes the method on a Java object backed by a managed peer. It converts
		/// the arguments, calls the managed method, and converts the string result back.
		/// </summary>
		static IntPtr n_B0065ee0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// GetObject is typed to Wwwwmm, so the receiver must be an instance of this binding or
			// one of its subclasses.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Wwwwmm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch sends the call to the most derived managed override. Its string is
			// returned to Java as a fresh local reference.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. Subclasses call it when they are activated from Java.
		/// </summary>
		protected Wwwwmm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[Register ("b0065e00650065006500650065")]
		public static int B0065e00650065006500650065 {
			get {
				return _members.StaticFields.GetInt32Value ("b0065e00650065006500650065.I");
			}
			set {
				// Writes the Java static directly, with no managed caching.
				_members.StaticFields.SetValue ("b0065e00650065006500650065.I", value);
			}
		}

		[Register ("b0079yyyyyy")]
		public static int B0079yyyyyy {
			get {
				return _members.StaticFields.GetInt32Value ("b0079yyyyyy.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079yyyyyy.I", value);
			}
		}

		[Register ("be006500650065006500650065")]
		public static int Be006500650065006500650065 {
			get {
				return _members.StaticFields.GetInt32Value ("be006500650065006500650065.I");
			}
			set {
				_members.StaticFields.SetValue ("be006500650065006500650065.I", value);
			}
		}

		[Register ("bee00650065006500650065")]
		public static int Bee00650065006500650065 {
			get {
				return _members.StaticFields.GetInt32Value ("bee00650065006500650065.I");
			}
			set {
				_members.StaticFields.SetValue ("bee00650065006500650065.I", value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwwwmm']/constructor[@name='wwwwmm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Wwwwmm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance is already present, this returns early to avoid creating a
			// duplicate Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Java creation happens in steps: start creation, bind the handle to this object, then
			// run the "()V" constructor. This order lets the constructor's callbacks find the
			// peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwwwmm']/method[@name='b0065ee0065e0065e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0065ee0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065ee0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string B0065ee0065e0065e (string p0, char p1)
		{
			// The managed string p0 is copied into a Java string whose local reference is freed in
			// the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The id is the method name plus the descriptor
				// (Ljava/lang/String;C)Ljava/lang/String;. The argument slots must follow that
				// same order.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0065ee0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// The returned reference is taken over, turned into a managed string, and
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This runs whether the call returns or throws, so the argument reference never
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwwwmm']/method[@name='b00790079yyyyy' and count(parameter)=0]"
		[Register ("b00790079yyyyy", "()I", "")]
		public static unsafe int B00790079yyyyy ()
		{
			// Static call with no arguments, returning the Java int as is.
			const string __id = "b00790079yyyyy.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwwwmm']/method[@name='by0079yyyyy' and count(parameter)=0]"
		[Register ("by0079yyyyy", "()I", "")]
		public static unsafe int By0079yyyyy ()
		{
			// Same form as the method above, aimed at a different Java static method.
			const string __id = "by0079yyyyy.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type. It is created once per type and serves
		/// every lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwwwmm", typeof (Wwwwmm));
	}
}
