/*
 * Binds a concrete Java class that derives from the Ybyyyy binding. It overrides a single method
 * that takes a string and a char and returns a string. A .NET call to that method is forwarded to
 * the Java implementation. When Java calls it on an object backed by a managed subclass, the
 * lazily built native callback routes the call to the managed override.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd
{
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbbyyy", DoNotGenerateAcw = true)]
    public class Bbbyyy : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Ybyyyy
    {
		/// <summary>
		/// Every member lookup in this binding resolves through this table, keyed to this Java
		/// class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbbyyy", typeof (Bbbyyy));

		/// <summary>
		/// Holds the callback delegate, which is built once on first request.
		/// </summary>
		static Delegate cb_b00680068hhh0068_Ljava_lang_String_C;
		[global::Android.Runtime.Register ("b00680068hhh0068", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB00680068hhh0068_Ljava_lang_String_CHandler")]
		public override unsafe string? B00680068hhh0068 (string? p0, char p1)
		{
			// The managed string becomes a Java local reference. The finally block deletes it even
			// if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Arguments are passed in signature order, a String and then a char, and the call
				// dispatches virtually.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00680068hhh0068.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// GetString takes over the result's local reference, and a Java null comes back as
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so that this type reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Bbbyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Bbbyyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this instance already has a handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type. The handle is set before
				// FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetB00680068hhh0068_Ljava_lang_String_CHandler ()
		{
			if (cb_b00680068hhh0068_Ljava_lang_String_C == null)
				cb_b00680068hhh0068_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B00680068hhh0068_Ljava_lang_String_C);
			return cb_b00680068hhh0068_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java-to-managed entry point. It resolves the peer without taking ownership, converts the
		/// string argument, calls the managed override and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_B00680068hhh0068_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.B00680068hhh0068 (p0, p1);
			return JNIEnv.NewString (__ret);
		}

    }
}
