/*
 * Binds the abstract Java class com/solvinia/EvbeZo/mmbaggvubbveuil/caccac so a managed subclass
 * can supply its one method, which takes a string and a char and returns a string. When Java calls
 * that method, the runtime asks the handler getter for a delegate, and the delegate runs the
 * static n_ marshaller. The marshaller turns the JNI arguments into managed values, calls the
 * managed override and hands back a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='caccac']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/caccac", DoNotGenerateAcw=true)]
	public abstract partial class Caccac : global::Java.Lang.Object {

		/// <summary>
		/// JNI lookup shared by every member here; its class name must match the one in the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/caccac", typeof (Caccac));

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

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this peer takes over
		/// javaReference or only borrows it.
		/// </summary>
		protected Caccac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static Delegate cb_bi0069i00690069i_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetBi0069i00690069i_Ljava_lang_String_CHandler ()
		{
			// Built on the first request and kept in the static field, so every later request
			// returns the same delegate.
			if (cb_bi0069i00690069i_Ljava_lang_String_C == null)
				cb_bi0069i00690069i_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bi0069i00690069i_Ljava_lang_String_C);
			return cb_bi0069i00690069i_Ljava_lang_String_C;
		}

		static IntPtr n_Bi0069i00690069i_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// DoNotTransfer because these references belong to the JNI caller, so the peer and the
			// string are looked up without taking ownership of them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Caccac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Bi0069i00690069i (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bi0069i00690069i", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBi0069i00690069i_Ljava_lang_String_CHandler")]
		public abstract string Bi0069i00690069i (string p0, char p1);
	}
}
