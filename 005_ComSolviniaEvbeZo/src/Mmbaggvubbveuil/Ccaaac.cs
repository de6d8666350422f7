/*
 * Binds the abstract Java class com/solvinia/EvbeZo/mmbaggvubbveuil/ccaaac to a managed abstract
 * class; its one method takes a string and two chars and returns a string. Java calls arrive at
 * n_B00690069i00690069i_Ljava_lang_String_CC through the cached delegate. The marshaller finds the
 * managed peer for the Java this, converts the string argument and passes both chars through
 * unchanged. It then runs the managed override and returns its result as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccaaac']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccaaac", DoNotGenerateAcw=true)]
	public abstract partial class Ccaaac : global::Java.Lang.Object {

		/// <summary>
		/// Resolves and caches the JNI class and member IDs for ccaaac; class_ref, ThresholdClass
		/// and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccaaac", typeof (Ccaaac));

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

		protected Ccaaac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static Delegate cb_b00690069i00690069i_Ljava_lang_String_CC;
#pragma warning disable 0169
		static Delegate GetB00690069i00690069i_Ljava_lang_String_CCHandler ()
		{
			// The first call wraps the marshaller in a delegate and stores it; later calls reuse
			// that stored delegate.
			if (cb_b00690069i00690069i_Ljava_lang_String_CC == null)
				cb_b00690069i00690069i_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00690069i00690069i_Ljava_lang_String_CC);
			return cb_b00690069i00690069i_Ljava_lang_String_CC;
		}

		static IntPtr n_B00690069i00690069i_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccaaac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new local Java string, which becomes the JNI
			// return value.
			return JNIEnv.NewString (__this.B00690069i00690069i (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name, the signature (String, char, char) returning String, and the handler name
		/// must agree with the Java class and with the getter above, or Java calls will not reach
		/// this override.
		/// </summary>
		[global::Android.Runtime.Register ("b00690069i00690069i", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00690069i00690069i_Ljava_lang_String_CCHandler")]
		public abstract string B00690069i00690069i (string p0, char p1, char p2);
	}
}
