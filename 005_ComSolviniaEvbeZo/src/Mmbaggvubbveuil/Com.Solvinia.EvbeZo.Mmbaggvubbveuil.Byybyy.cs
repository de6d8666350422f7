/*
 * Binds the Java class .../byybyy, another subclass of Ybyyyy, exposing its one-string-one-char
 * method that returns a string. Managed calls to Bjjjj006Aj marshal the string and char and invoke
 * Java. Java calls come back through the cached delegate from
 * GetBjjjj006Aj_Ljava_lang_String_CHandler to n_Bjjjj006Aj_Ljava_lang_String_C, which looks up the
 * Byybyy peer and calls its override. The static _members supplies the class handle and method IDs
 * for both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/byybyy", DoNotGenerateAcw = true)]
	public class Byybyy : Ybyyyy {
		/// <summary>
		/// Holds the cached lookups for byybyy; the Java class name here must match the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/byybyy", typeof (Byybyy));

		static Delegate cb_bjjjj006Aj_Ljava_lang_String_C;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java byybyy; subclasses chain to it.
		/// </summary>
		protected Byybyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Byybyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";

			// Returns early when Java already created the object and this peer is only being bound
			// to it.
			if (Handle != IntPtr.Zero)
				return;

			// The Java instance is allocated for the runtime type, adopted as the handle, and then
			// initialized by its constructor.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetBjjjj006Aj_Ljava_lang_String_CHandler ()
		{
			// The native callback delegate is created once per class and kept in the static field.
			if (cb_bjjjj006Aj_Ljava_lang_String_C == null)
				cb_bjjjj006Aj_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLC_L (n_Bjjjj006Aj_Ljava_lang_String_C));
			return cb_bjjjj006Aj_Ljava_lang_String_C;
		}

		static IntPtr n_Bjjjj006Aj_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// The peer is fetched without taking ownership of the this reference that Java passed
			// in.
			var instance = global::Java.Lang.Object.GetObject<Byybyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var text = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result string becomes a new local reference, which is returned to the
			// JNI caller.
			return JNIEnv.NewString (instance.Bjjjj006Aj (text, p1));
		}

		[Register ("bjjjj006Aj", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBjjjj006Aj_Ljava_lang_String_CHandler")]
		public override unsafe string Bjjjj006Aj (string p0, char p1)
		{
			// The Java string is freed in the finally block whatever the outcome, which keeps
			// local references from piling up.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (p1);
				// A virtual invoke runs through dispatch for an exact Byybyy, but calls
				// non-virtually for a managed subclass, so base calls reach Java.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("bjjjj006Aj.(Ljava/lang/String;C)Ljava/lang/String;", this, args);
				// TransferLocalRef releases the result reference after its text has been copied
				// into a managed string.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
