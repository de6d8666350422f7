/*
 * Binds the Java class .../bybyyy, a subclass of Ybyyyy, and its method that takes a string and
 * one char and returns a string. Managed code calls Bjjjj006Aj, which marshals the arguments and
 * invokes Java. Java calls to the same method go through the delegate from
 * GetBjjjj006Aj_Ljava_lang_String_CHandler into n_Bjjjj006Aj_Ljava_lang_String_C, which converts
 * the arguments and runs the managed override on the peer. A C# subclass can therefore override
 * Bjjjj006Aj and still reach the Java version through base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/bybyyy", DoNotGenerateAcw = true)]
	public class Bybyyy : Ybyyyy {
		/// <summary>
		/// Holds the cached lookups for bybyyy; the ThresholdClass and ThresholdType getters read
		/// from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bybyyy", typeof (Bybyyy));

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
		/// This wraps an existing Java bybyyy when the runtime surfaces one in managed code.
		/// </summary>
		protected Bybyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Bybyyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";

			// A handle that is already set means the peer is being attached to a Java-created
			// object, so none is allocated.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated, its local reference is adopted as the handle, and only
			// then does the constructor run on it.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetBjjjj006Aj_Ljava_lang_String_CHandler ()
		{
			// Built on first use and cached, so each registration for this class reuses one
			// delegate.
			if (cb_bjjjj006Aj_Ljava_lang_String_C == null)
				cb_bjjjj006Aj_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLC_L (n_Bjjjj006Aj_Ljava_lang_String_C));
			return cb_bjjjj006Aj_Ljava_lang_String_C;
		}

		static IntPtr n_Bjjjj006Aj_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// The references passed in belong to Java, so they are read without transfer and never
			// deleted here.
			var instance = global::Java.Lang.Object.GetObject<Bybyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var text = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (instance.Bjjjj006Aj (text, p1));
		}

		[Register ("bjjjj006Aj", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBjjjj006Aj_Ljava_lang_String_CHandler")]
		public override unsafe string Bjjjj006Aj (string p0, char p1)
		{
			// The local reference for p0 must be deleted in finally, even when the Java call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, matching the descriptor (Ljava/lang/String;C): the string reference,
				// then the char.
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (p1);
				// For a managed subclass this calls the Java code non-virtually, so a base call
				// from an override does not recurse; for a plain Bybyyy it dispatches virtually.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("bjjjj006Aj.(Ljava/lang/String;C)Ljava/lang/String;", this, args);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
