/*
 * Wraps a Java object that implements com.cynovik.digital.ICynovikProjectEvaluationCallback so
 * managed code can call its run(java.util.Map) method through JNI. It also carries native calls
 * back into a managed implementation. The constructor validates the handle and pins the object's
 * runtime class with a global reference. Run uses that class to find the method, turns a
 * dictionary of string to TargetingResult into a temporary Java map handle, and calls the method.
 * n_Run performs the reverse conversion before calling the managed Run. Dispose frees the class
 * reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Cynovik.Digital {
	[Register ("com/cynovik/digital/ICynovikProjectEvaluationCallback", DoNotGenerateAcw=true)]
	internal class ICynovikProjectEvaluationCallbackInvoker : global::Java.Lang.Object, global::Com.Cynovik.Digital.ICynovikProjectEvaluationCallback {

		/// <summary>
		/// Peer metadata for the Java interface name, shared by java_class_ref, JniPeerMembers and
		/// ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/cynovik/digital/ICynovikProjectEvaluationCallback", typeof (ICynovikProjectEvaluationCallbackInvoker));

		/// <summary>
		/// Global reference to the wrapped object's actual class; the method lookup in Run and
		/// ThresholdClass both depend on it staying valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the interface type instead of the base type; transfer controls whether the
		/// resulting wrapper owns the JNI reference.
		/// </summary>
		public static new ICynovikProjectEvaluationCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICynovikProjectEvaluationCallback> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so an object of the wrong Java class is
		/// rejected with an InvalidCastException naming that class, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.cynovik.digital.ICynovikProjectEvaluationCallback"));
			return handle;
		}

		/// <summary>
		/// The field is cleared after the delete so that repeated Dispose calls do not free the
		/// global reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local to the current JNI frame; it becomes a
		/// global reference here, and the local copy is freed immediately.
		/// </summary>
		public ICynovikProjectEvaluationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The interface class handle used by Validate, owned by the shared peer metadata rather
		/// than by this instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegate for n_Run, built the first time the handler is requested and then reused.
		/// </summary>
		static Delegate cb_run_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetRun_Ljava_util_Map_Handler ()
		{
			if (cb_run_Ljava_util_Map_ == null)
				cb_run_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Run_Ljava_util_Map_);
			return cb_run_Ljava_util_Map_;
		}

		/// <summary>
		/// Handles arrive borrowed (DoNotTransfer), so the wrapper objects do not take over
		/// references that belong to the native caller.
		/// </summary>
		static void n_Run_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cynovik.Digital.ICynovikProjectEvaluationCallback __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikProjectEvaluationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the incoming java.util.Map handle as an IDictionary keyed by
			// string with TargetingResult values.
			global::System.Collections.Generic.IDictionary<string, global::Com.Cynovik.Digital.TargetingResult>? p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Cynovik.Digital.TargetingResult>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Run (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache per instance; IntPtr.Zero triggers a GetMethodID lookup on the first
		/// Run, and later calls skip it.
		/// </summary>
		IntPtr id_run_Ljava_util_Map_;
		public unsafe void Run (global::System.Collections.Generic.IDictionary<string, global::Com.Cynovik.Digital.TargetingResult>? p0)
		{
			if (id_run_Ljava_util_Map_ == IntPtr.Zero)
				id_run_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "run", "(Ljava/util/Map;)V");
			// The dictionary becomes a local JNI reference that only this call needs, so it is
			// deleted right after CallVoidMethod returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Cynovik.Digital.TargetingResult>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_run_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
