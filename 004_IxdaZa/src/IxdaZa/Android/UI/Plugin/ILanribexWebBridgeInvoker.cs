/*
 * Lets managed code call a Java object that implements a bridge interface through JNI, and gives
 * Java static entry points into a managed implementation of the same interface. The constructor
 * checks the handle's type and keeps the instance's runtime class as a global reference. Each
 * public method resolves its JNI method ID against that class on first use, packs its arguments
 * into a stack-allocated JValue array, makes the call and deletes any local references it created.
 * Each n_ function works the other way round: it wraps the raw handles Java passes in without
 * taking ownership, converts strings and maps, and forwards to the managed object. The
 * Get...Handler methods build each marshaling delegate once and cache it in a static field.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Lang;
using Android.Webkit;
using Android.Views;
using IBridgeCallbacks = IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks;

namespace IxdaZa.Android.UI.Plugin
{
	/// <summary>
	/// Register ties this type to the Java interface's JNI name; DoNotGenerateAcw set to true stops
	/// a Java callable wrapper from being produced for it, because it only wraps Java instances
	/// that already exist.
	/// </summary>
	[Register ("com/lanribex/android/sdk/ui/plugin/ILanribexWebBridge", DoNotGenerateAcw = true)]
	internal class ILanribexWebBridgeInvoker : Java.Lang.Object, ILanribexWebBridge, IJavaObject, IDisposable
	{
	  /// <summary>
	  /// Peer metadata keyed by the interface's JNI name, shared by all instances; java_class_ref
	  /// and ThresholdType read from it, and Validate uses it before any instance field exists.
	  /// </summary>
	  internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/lanribex/android/sdk/ui/plugin/ILanribexWebBridge", typeof (ILanribexWebBridgeInvoker));

	  /// <summary>
	  /// Global reference to the concrete Java class of the wrapped instance, not to the interface;
	  /// every method ID below is looked up against it. It is zero after Dispose.
	  /// </summary>
	  IntPtr class_ref;

	  /// <summary>
	  /// Each member has a pair of fields: the static Delegate caches the Java-to-managed marshaler
	  /// and is shared across instances, while the instance IntPtr caches the method ID. The ID is
	  /// kept per instance because it is resolved against this instance's class_ref, which can be a
	  /// different class for another wrapped object. Zero means the ID has not been looked up yet.
	  /// </summary>
	  static Delegate cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_;
	  IntPtr id_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_;
	  static Delegate cb_detachFrom_Landroid_webkit_WebView_;
	  IntPtr id_detachFrom_Landroid_webkit_WebView_;
	  static Delegate cb_getIds_Ljava_lang_String_;
	  IntPtr id_getIds_Ljava_lang_String_;
	  static Delegate cb_invoke_Ljava_lang_String_;
	  IntPtr id_invoke_Ljava_lang_String_;
	  static Delegate cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	  IntPtr id_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	  static Delegate cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
	  IntPtr id_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
	  static Delegate cb_isSessionValid_Ljava_lang_String_;
	  IntPtr id_isSessionValid_Ljava_lang_String_;
	  static Delegate cb_onPluginEvent_Ljava_util_Map_;
	  IntPtr id_onPluginEvent_Ljava_util_Map_;
	  static Delegate cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
	  IntPtr id_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
	  static Delegate cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
	  IntPtr id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
	  static Delegate cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_;
	  IntPtr id_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_;
	  static Delegate cb_withObfuscation_Z;
	  IntPtr id_withObfuscation_Z;

	  /// <summary>
	  /// Handle of the interface class itself; only Validate uses it, for the instanceof check.
	  /// </summary>
	  static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	  }

	  public override Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	  }

	  /// <summary>
	  /// Hands the concrete class to the base type, so lookups it performs resolve against the same
	  /// class the method IDs came from.
	  /// </summary>
	  protected override IntPtr ThresholdClass {
		get { return class_ref; }
	  }

	  protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	  }

	  /// <summary>
	  /// Returns the managed wrapper for a Java handle; transfer tells the runtime whether the
	  /// caller's reference is handed over or stays with the caller.
	  /// </summary>
	  public static ILanribexWebBridge GetObject (IntPtr handle, JniHandleOwnership transfer)
	  {
		return Java.Lang.Object.GetObject<ILanribexWebBridge> (handle, transfer);
	  }

	  /// <summary>
	  /// Runs inside the base-constructor call, so a handle whose object does not implement the
	  /// interface throws InvalidCastException naming both classes before any peer is set up. On
	  /// success the handle is returned unchanged.
	  /// </summary>
	  static IntPtr Validate (IntPtr handle)
	  {
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.plugin.ILanribexWebBridge"));
		return handle;
	  }

	  protected override void Dispose (bool disposing)
	  {
		// The check and the reset to zero together make a second Dispose skip the delete instead
		// of freeing the same global reference twice. The class reference is released before
		// base.Dispose tears down the instance handle.
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	  }

	  /// <summary>
	  /// GetObjectClass returns a local reference that is valid only in the current JNI frame.
	  /// Promoting it to a global reference lets class_ref outlive this call and be used on later
	  /// calls from any thread. The local reference is then deleted so it does not take up space in
	  /// the local reference table.
	  /// </summary>
	  public ILanribexWebBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	  {
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	  }

	  /// <summary>
	  /// Creates the delegate on the first request and reuses it afterwards.
	  /// JNINativeWrapper.CreateDelegate wraps the n_ method so that managed exceptions are dealt
	  /// with at the JNI boundary rather than unwinding through Java frames.
	  /// </summary>
	  static Delegate GetAttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_Handler ()
	  {
		if (cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ == null)
			cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_);
		return cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_;
	  }

	  /// <summary>
	  /// Java calls this with the JNI environment, the receiver and one handle per argument. Every
	  /// handle is wrapped with DoNotTransfer because Java still owns these references, and a zero
	  /// handle becomes null. The call then goes to whatever managed object implements the
	  /// interface for that receiver.
	  /// </summary>
	  static void n_AttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		WebView webView = Java.Lang.Object.GetObject<WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
		LanribexPluginCallback callback = Java.Lang.Object.GetObject<LanribexPluginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		View view = Java.Lang.Object.GetObject<View> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.AttachTo (webView, callback, view);
	  }

	  /// <summary>
	  /// A null managed argument is sent as a zero handle, which Java receives as null. The method
	  /// is declared void, so nothing comes back.
	  /// </summary>
	  public unsafe void AttachTo (WebView p0, LanribexPluginCallback p1, View p2)
	  {
		// The signature string must match the Java method exactly. If it does not, the lookup
		// fails on the first call rather than when the object is constructed.
		if (id_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ == IntPtr.Zero)
			id_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Landroid/webkit/WebView;Lcom/lanribex/android/sdk/LanribexPluginCallback;Landroid/view/View;)V");
		// The argument block lives on the stack only for the length of this call. That is enough,
		// because JNI reads the arguments during the call. The slot order must follow the
		// signature: WebView, callback, View.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
		JNIEnv.CallVoidMethod (Handle, id_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_, __args);
	  }

	  static Delegate GetDetachFrom_Landroid_webkit_WebView_Handler ()
	  {
		if (cb_detachFrom_Landroid_webkit_WebView_ == null)
			cb_detachFrom_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DetachFrom_Landroid_webkit_WebView_);
		return cb_detachFrom_Landroid_webkit_WebView_;
	  }

	  /// <summary>
	  /// Same shape as the other n_ functions: the receiver and the single WebView argument are
	  /// wrapped without ownership, then forwarded.
	  /// </summary>
	  static void n_DetachFrom_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		WebView webView = Java.Lang.Object.GetObject<WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.DetachFrom (webView);
	  }

	  /// <summary>
	  /// A single argument, so a one-slot block is used; null again becomes a zero handle.
	  /// </summary>
	  public unsafe void DetachFrom (WebView p0)
	  {
		if (id_detachFrom_Landroid_webkit_WebView_ == IntPtr.Zero)
			id_detachFrom_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "detachFrom", "(Landroid/webkit/WebView;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
		JNIEnv.CallVoidMethod (Handle, id_detachFrom_Landroid_webkit_WebView_, __args);
	  }

	  static Delegate GetGetIds_Ljava_lang_String_Handler ()
	  {
		if (cb_getIds_Ljava_lang_String_ == null)
			cb_getIds_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetIds_Ljava_lang_String_);
		return cb_getIds_Ljava_lang_String_;
	  }

	  /// <summary>
	  /// JNIEnv.GetString converts the Java string into a new managed string. DoNotTransfer leaves
	  /// the reference owned by Java, so it is not deleted here.
	  /// </summary>
	  static void n_GetIds_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.GetIds (p0);
	  }

	  /// <summary>
	  /// NewString creates a Java string as a local reference that this method owns, so it is
	  /// deleted once the call returns. Without that, repeated calls from a long-running native
	  /// frame would fill the local reference table.
	  /// </summary>
	  public unsafe void GetIds (string p0)
	  {
		if (id_getIds_Ljava_lang_String_ == IntPtr.Zero)
			id_getIds_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getIds", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod (Handle, id_getIds_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
	  }

	  static Delegate GetInvoke_Ljava_lang_String_Handler ()
	  {
		if (cb_invoke_Ljava_lang_String_ == null)
			cb_invoke_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Invoke_Ljava_lang_String_);
		return cb_invoke_Ljava_lang_String_;
	  }

	  /// <summary>
	  /// The managed implementation's bool is returned directly to Java as the jboolean result of
	  /// invoke.
	  /// </summary>
	  static bool n_Invoke_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return __this.Invoke (p0);
	  }

	  /// <summary>
	  /// The local string reference is deleted only after the result is read, and then the Java
	  /// method's boolean is returned unchanged.
	  /// </summary>
	  public unsafe bool Invoke (string p0)
	  {
		if (id_invoke_Ljava_lang_String_ == IntPtr.Zero)
			id_invoke_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/String;)Z");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		bool __ret = JNIEnv.CallBooleanMethod (Handle, id_invoke_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	  }

	  static Delegate GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	  {
		if (cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
		return cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	  }

	  /// <summary>
	  /// Forwards to the three-string overload. Java picks the overload by signature, and this
	  /// handler is registered for the three-argument form only.
	  /// </summary>
	  static bool n_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
		return __this.Invoke (p0, p1, p2);
	  }

	  /// <summary>
	  /// This overload shares the Java name invoke with the one-string form, but its descriptor is
	  /// different, so it has its own cached method ID. All three strings are converted before the
	  /// call and deleted after it, so each one stays valid while Java is using it.
	  /// </summary>
	  public unsafe bool Invoke (string p0, string p1, string p2)
	  {
		if (id_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = JNIEnv.NewString (p2);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (native_p2);
		bool __ret = JNIEnv.CallBooleanMethod (Handle, id_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
		JNIEnv.DeleteLocalRef (native_p1);
		JNIEnv.DeleteLocalRef (native_p2);
		return __ret;
	  }

	  static Delegate GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler ()
	  {
		if (cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_);
		return cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
	  }

	  /// <summary>
	  /// Two string handles are turned into managed strings in argument order and passed on; there
	  /// is no return value.
	  /// </summary>
	  static void n_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.InvokeWebViewCallback (p0, p1);
	  }

	  /// <summary>
	  /// Allocates the two local string references, calls the void Java method, then deletes both
	  /// in the order they were created.
	  /// </summary>
	  public unsafe void InvokeWebViewCallback (string p0, string p1)
	  {
		if (id_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invokeWebViewCallback", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		JNIEnv.CallVoidMethod (Handle, id_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
		JNIEnv.DeleteLocalRef (native_p1);
	  }

	  static Delegate GetIsSessionValid_Ljava_lang_String_Handler ()
	  {
		if (cb_isSessionValid_Ljava_lang_String_ == null)
			cb_isSessionValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsSessionValid_Ljava_lang_String_);
		return cb_isSessionValid_Ljava_lang_String_;
	  }

	  /// <summary>
	  /// The Java method is declared void ("(Ljava/lang/String;)V"), so despite its name no
	  /// validity result comes back to the caller through this call.
	  /// </summary>
	  static void n_IsSessionValid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.IsSessionValid (p0);
	  }

	  /// <summary>
	  /// Same pattern as GetIds: a single local string reference, created before the call and
	  /// deleted after it.
	  /// </summary>
	  public unsafe void IsSessionValid (string p0)
	  {
		if (id_isSessionValid_Ljava_lang_String_ == IntPtr.Zero)
			id_isSessionValid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSessionValid", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod (Handle, id_isSessionValid_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
	  }

	  static Delegate GetOnPluginEvent_Ljava_util_Map_Handler ()
	  {
		if (cb_onPluginEvent_Ljava_util_Map_ == null)
			cb_onPluginEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPluginEvent_Ljava_util_Map_);
		return cb_onPluginEvent_Ljava_util_Map_;
	  }

	  /// <summary>
	  /// FromJniHandle wraps the incoming java.util.Map as an IDictionary without taking ownership.
	  /// Values stay as Java.Lang.Object and are not converted to managed types.
	  /// </summary>
	  static void n_OnPluginEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IDictionary<string, Java.Lang.Object> p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnPluginEvent (p0);
	  }

	  public unsafe void OnPluginEvent (IDictionary<string, Java.Lang.Object> p0)
	  {
		if (id_onPluginEvent_Ljava_util_Map_ == IntPtr.Zero)
			id_onPluginEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onPluginEvent", "(Ljava/util/Map;)V");
		// ToLocalJniHandle yields a local reference to a Java Map holding the dictionary's
		// entries. This method owns that reference, so it deletes it after the call.
		IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod (Handle, id_onPluginEvent_Ljava_util_Map_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
	  }

	  static Delegate GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
	  {
		if (cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
			cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
		return cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
	  }

	  /// <summary>
	  /// Two strings and two maps are unwrapped in declaration order. The map arguments stay backed
	  /// by Java and are passed on without copying into managed collections.
	  /// </summary>
	  static void n_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		IDictionary<string, Java.Lang.Object> p2 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		IDictionary<string, Java.Lang.Object> p3 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.SendOAuthRequest (p0, p1, p2, p3);
	  }

	  /// <summary>
	  /// Four local references are created, two strings then two maps, and they must fill the
	  /// JValue slots in the order the descriptor lists them. All four are deleted after the call,
	  /// whatever Java does with them.
	  /// </summary>
	  public unsafe void SendOAuthRequest (string p0, string p1, IDictionary<string, Java.Lang.Object> p2, IDictionary<string, Java.Lang.Object> p3)
	  {
		if (id_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
			id_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "sendOAuthRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p2);
		IntPtr native_p3 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p3);
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (native_p2);
		__args [3] = new JValue (native_p3);
		JNIEnv.CallVoidMethod (Handle, id_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
		JNIEnv.DeleteLocalRef (native_p1);
		JNIEnv.DeleteLocalRef (native_p2);
		JNIEnv.DeleteLocalRef (native_p3);
	  }

	  static Delegate GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
	  {
		if (cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
			cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
		return cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
	  }

	  /// <summary>
	  /// Same marshaling as the OAuth handler but registered for a different Java method, so the
	  /// two must not share a delegate field.
	  /// </summary>
	  static void n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		IDictionary<string, Java.Lang.Object> p2 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		IDictionary<string, Java.Lang.Object> p3 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.SendRequest (p0, p1, p2, p3);
	  }

	  /// <summary>
	  /// Same shape as SendOAuthRequest, but it targets sendRequest and has its own cached method
	  /// ID, so changing one signature does not affect the other.
	  /// </summary>
	  public unsafe void SendRequest (string p0, string p1, IDictionary<string, Java.Lang.Object> p2, IDictionary<string, Java.Lang.Object> p3)
	  {
		if (id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
			id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p2);
		IntPtr native_p3 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p3);
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (native_p2);
		__args [3] = new JValue (native_p3);
		JNIEnv.CallVoidMethod (Handle, id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
		JNIEnv.DeleteLocalRef (native_p1);
		JNIEnv.DeleteLocalRef (native_p2);
		JNIEnv.DeleteLocalRef (native_p3);
	  }

	  static Delegate GetSetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_Handler ()
	  {
		if (cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ == null)
			cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_);
		return cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_;
	  }

	  /// <summary>
	  /// The callback argument is wrapped as the nested IBridgeCallbacks interface type, with Java
	  /// keeping ownership of the handle.
	  /// </summary>
	  static void n_SetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IBridgeCallbacks callbacks = Java.Lang.Object.GetObject<IBridgeCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetInvocationCallback (callbacks);
	  }

	  /// <summary>
	  /// p0 is typed as an interface, so it is cast to Java.Lang.Object to reach Handle. An
	  /// implementation that is not a Java.Lang.Object throws InvalidCastException here, before any
	  /// JNI call is made.
	  /// </summary>
	  public unsafe void SetInvocationCallback (IBridgeCallbacks p0)
	  {
		if (id_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ == IntPtr.Zero)
			id_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ = JNIEnv.GetMethodID (class_ref, "setInvocationCallback", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
		JNIEnv.CallVoidMethod (Handle, id_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_, __args);
	  }

	  static Delegate GetWithObfuscation_ZHandler ()
	  {
		if (cb_withObfuscation_Z == null)
			cb_withObfuscation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_WithObfuscation_Z);
		return cb_withObfuscation_Z;
	  }

	  /// <summary>
	  /// JNI passes the jboolean already marshaled as a bool, so only the receiver needs to be
	  /// wrapped before forwarding.
	  /// </summary>
	  static void n_WithObfuscation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	  {
		ILanribexWebBridge __this = Java.Lang.Object.GetObject<ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.WithObfuscation (p0);
	  }

	  public unsafe void WithObfuscation (bool p0)
	  {
		if (id_withObfuscation_Z == IntPtr.Zero)
			id_withObfuscation_Z = JNIEnv.GetMethodID (class_ref, "withObfuscation", "(Z)V");
		// JValue(bool) stores the value as a jboolean to match the "Z" in the descriptor. No
		// object references are created, so there is nothing to delete after the call.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle, id_withObfuscation_Z, __args);
	  }
	}
}
