/*
 * Exposes a Java class to managed code as a wrapper whose members each forward through JNI to the
 * matching Java field or method. All access runs through the shared static _members table, which
 * resolves members by name and JNI signature. Static int fields are read and written in place, and
 * a static int method is called. One string method can be called from managed code, or from Java
 * into a managed override by way of the handler and native callback below. Instances either wrap
 * an existing Java object handle or create a new Java object through the no-argument constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='cacaca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/cacaca", DoNotGenerateAcw=true)]
	public class Cacaca : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaacca {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='cacaca']/field[@name='b00770077007700770077w']"
		[global::Android.Runtime.Register ("b00770077007700770077w")]
		public static int B00770077007700770077w {
			// Each access goes to the Java static field itself, so nothing is cached here; the
			// ".I" suffix is the JNI type signature for int, and a value set from either side is
			// seen by the other.
			get { return _members.StaticFields.GetInt32Value ("b00770077007700770077w.I"); }
			set { _members.StaticFields.SetValue ("b00770077007700770077w.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='cacaca']/field[@name='b0077w007700770077w']"
		[global::Android.Runtime.Register ("b0077w007700770077w")]
		public static int B0077w007700770077w {
			get { return _members.StaticFields.GetInt32Value ("b0077w007700770077w.I"); }
			set { _members.StaticFields.SetValue ("b0077w007700770077w.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='cacaca']/field[@name='bw0077007700770077w']"
		[global::Android.Runtime.Register ("bw0077007700770077w")]
		public static int Bw0077007700770077w {
			get { return _members.StaticFields.GetInt32Value ("bw0077007700770077w.I"); }
			set { _members.StaticFields.SetValue ("bw0077007700770077w.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='cacaca']/field[@name='bww007700770077w']"
		[global::Android.Runtime.Register ("bww007700770077w")]
		public static int Bww007700770077w {
			get { return _members.StaticFields.GetInt32Value ("bww007700770077w.I"); }
			set { _members.StaticFields.SetValue ("bww007700770077w.I", value); }
		}

		/// <summary>
		/// Hides the base class's class_ref so code in this namespace gets the JNI handle of this
		/// class rather than its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected Cacaca (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='cacaca']/constructor[@name='cacaca' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Cacaca ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first and this
			// managed peer is being attached to it; in that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so a null argument pointer goes with the "()V"
			// signature. StartCreateInstance gets GetType() so a managed subclass has its own Java
			// class instantiated, and FinishCreateInstance completes construction on the object
			// this now holds, so SetHandle has to come first.
			global::Java.Interop.JniArgumentValue* __args = null;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		/// <summary>
		/// The callback delegate is built on first request and kept, so later requests reuse it;
		/// the handler is named as the connector in the Register attribute on the string method.
		/// </summary>
		static Delegate? cb_bv0076v007600760076_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetBv0076v007600760076_Ljava_lang_String_CHandler ()
		{
			if (cb_bv0076v007600760076_Ljava_lang_String_C == null)
				cb_bv0076v007600760076_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bv0076v007600760076_Ljava_lang_String_C);
			return cb_bv0076v007600760076_Ljava_lang_String_C;
		}

		static IntPtr n_Bv0076v007600760076_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// Runs when Java calls the method on an object with a managed peer: it finds that peer
			// without taking ownership of the references, copies the Java string into a managed
			// string, calls the managed and possibly overridden method, and hands the result back
			// as a new Java string reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Cacaca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.Bv0076v007600760076 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='cacaca']/method[@name='bv0076v007600760076' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[global::Android.Runtime.Register ("bv0076v007600760076", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBv0076v007600760076_Ljava_lang_String_CHandler")]
		public override unsafe string Bv0076v007600760076 (string? p0, char p1)
		{
			// The managed string becomes a JNI local reference that has to be freed, which the
			// finally block does even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two argument slots on the stack, in the order of the "(Ljava/lang/String;C)"
				// signature: the string reference, then the char.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bv0076v007600760076.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// The result handle is a local reference; TransferLocalRef lets GetString free it
				// after copying the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='cacaca']/method[@name='bwwwww0077' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bwwwww0077", "()I", "")]
		public static unsafe int Bwwwww0077 ()
		{
			const string __id = "bwwwww0077.()I";
			try {
				// Static call with no arguments, so a null argument pointer is passed; the empty
				// finally has no effect.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type; every field, method and constructor
		/// access above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/cacaca", typeof (Cacaca));
	}
}
