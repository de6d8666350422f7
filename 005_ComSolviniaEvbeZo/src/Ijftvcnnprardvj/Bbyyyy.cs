/*
 * Abstract peer for the Java class bbyyyy, whose abstract method takes a string and two chars and
 * returns a string. A Java call reaches the managed override through the handler getter, which
 * supplies a cached delegate. The delegate runs the static n_ method, which converts the receiver
 * and the string from JNI handles, passes both chars through and turns the managed result into a
 * Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='bbyyyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbyyyy", DoNotGenerateAcw=true)]
	public abstract partial class Bbyyyy : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbyyyy", typeof (Bbyyyy));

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

		protected Bbyyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached so that repeated handler requests reuse one delegate instead of building a new
		/// one each time.
		/// </summary>
		static Delegate cb_b00630063cc0063c_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PPLCC_L gives a delegate with two pointers, one reference, two
		/// chars and a reference result, the same shape as the static method below.
		/// </summary>
		static Delegate GetB00630063cc0063c_Ljava_lang_String_CCHandler ()
		{
			if (cb_b00630063cc0063c_Ljava_lang_String_CC == null)
				cb_b00630063cc0063c_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00630063cc0063c_Ljava_lang_String_CC);
			return cb_b00630063cc0063c_Ljava_lang_String_CC;
		}

		static IntPtr n_B00630063cc0063c_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// For a call with p0 "ab" and the chars 'x' and 'y', the override receives the managed
			// string "ab" and both chars unchanged, and the string it returns is handed to Java as
			// a new string handle.
			return JNIEnv.NewString (__this.B00630063cc0063c (p0, p1, p2));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b00630063cc0063c", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00630063cc0063c_Ljava_lang_String_CCHandler")]
		public abstract string B00630063cc0063c (string p0, char p1, char p2);
	}
}
