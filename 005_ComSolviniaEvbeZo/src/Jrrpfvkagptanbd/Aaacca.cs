/*
 * Abstract peer for the Java class aaacca, whose one abstract method turns a string and a char
 * into a string. A Java call flows from the runtime through the delegate that the handler getter
 * caches, into the static n_ method. That method converts the receiver and string handles, calls
 * Bv0076v007600760076 on the managed peer and returns the result as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaacca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/aaacca", DoNotGenerateAcw=true)]
	public abstract partial class Aaacca : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/aaacca", typeof (Aaacca));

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

		protected Aaacca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Null until the first handler request, which stores the delegate here for all later ones.
		/// </summary>
		static Delegate cb_bv0076v007600760076_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetBv0076v007600760076_Ljava_lang_String_CHandler ()
		{
			if (cb_bv0076v007600760076_Ljava_lang_String_C == null)
				cb_bv0076v007600760076_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bv0076v007600760076_Ljava_lang_String_C);
			return cb_bv0076v007600760076_Ljava_lang_String_C;
		}

		static IntPtr n_Bv0076v007600760076_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaacca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the JNI string handle into a managed string; the caller keeps ownership of the
			// Java reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Bv0076v007600760076 (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// The runtime matches Java calls by the name and JNI signature given here and finds the
		/// handler by the getter name, so all three strings must stay in step with the code above
		/// and with the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("bv0076v007600760076", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBv0076v007600760076_Ljava_lang_String_CHandler")]
		public abstract string Bv0076v007600760076 (string p0, char p1);
	}
}
