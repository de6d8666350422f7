/*
 * Wraps a Java object that implements the pending-registration resolver interface, so managed code
 * can hand it a map of account fields. Java can also push such a map into a managed implementation
 * through n_SetAccount. Method IDs are looked up lazily against the wrapped object's runtime
 * class, which is held as a global reference between construction and Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']"
	[Register ("com/lanribex/android/sdk/interruption/IPendingRegistrationResolver", DoNotGenerateAcw=true)]
	internal class IPendingRegistrationResolverInvoker : Java.Lang.Object, IPendingRegistrationResolver {
		IntPtr class_ref;
		static Delegate cb_setAccount_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_SetAccount once and keeps it in a static shared by every
		/// instance.
		/// </summary>
		static Delegate GetSetAccount_Ljava_util_Map_Handler ()
		{
			if (cb_setAccount_Ljava_util_Map_ == null)
				cb_setAccount_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccount_Ljava_util_Map_);
			return cb_setAccount_Ljava_util_Map_;
		}

		static void n_SetAccount_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Interruption.IPendingRegistrationResolver __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.IPendingRegistrationResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java map is viewed as a string-to-object dictionary without taking
			// ownership of its handle.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccount (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAccount_Ljava_util_Map_;
		public unsafe void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// "(Ljava/util/Map;)V" takes one java.util.Map and returns void; the ID is looked up
			// once per instance.
			if (id_setAccount_Ljava_util_Map_ == IntPtr.Zero)
				id_setAccount_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAccount", "(Ljava/util/Map;)V");
			// ToLocalJniHandle gives a local JNI reference to a Java map for p0. That reference
			// must be deleted after the call, which happens below.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setAccount_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/IPendingRegistrationResolver", typeof (IPendingRegistrationResolverInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IPendingRegistrationResolver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPendingRegistrationResolver> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the interface's Java class before the base constructor stores
		/// it, throwing InvalidCastException on a mismatch.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.interruption.IPendingRegistrationResolver"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference once, zeroes it so repeat calls skip the delete, then
		/// disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After Validate passes, the runtime class is kept as a global reference for method
		/// lookups and the temporary local reference is released.
		/// </summary>
		public IPendingRegistrationResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr __h = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__h);
			JNIEnv.DeleteLocalRef (__h);
		}
	}
}
