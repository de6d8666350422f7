/*
 * Lets managed code create and call objects of the Java class com/solvinia/EvbeZo/ooiiio through
 * JNI, and lets Java call back into managed overrides of those methods. Each Java method has a
 * public virtual method that finds the Java method by name and JNI signature through the shared
 * static _members and invokes it on this object's handle. Each also has a static n_ method and a
 * cached-delegate getter, named in the Register attribute, that the runtime uses when a managed
 * subclass overrides the method. String arguments become Java local references that are deleted in
 * finally, and returned Java strings are copied into managed strings.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Solvinia.EvbeZo;

namespace Com.Solvinia.EvbeZo {
    /// <summary>
    /// Maps this type to the existing Java class; with DoNotGenerateAcw=true no Java callable
    /// wrapper is produced for this class itself.
    /// </summary>
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/ooiiio", DoNotGenerateAcw=true)]
    public class Ooiiio : global::Java.Lang.Object {
        /// <summary>
        /// These are compile-time constants, so callers read them without any JNI lookup and a
        /// change on the Java side is not reflected here.
        /// </summary>
        [global::Android.Runtime.Register ("b00750075uu0075u")]
		public const string B00750075uu0075u = (string) "disableOptions";

		[global::Android.Runtime.Register ("b0075u0075u0075u")]
		public const string B0075u0075u0075u = (string) "sdkVersion";

		[global::Android.Runtime.Register ("bu0075uu0075u")]
		public const string Bu0075uu0075u = (string) "enableOptions";

		[global::Android.Runtime.Register ("buu0075u0075u")]
		public const string Buu0075u0075u = (string) "quietPeriod";

        /// <summary>
        /// Resolves the Java class reference through _members; 'new' hides the member of the same
        /// name inherited from the base class.
        /// </summary>
        internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "commented as ok, nothing we can do about it")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "commented as ok, nothing we can do about it")]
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

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of that reference.
        /// </summary>
        protected Ooiiio (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base is given a zero handle, so the Java object is created below unless a handle was
		/// already attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Ooiiio () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java peer already exists, for example when Java created
			// the object, so creating a second one must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType() rather than typeof(Ooiiio) so that a managed subclass gets an
				// instance of its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper takes over the local reference returned by StartCreateInstance. This
				// has to happen before FinishCreateInstance, which completes construction on the
				// handle set here.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

        /// <summary>
        /// Null until the runtime first asks for the handler; one delegate is then shared by all
        /// instances.
        /// </summary>
        static Delegate? cb_b006B006B006B006Bk006B;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument below; the runtime calls it when registering a
		/// managed override, and the delegate is created once and then reused.
		/// </summary>
		static Delegate GetB006B006B006B006Bk006BHandler ()
		{
			if (cb_b006B006B006B006Bk006B == null)
				cb_b006B006B006B006Bk006B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_B006B006B006B006Bk006B);

			return cb_b006B006B006B006Bk006B;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for native__this without taking
		/// ownership of the reference, then calls the virtual method so that any override runs.
		/// </summary>
		static long n_B006B006B006B006Bk006B (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.B006B006B006B006Bk006B ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b006B006B006B006Bk006B", "()J", "GetB006B006B006B006Bk006BHandler")]
		public virtual unsafe long B006B006B006B006Bk006B ()
		{
			// The id joins the Java method name with its signature; "()J" means no arguments and a
			// long result.
			const string __id = "b006B006B006B006Bk006B.()J";
			try {

				// Calls the Java method on this object's handle with no arguments and returns its
				// long result.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_b006B006Bkk006B006B_J;
#pragma warning disable 0169
		static Delegate GetB006B006Bkk006B006B_JHandler ()
		{
			if (cb_b006B006Bkk006B006B_J == null)
				cb_b006B006Bkk006B006B_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_B006B006Bkk006B006B_J);

			return cb_b006B006Bkk006B006B_J;
		}

		/// <summary>
		/// Callback for a Java method that takes one long and returns nothing; p0 passes through
		/// unchanged.
		/// </summary>
		static void n_B006B006Bkk006B006B_J (nint jnienv, nint native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.B006B006Bkk006B006B (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b006B006Bkk006B006B", "(J)V", "GetB006B006Bkk006B006B_JHandler")]
		public virtual unsafe void B006B006Bkk006B006B (long p0)
		{
			const string __id = "b006B006Bkk006B006B.(J)V";
			try {
				// A single argument slot on the stack, valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_b006Bk006Bk006B006B_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetB006Bk006Bk006B006B_Ljava_lang_String_Handler ()
		{
			if (cb_b006Bk006Bk006B006B_Ljava_lang_String_ == null)
				cb_b006Bk006Bk006B006B_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_B006Bk006Bk006B006B_Ljava_lang_String_);

			return cb_b006Bk006Bk006B006B_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback taking a Java string; the string reference belongs to the JNI caller, so it is
		/// read with DoNotTransfer and not deleted here.
		/// </summary>
		static void n_B006Bk006Bk006B006B_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.B006Bk006Bk006B006B (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b006Bk006Bk006B006B", "(Ljava/lang/String;)V", "GetB006Bk006Bk006B006B_Ljava_lang_String_Handler")]
		public virtual unsafe void B006Bk006Bk006B006B (string? p0)
		{
			const string __id = "b006Bk006Bk006B006B.(Ljava/lang/String;)V";
			// Creates a Java local reference for p0, which is passed as the method's only
			// argument.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_b006Bkkk006B006B;
#pragma warning disable 0169
		static Delegate GetB006Bkkk006B006BHandler ()
		{
			if (cb_b006Bkkk006B006B == null)
				cb_b006Bkkk006B006B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B006Bkkk006B006B);

			return cb_b006Bkkk006B006B;
		}

		/// <summary>
		/// The managed result is turned into a new Java string, and that handle is what Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_B006Bkkk006B006B (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.B006Bkkk006B006B ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b006Bkkk006B006B", "()Ljava/lang/String;", "GetB006Bkkk006B006BHandler")]
		public virtual unsafe string? B006Bkkk006B006B ()
		{
			const string __id = "b006Bkkk006B006B.()Ljava/lang/String;";
			try {

				// With TransferLocalRef, GetString takes over the local reference returned by the
				// call, copies the text into a managed string and releases the reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_bk006B006B006Bk006B;
#pragma warning disable 0169
		static Delegate GetBk006B006B006Bk006BHandler ()
		{
			if (cb_bk006B006B006Bk006B == null)
				cb_bk006B006B006Bk006B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Bk006B006B006Bk006B);

			return cb_bk006B006B006Bk006B;
		}

		static long n_Bk006B006B006Bk006B (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Bk006B006B006Bk006B ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bk006B006B006Bk006B", "()J", "GetBk006B006B006Bk006BHandler")]
		public virtual unsafe long Bk006B006B006Bk006B ()
		{
			const string __id = "bk006B006B006Bk006B.()J";
			try {

				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument method that returns a boolean.
		/// </summary>
		static Delegate? cb_bk006B006Bk006B006B_JJLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetBk006B006Bk006B006B_JJLjava_lang_String_IHandler ()
		{
			if (cb_bk006B006Bk006B006B_JJLjava_lang_String_I == null)
				cb_bk006B006Bk006B006B_JJLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLI_Z) n_Bk006B006Bk006B006B_JJLjava_lang_String_I);

			return cb_bk006B006Bk006B006B_JJLjava_lang_String_I;
		}

		/// <summary>
		/// Only the string argument needs conversion; the two longs and the int arrive as plain
		/// values.
		/// </summary>
		static bool n_Bk006B006Bk006B006B_JJLjava_lang_String_I (nint jnienv, nint native__this, long p0, long p1, nint native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Bk006B006Bk006B006B (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bk006B006Bk006B006B", "(JJLjava/lang/String;I)Z", "GetBk006B006Bk006B006B_JJLjava_lang_String_IHandler")]
		public virtual unsafe bool Bk006B006Bk006B006B (long p0, long p1, string? p2, int p3)
		{
			const string __id = "bk006B006Bk006B006B.(JJLjava/lang/String;I)Z";
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// The four slots follow the signature order (J, J, String, I): p0, p1, the Java
				// string for p2, then p3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The Java string made for p2 is deleted whether the call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate? cb_bk006Bkk006B006B_J;
#pragma warning disable 0169
		static Delegate GetBk006Bkk006B006B_JHandler ()
		{
			if (cb_bk006Bkk006B006B_J == null)
				cb_bk006Bkk006B006B_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Bk006Bkk006B006B_J);

			return cb_bk006Bkk006B006B_J;
		}

		static void n_Bk006Bkk006B006B_J (nint jnienv, nint native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Bk006Bkk006B006B (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bk006Bkk006B006B", "(J)V", "GetBk006Bkk006B006B_JHandler")]
		public virtual unsafe void Bk006Bkk006B006B (long p0)
		{
			const string __id = "bk006Bkk006B006B.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_bkk006Bk006B006B_I;
#pragma warning disable 0169
		static Delegate GetBkk006Bk006B006B_IHandler ()
		{
			if (cb_bkk006Bk006B006B_I == null)
				cb_bkk006Bk006B006B_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Bkk006Bk006B006B_I);

			return cb_bkk006Bk006B006B_I;
		}

		/// <summary>
		/// Callback for a Java method taking one int; p0 passes through unchanged.
		/// </summary>
		static void n_Bkk006Bk006B006B_I (nint jnienv, nint native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Bkk006Bk006B006B (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bkk006Bk006B006B", "(I)V", "GetBkk006Bk006B006B_IHandler")]
		public virtual unsafe void Bkk006Bk006B006B (int p0)
		{
			const string __id = "bkk006Bk006B006B.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_bkkkk006B006B;
#pragma warning disable 0169
		static Delegate GetBkkkk006B006BHandler ()
		{
			if (cb_bkkkk006B006B == null)
				cb_bkkkk006B006B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Bkkkk006B006B);

			return cb_bkkkk006B006B;
		}

		static int n_Bkkkk006B006B (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiiio> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Bkkkk006B006B ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "()I": no arguments, returns a 32-bit int.
		/// </summary>
		[global::Android.Runtime.Register ("bkkkk006B006B", "()I", "GetBkkkk006B006BHandler")]
		public virtual unsafe int Bkkkk006B006B ()
		{
			const string __id = "bkkkk006B006B.()I";
			try {

				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// One instance per class, built from the Java class name and the managed type; every
		/// constructor and method lookup in this class goes through it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solvinia/EvbeZo/ooiiio", typeof(Ooiiio));
    }
}
