/*
 * Abstract peer for the Java class egeggg, with one abstract method from a string and a char to a
 * string. Java reaches the managed override through the handler getter, which hands out a cached
 * delegate. The delegate runs the static n_ method, which rebuilds the receiver and the string as
 * managed objects, calls B0065e0065e0065e and returns its result as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='egeggg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/egeggg", DoNotGenerateAcw=true)]
	public abstract partial class Egeggg : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/egeggg", typeof (Egeggg));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Egeggg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Static, so every instance and every registration shares the one delegate.
		/// </summary>
		static Delegate cb_b0065e0065e0065e_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetB0065e0065e0065e_Ljava_lang_String_CHandler ()
		{
			if (cb_b0065e0065e0065e_Ljava_lang_String_C == null)
				cb_b0065e0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0065e0065e0065e_Ljava_lang_String_C);
			return cb_b0065e0065e0065e_Ljava_lang_String_C;
		}

		static IntPtr n_B0065e0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// The Java receiver is mapped to its managed peer without taking over the reference,
			// so the subclass override handles the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egeggg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B0065e0065e0065e (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI name and signature of the Java method; the string and char parameters sit inside the
		/// parentheses and the string return type follows them.
		/// </summary>
		[global::Android.Runtime.Register ("b0065e0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065e0065e0065e_Ljava_lang_String_CHandler")]
		public abstract string B0065e0065e0065e (string p0, char p1);
	}
}
