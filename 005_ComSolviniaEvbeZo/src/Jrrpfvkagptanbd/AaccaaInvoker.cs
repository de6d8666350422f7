/*
 * Wraps a Java class that derives from `Acccaa` and connects its three-argument string method in
 * both directions. When managed code calls the method, the override turns its arguments into JNI
 * values and invokes the Java implementation. When Java calls the method on an object whose
 * managed type overrides it, the handler named in the `Register` attribute gives the runtime a
 * delegate; that delegate's thunk turns JNI values into managed ones, runs the C# method and
 * returns a new Java string. The class is unsealed and has a protected handle constructor, so it
 * can be subclassed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Net;
using Android.Views;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/aaccaa", DoNotGenerateAcw=true)]
	public class Aaccaa : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acccaa {
		/// <summary>
		/// Holds the marshalling delegate so it is built once and reused for every registration.
		/// </summary>
		static Delegate cb_b00760076v007600760076_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The `Register` attribute on `B00760076v007600760076` names this method; the runtime
		/// calls it when wiring a managed override to the Java method.
		/// </summary>
		static Delegate GetB00760076v007600760076_Ljava_lang_String_CCHandler ()
		{
			// `JNINativeWrapper.CreateDelegate` wraps the static thunk so that managed exceptions
			// are handled at the JNI boundary instead of escaping into Java.
			if (cb_b00760076v007600760076_Ljava_lang_String_CC == null)
				cb_b00760076v007600760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00760076v007600760076_Ljava_lang_String_CC);
			return cb_b00760076v007600760076_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Entry point Java reaches through JNI. `jnienv` and `native__this` come from the Java
		/// caller, and the two `char` values arrive as UTF-16 units with no conversion.
		/// </summary>
		static IntPtr n_B00760076v007600760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Finds or creates the managed wrapper for the Java receiver. `DoNotTransfer` is used
			// because the reference is only borrowed from the JNI caller.
			global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string reference also belongs to the caller, so it is read without taking
			// ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.B00760076v007600760076 (p0, p1, p2);
			// Hands Java a new local reference, which JNI releases when the native call returns.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccaa']/field[@name='b00610061a0061a0061' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b00610061a0061a0061")]
		public static int B00610061a0061a0061 {
			// Reads the Java static int through its `.I` key on every access.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccaa._members.StaticFields.GetInt32Value ("b00610061a0061a0061.I");
			}
			// Writes directly into the Java static field; the value is not cached anywhere
			// managed.
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccaa._members.StaticFields.SetValue ("b00610061a0061a0061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccaa']/field[@name='b0061aa0061a0061' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b0061aa0061a0061")]
		public static int B0061aa0061a0061 {
			// Same lookup as the field above with a different name; only the key string separates
			// them.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccaa._members.StaticFields.GetInt32Value ("b0061aa0061a0061.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccaa._members.StaticFields.SetValue ("b0061aa0061a0061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccaa']/field[@name='ba0061a0061a0061' and @jniSignature='I']"
		[global::Android.Runtime.Register ("ba0061a0061a0061")]
		public static int Ba0061a0061a0061 {
			// Third Java static field property, read with the same name-plus-type key scheme.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccaa._members.StaticFields.GetInt32Value ("ba0061a0061a0061.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccaa._members.StaticFields.SetValue ("ba0061a0061a0061.I", value);
			}
		}

		/// <summary>
		/// Raw JNI class handle of this Java type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Protected, so both the runtime and managed subclasses can wrap an existing Java object
		/// with it.
		/// </summary>
		protected Aaccaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table bound to this class's Java path. It is separate from the one in `Acccaa`,
		/// so names here resolve on this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/aaccaa", typeof (Aaccaa));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccaa']/constructor[@name='aaccaa' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Aaccaa ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when a derived constructor or the runtime has already attached
			// an object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No-argument constructor, so the argument buffer is `null`. `GetType()` lets a
				// managed subclass be created under its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccaa']/method[@name='b00760076v007600760076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[global::Android.Runtime.Register ("b00760076v007600760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00760076v007600760076_Ljava_lang_String_CCHandler")]
		public override unsafe string B00760076v007600760076 (string? p0, char p1, char p2)
		{
			// Makes a Java string local reference for `p0`, which the `finally` block frees after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);

			try {
				// Three slots in signature order: `String`, then two `char` values passed as is.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Invokes the Java implementation and gets a local reference to the Java string it
				// returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00760076v007600760076.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// `TransferLocalRef` lets `GetString` read the result into a managed string and
				// then release the Java reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
