/*
 * Wraps a Java object that implements the ServiceCallback interface when no managed peer exists
 * for it, so managed code can call onConnected through IServiceCallback. The constructor checks
 * the object's type, then holds a global reference to its concrete class for method lookup until
 * Dispose frees it. The static handler and callback go the other way, letting Java reach
 * OnConnected on a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Zalneria.Vendorutils.Lib.Util;

[global::Android.Runtime.Register ("com/zalneria/vendorutils/lib/util/ServiceCallback", DoNotGenerateAcw=true)]
internal class IServiceCallbackInvoker : global::Java.Lang.Object, IServiceCallback {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zalneria/vendorutils/lib/util/ServiceCallback", typeof (IServiceCallbackInvoker));

	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	static global::System.Delegate? cb_onConnected;
	/// <summary>
	/// Global reference to the wrapped object's own class, not the interface; set to zero after
	/// Dispose.
	/// </summary>
	IntPtr class_ref;
	/// <summary>
	/// Method ID, looked up on the first call and then reused by this instance.
	/// </summary>
	IntPtr id_onConnected;
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the concrete class instead of the interface's class.
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static IServiceCallback? GetObject (nint handle, JniHandleOwnership transfer)
	{
		return Java.Lang.Object.GetObject<IServiceCallback> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Runs before the base constructor. A Java object that does not implement the interface is
		// rejected with an InvalidCastException that names its actual class, instead of being
		// wrapped.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.zalneria.vendorutils.lib.util.ServiceCallback'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after the delete makes a second Dispose harmless; the class reference is dropped
		// before base.Dispose releases the object handle.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IServiceCallbackInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is only valid during this call, so it is
		// promoted to a global reference and the local one is freed.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate GetOnConnectedHandler ()
	{
		if (cb_onConnected is null)
			cb_onConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnected);
		return cb_onConnected;
	}

	/// <summary>
	/// Java enters here on a managed IServiceCallback implementation; the handle belongs to the JNI
	/// call, hence DoNotTransfer.
	/// </summary>
	static void n_OnConnected (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalneria.Vendorutils.Lib.Util.IServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnConnected ();
	}

	public void OnConnected ()
	{
		// The lookup uses the object's concrete class, so Java's virtual dispatch reaches that
		// object's implementation.
		if (id_onConnected == IntPtr.Zero)
			id_onConnected = JNIEnv.GetMethodID (class_ref, "onConnected", "()V");
		JNIEnv.CallVoidMethod (Handle, id_onConnected);
	}

}
