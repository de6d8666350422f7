/*
 * Wraps a Java class that derives directly from Java.Lang.Object, resolving every field and method
 * through _members. Four static int properties and two static int methods reach Java statics, and
 * the default constructor creates the Java object. Two virtual instance methods can be overridden
 * from .NET: B00770077ww0077w sends two strings and returns nothing, and Bww0077w0077w returns a
 * Java HashMap seen here as a string-to-string dictionary. For each one, the Register attribute
 * names a handler that lazily caches a delegate to an n_ callback, which carries Java calls back
 * into the managed method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/ggeeee", DoNotGenerateAcw=true)]
	public class Ggeeee : global::Java.Lang.Object {
		[Register ("b0065006500650065e0065")]
		public static int B0065006500650065e0065 {
			get {
				// Like the other three properties, reads and writes go straight to the Java static
				// int field named by the key; no value is kept in .NET.
				return _members.StaticFields.GetInt32Value ("b0065006500650065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065006500650065e0065.I", value);
			}
		}

		[Register ("b0065eee00650065")]
		public static int B0065eee00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("b0065eee00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065eee00650065.I", value);
			}
		}

		[Register ("be006500650065e0065")]
		public static int Be006500650065e0065 {
			get {
				return _members.StaticFields.GetInt32Value ("be006500650065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("be006500650065e0065.I", value);
			}
		}

		[Register ("beeee00650065")]
		public static int Beeee00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("beeee00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("beeee00650065.I", value);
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

		protected Ggeeee (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/ggeeee", typeof (Ggeeee));

		[Register (".ctor", "()V", "")]
		public unsafe Ggeeee () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists, so a wrapper that is already attached
			// to a Java object is not given a second one.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("b0065e00650065e0065", "()I", "")]
		public static unsafe int B0065e00650065e0065 ()
		{
			// The JNI id joins the method name with its signature, here a no-argument static
			// method that returns an int.
			const string __id = "b0065e00650065e0065.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		static Delegate? cb_b00770077ww0077w_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetB00770077ww0077w_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_b00770077ww0077w_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_b00770077ww0077w_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_B00770077ww0077w_Ljava_lang_String_Ljava_lang_String_);
			return cb_b00770077ww0077w_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for the void method. Both Java strings are converted without
		/// taking ownership of their references, since those stay with the Java caller, and nothing
		/// is returned to Java.
		/// </summary>
		static void n_B00770077ww0077w_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Ggeeee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.B00770077ww0077w (p0, p1);
		}
#pragma warning restore 0169

		[Register ("b00770077ww0077w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetB00770077ww0077w_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void B00770077ww0077w (string p0, string p1)
		{
			// Each string becomes its own Java local reference; both are created before the try
			// and released in the finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// This is a void call, so no result handle has to be converted or released.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("b00770077ww0077w.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("be0065ee00650065", "()I", "")]
		public static unsafe int Be0065ee00650065 ()
		{
			const string __id = "be0065ee00650065.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		static Delegate? cb_bww0077w0077w;
#pragma warning disable 0169
		static Delegate GetBww0077w0077wHandler ()
		{
			if (cb_bww0077w0077w == null)
				cb_bww0077w0077w = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bww0077w0077w);
			return cb_bww0077w0077w;
		}

		/// <summary>
		/// Returns the managed dictionary to Java as a new local JNI handle built by
		/// JavaDictionary.ToLocalJniHandle, matching the HashMap return type Java expects.
		/// </summary>
		static IntPtr n_Bww0077w0077w (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Ggeeee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, string> __ret = __this.Bww0077w0077w ();
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("bww0077w0077w", "()Ljava/util/HashMap;", "GetBww0077w0077wHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Bww0077w0077w ()
		{
			// The JNI signature declares a java.util.HashMap return, while the managed side
			// exposes it as IDictionary<string, string>.
			const string __id = "bww0077w0077w.()Ljava/util/HashMap;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the returned dictionary wrapper take over the local reference
			// from the call, so it is not deleted separately here.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
