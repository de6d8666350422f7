/*
 * Binds a Java class that derives directly from Java.Lang.Object, with four static int fields, two
 * static int methods and three overridable instance methods. A managed call to an instance method
 * converts its strings into Java local references, invokes the Java method virtually and frees
 * those references afterwards. A call from Java into a managed subclass comes back through one of
 * three lazily built connector delegates, each of which wraps the native object, converts the
 * arguments and forwards to the virtual managed method. Results come back as a wrapped Ggeeee,
 * nothing, or a HashMap exposed as a dictionary keyed by string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

using System.Diagnostics.CodeAnalysis;
using AndroidRuntime = Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	[Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/eegeee", DoNotGenerateAcw=true)]
	public class Eegeee : Java.Lang.Object {
		/// <summary>
		/// Java static field names; each property appends ".I" so the lookup key carries the int
		/// type signature.
		/// </summary>
		const string jniStaticFieldB00650065ePrefix = "b00650065ee00650065";
		const string jniStaticFieldB0065e0065ePrefix = "b0065e0065e00650065";
		const string jniStaticFieldBeePrefix = "bee0065e00650065";
		const string jniStaticFieldBee2Prefix = "beee006500650065";
		/// <summary>
		/// Connector delegates, one per overridable instance method, each filled on the first call
		/// to its Get…Handler method and reused after that.
		/// </summary>
		private static Delegate cb_b007700770077w0077w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_b0077w0077w0077w_Ljava_lang_String_;
		private static Delegate cb_bw00770077w0077w;
#pragma warning disable CA1707, CS0169, CS0414, CS1591, CS8981, IDE1006
		/// <summary>
		/// Single lookup table for the Java class; every constructor, field and method call below
		/// resolves through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eegeee", typeof (Eegeee));

		/// <summary>
		/// JNI class handle for this type, hiding the member of the same name inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java reference; transfer says whether this wrapper owns it or only
		/// borrows it.
		/// </summary>
		protected Eegeee (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector named in the Register attribute on B007700770077w0077w; the runtime asks for
		/// it when binding that Java method to managed code.
		/// </summary>
		static Delegate GetB007700770077w0077w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_b007700770077w0077w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_b007700770077w0077w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_B007700770077w0077w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_b007700770077w0077w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the three-string void method. All handles are borrowed, so none
		/// are deleted here, and a null Java string arrives as null despite the ! operators.
		/// </summary>
		static void n_B007700770077w0077w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Eegeee __this = global::Java.Lang.Object.GetObject<Eegeee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = AndroidRuntime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = AndroidRuntime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = AndroidRuntime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass override runs; with no override it
			// invokes the Java method again through the managed wrapper.
			__this.B007700770077w0077w (p0!, p1!, p2!);
		}

		/// <summary>
		/// Connector for B0077w0077w0077w, built on the first request and cached in its static
		/// field.
		/// </summary>
		static Delegate GetB0077w0077w0077w_Ljava_lang_String_Handler ()
		{
			if (cb_b0077w0077w0077w_Ljava_lang_String_ == null)
				cb_b0077w0077w0077w_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B0077w0077w0077w_Ljava_lang_String_);
			return cb_b0077w0077w0077w_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single string argument and hands the managed result back as a JNI local
		/// handle.
		/// </summary>
		static IntPtr n_B0077w0077w0077w_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Eegeee __this = global::Java.Lang.Object.GetObject<Eegeee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = AndroidRuntime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned object's peer,
			// so the caller owns a reference that outlives the managed wrapper's own.
			return AndroidRuntime.JNIEnv.ToLocalJniHandle (__this.B0077w0077w0077w (p0!));
		}

		/// <summary>
		/// Connector for Bw00770077w0077w, created on demand like the others.
		/// </summary>
		static Delegate GetBw00770077w0077wHandler ()
		{
			if (cb_bw00770077w0077w == null)
				cb_bw00770077w0077w = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bw00770077w0077w);
			return cb_bw00770077w0077w;
		}

		/// <summary>
		/// Forwards a Java call to the managed dictionary method, with no arguments to convert.
		/// </summary>
		static IntPtr n_Bw00770077w0077w (IntPtr jnienv, IntPtr native__this)
		{
			Eegeee __this = global::Java.Lang.Object.GetObject<Eegeee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed dictionary into a Java map handle so the Java caller gets an
			// object it can use for its HashMap return type.
			return Android.Runtime.JavaDictionary<string?, Ggeeee?>.ToLocalJniHandle (__this.Bw00770077w0077w ());
		}
#pragma warning restore CA1707, CS0169, CS0414, CS1591, CS8981, IDE1006

		[Register ("b00650065ee00650065")]
		public static int B00650065ee00650065 {
			get {
				// Reads the Java static int on every access; there is no managed copy to fall out
				// of step.
				return _members.StaticFields.GetInt32Value (jniStaticFieldB00650065ePrefix + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldB00650065ePrefix + ".I", value);
			}
		}

		[Register ("b0065e0065e00650065")]
		public static int B0065e0065e00650065 {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldB0065e0065ePrefix + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldB0065e0065ePrefix + ".I", value);
			}
		}

		[Register ("bee0065e00650065")]
		public static int Bee0065e00650065 {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldBeePrefix + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldBeePrefix + ".I", value);
			}
		}

		[Register ("beee006500650065")]
		public static int Beee006500650065 {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldBee2Prefix + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldBee2Prefix + ".I", value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegeee']/constructor[@name='eegeee' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Eegeee () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof lets a managed subclass create an instance of its own
			// Java class; the handle is taken over before FinishCreateInstance runs the ()V
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegeee']/method[@name='b006500650065e00650065' and count(parameter)=0]"
		[Register ("b006500650065e00650065", "()I", "")]
		public static unsafe int B006500650065e00650065 ()
		{
			// Static Java call with no arguments, hence the null argument pointer.
			return _members.StaticMethods.InvokeInt32Method ("b006500650065e00650065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegeee']/method[@name='b007700770077w0077w' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("b007700770077w0077w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetB007700770077w0077w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void B007700770077w0077w (string p0, string p1, string p2)
		{
			// Three local references are created before the try block, and the finally block
			// deletes each one after the call, even when the call throws.
			IntPtr native_p0 = AndroidRuntime.JNIEnv.NewString (p0);
			IntPtr native_p1 = AndroidRuntime.JNIEnv.NewString (p1);
			IntPtr native_p2 = AndroidRuntime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Virtual Java call, so an override on the Java or managed side is the one that
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("b007700770077w0077w.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				AndroidRuntime.JNIEnv.DeleteLocalRef (native_p0);
				AndroidRuntime.JNIEnv.DeleteLocalRef (native_p1);
				AndroidRuntime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegeee']/method[@name='b0077w0077w0077w' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("b0077w0077w0077w", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/ijftvcnnprardvj/ggeeee;", "GetB0077w0077w0077w_Ljava_lang_String_Handler")]
		public virtual unsafe Ggeeee? B0077w0077w0077w (string p0)
		{
			// The argument string becomes a local reference that the finally block always frees.
			IntPtr native_p0 = AndroidRuntime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0077w0077w0077w.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/ijftvcnnprardvj/ggeeee;", this, __args);
				// Takes ownership of the returned local reference and wraps it as Ggeeee; a null
				// Java result gives null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<Ggeeee> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				AndroidRuntime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegeee']/method[@name='be00650065e00650065' and count(parameter)=0]"
		[Register ("be00650065e00650065", "()I", "")]
		public static unsafe int Be00650065e00650065 ()
		{
			// Same static pattern as B006500650065e00650065: a no-argument Java call that returns
			// an int.
			return _members.StaticMethods.InvokeInt32Method ("be00650065e00650065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eegeee']/method[@name='bw00770077w0077w' and count(parameter)=0]"
		[Register ("bw00770077w0077w", "()Ljava/util/HashMap;", "GetBw00770077w0077wHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string?, Ggeeee?>? Bw00770077w0077w ()
		{
			// The Java method's signature returns a HashMap, which reaches this wrapper as a raw
			// local reference before conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bw00770077w0077w.()Ljava/util/HashMap;", this, null);
			// FromJniHandle takes over the local reference and wraps the Java map as a
			// string-keyed dictionary of Ggeeee values, so changes to the dictionary go through to
			// the Java map.
			return Android.Runtime.JavaDictionary<string?, Ggeeee?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
