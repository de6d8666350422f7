/*
 * Binds the abstract Java class .../bbyyyy, whose one abstract method takes a string and two chars
 * and returns a string, and lets calls cross JNI in both directions. A managed subclass overrides
 * B006Ajjj006Aj. When Java calls that method, the runtime gets a native delegate from
 * GetB006Ajjj006Aj_Ljava_lang_String_CCHandler, and n_B006Ajjj006Aj_Ljava_lang_String_CC converts
 * the JNI arguments, finds the managed peer and calls the override. When a Java object of this
 * type reaches managed code with no managed subclass behind it, BbyyyyInvoker wraps it and
 * forwards calls back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbyyyy", DoNotGenerateAcw = true)]
	public abstract class Bbyyyy : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbyyyy", typeof (Bbyyyy));

		/// <summary>
		/// The handler getter builds this delegate once and returns the same one on every later
		/// registration.
		/// </summary>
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
		/// The runtime uses this to wrap an existing Java object; transfer decides who releases the
		/// passed reference.
		/// </summary>
		protected Bbyyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Bbyyyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";

			// The Java side already built the object and this peer is only being attached, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of the bound type, so a managed subclass gets its own
			// Java counterpart created.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetB006Ajjj006Aj_Ljava_lang_String_CCHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
			// raised in Java rather than unwinding through native frames.
			if (cb_b006Ajjj006Aj_Ljava_lang_String_CC == null)
				cb_b006Ajjj006Aj_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLCC_L (n_B006Ajjj006Aj_Ljava_lang_String_CC));
			return cb_b006Ajjj006Aj_Ljava_lang_String_CC;
		}

		static IntPtr n_B006Ajjj006Aj_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// DoNotTransfer is used because Java still owns the this and string references it
			// passed in, so the callback must not release them.
			var instance = global::Java.Lang.Object.GetObject<Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var text = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the JNI caller
			// then owns.
			return JNIEnv.NewString (instance.B006Ajjj006Aj (text, p1, p2));
		}

		/// <summary>
		/// The third Register argument names the handler getter that the runtime looks up by name,
		/// so renaming that method breaks callbacks from Java.
		/// </summary>
		[Register ("b006Ajjj006Aj", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB006Ajjj006Aj_Ljava_lang_String_CCHandler")]
		public abstract string B006Ajjj006Aj (string p0, char p1, char p2);
	}

	[Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbyyyy", DoNotGenerateAcw = true)]
	internal class BbyyyyInvoker : Bbyyyy {
		/// <summary>
		/// This cache is keyed to the invoker type, so ThresholdType reports BbyyyyInvoker and not
		/// the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbyyyy", typeof (BbyyyyInvoker));

		public BbyyyyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("b006Ajjj006Aj", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB006Ajjj006Aj_Ljava_lang_String_CCHandler")]
		public override unsafe string B006Ajjj006Aj (string p0, char p1, char p2)
		{
			// p0 becomes a Java string local reference owned by this method. The finally block
			// deletes it whether or not the call throws, because JNI limits how many local
			// references can be live at once.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The three slots follow the descriptor order: the string reference, then p1, then
				// p2.
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (p2);
				// This is an abstract invoke, so it always goes through virtual dispatch on the
				// Java object; Bbyyyy declares the method abstract.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("b006Ajjj006Aj.(Ljava/lang/String;CC)Ljava/lang/String;", this, args);
				// TransferLocalRef frees the result reference once its text has been copied into a
				// managed string.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
