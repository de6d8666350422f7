/*
 * Lets managed code create and call objects of the Java class com/solvinia/EvbeZo/ooioio, which is
 * bound here as a subclass of Mwwmmm. A constructor that takes a string creates the Java object,
 * and three parameterless methods return longs from the Java side. Each method has a
 * cached-delegate getter and a static n_ callback, so that a managed override is what runs when
 * Java calls it. All lookups go through this class's own static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Solvinia.EvbeZo;

namespace Com.Solvinia.EvbeZo {
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/ooioio", DoNotGenerateAcw=true)]
    public class Ooioio : Mwwmmm {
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
		/// Wraps an existing Java object; transfer controls whether this wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected Ooioio (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object with a one-string constructor. If a handle is already present,
		/// construction is skipped.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Ooioio (string? p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java local reference that is passed to construction and
			// deleted afterwards.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses GetType() so that a managed subclass's Java class is instantiated; the same
				// argument array is passed again to FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the string reference even if construction throws; the new object's
				// handle was already transferred to the wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Null until the runtime first asks for the handler; each of the three methods below
		/// caches a delegate of the same no-argument, long-returning shape.
		/// </summary>
		static Delegate? cb_b0067ggg00670067;
#pragma warning disable 0169
		static Delegate GetB0067ggg00670067Handler ()
		{
			if (cb_b0067ggg00670067 == null)
				cb_b0067ggg00670067 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_B0067ggg00670067);

			return cb_b0067ggg00670067;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper without taking ownership of
		/// native__this and calls the virtual method, so that an override runs.
		/// </summary>
		static long n_B0067ggg00670067 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooioio>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.B0067ggg00670067 ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b0067ggg00670067", "()J", "GetB0067ggg00670067Handler")]
		public virtual unsafe long B0067ggg00670067 ()
		{
			const string __id = "b0067ggg00670067.()J";
			try {

				// Calls the Java method on this object's handle and returns its long result.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_bg0067gg00670067;
#pragma warning disable 0169
		static Delegate GetBg0067gg00670067Handler ()
		{
			if (cb_bg0067gg00670067 == null)
				cb_bg0067gg00670067 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Bg0067gg00670067);

			return cb_bg0067gg00670067;
		}

		static long n_Bg0067gg00670067 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooioio>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Bg0067gg00670067 ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bg0067gg00670067", "()J", "GetBg0067gg00670067Handler")]
		public virtual unsafe long Bg0067gg00670067 ()
		{
			const string __id = "bg0067gg00670067.()J";
			try {

				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_bgggg00670067;
#pragma warning disable 0169
		static Delegate GetBgggg00670067Handler ()
		{
			if (cb_bgggg00670067 == null)
				cb_bgggg00670067 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Bgggg00670067);

			return cb_bgggg00670067;
		}

		static long n_Bgggg00670067 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooioio>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Bgggg00670067 ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bgggg00670067", "()J", "GetBgggg00670067Handler")]
		public virtual unsafe long Bgggg00670067 ()
		{
			const string __id = "bgggg00670067.()J";
			try {

				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built from this class's Java name and managed type; it stays separate from the members
		/// of Mwwmmm.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ooioio", typeof (Ooioio));
	}
}
