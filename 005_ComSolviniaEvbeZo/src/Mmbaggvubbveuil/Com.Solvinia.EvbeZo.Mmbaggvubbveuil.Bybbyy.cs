/*
 * Binds the concrete Java class .../bybbyy, a subclass of Bbyyyy, and carries its
 * string-and-two-chars method across JNI both ways. A managed call to B006Ajjj006Aj marshals the
 * arguments and invokes the Java implementation. A Java call lands in
 * n_B006Ajjj006Aj_Ljava_lang_String_CC, which finds the managed peer and runs its virtual
 * override, so a C# subclass of Bybbyy can replace the Java behaviour. This class keeps its own
 * delegate cache and handler getter, separate from those of Bbyyyy, and its callback resolves the
 * peer as Bybbyy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/bybbyy", DoNotGenerateAcw = true)]
	public class Bybbyy : Bbyyyy {
		/// <summary>
		/// Holds the cached lookups for bybbyy; ThresholdType returns the managed type recorded
		/// here, and virtual calls compare against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bybbyy", typeof (Bybbyy));

		static Delegate cb_b006Ajjj006Aj_Ljava_lang_String_CC;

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
		/// The runtime uses this to wrap an existing Java bybbyy; subclasses chain to it for the
		/// same purpose.
		/// </summary>
		protected Bybbyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Bybbyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";

			// A handle already set means Java created the object first, so only the managed peer
			// needs binding.
			if (Handle != IntPtr.Zero)
				return;

			// Start, SetHandle, Finish must stay in this order, because the Java constructor runs
			// on the handle adopted in between.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetB006Ajjj006Aj_Ljava_lang_String_CCHandler ()
		{
			// The delegate is created lazily on first registration and cached in the static field
			// above.
			if (cb_b006Ajjj006Aj_Ljava_lang_String_CC == null)
				cb_b006Ajjj006Aj_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLCC_L (n_B006Ajjj006Aj_Ljava_lang_String_CC));
			return cb_b006Ajjj006Aj_Ljava_lang_String_CC;
		}

		static IntPtr n_B006Ajjj006Aj_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// The peer is resolved as Bybbyy, so the call reaches the most-derived managed
			// override of B006Ajjj006Aj.
			var instance = global::Java.Lang.Object.GetObject<Bybbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var text = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (instance.B006Ajjj006Aj (text, p1, p2));
		}

		[Register ("b006Ajjj006Aj", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB006Ajjj006Aj_Ljava_lang_String_CCHandler")]
		public override unsafe string B006Ajjj006Aj (string p0, char p1, char p2)
		{
			// The local string reference made here is always deleted in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (p2);
				// A virtual invoke compares the runtime type with this class. For a plain Bybbyy
				// it dispatches virtually, but for a managed subclass it calls the Java
				// implementation non-virtually, so base.B006Ajjj006Aj from an override does not
				// loop back into itself.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("b006Ajjj006Aj.(Ljava/lang/String;CC)Ljava/lang/String;", this, args);
				// The result's local reference is released after conversion, and its text comes
				// back as a managed string.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
