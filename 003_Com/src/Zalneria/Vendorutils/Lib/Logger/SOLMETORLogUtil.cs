/*
 * Wraps a Java class that has error, info and warn methods so managed code can reach it through
 * JNI. The static Init and the Instance getter call straight into Java, while Error, Info and Warn
 * each turn two strings into JNI references and invoke the matching Java instance method. All
 * method lookups go through the shared _members table, keyed by the "name.signature" strings
 * below. Each of the three instance methods also has a cached delegate and a native callback. If a
 * managed subclass overrides one of them, calls made from Java are routed back into that override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalneria.Vendorutils.Lib.Logger;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zalneria.vendorutils.lib.logger']/class[@name='SOLMETORLogUtil']"
[global::Android.Runtime.Register ("com/zalneria/vendorutils/lib/logger/SOLMETORLogUtil", DoNotGenerateAcw=true)]
public class SOLMETORLogUtil : Java.Lang.Object
{
	/// <summary>
	/// Binds this wrapper to its Java class by JNI name; the class handle and every method ID come
	/// from this one table, so the string must match the Java class exactly or lookups fail at run
	/// time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalneria/vendorutils/lib/logger/SOLMETORLogUtil", typeof (SOLMETORLogUtil));
	/// <summary>
	/// Raw JNI handle of the Java class, shared by all instances; `new` hides the inherited member
	/// of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
	/// wrapper takes over the given reference or leaves it with the caller. There is no public
	/// constructor, so managed code gets instances through Instance or from Java.
	/// </summary>
	protected SOLMETORLogUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public static unsafe global::Com.Zalneria.Vendorutils.Lib.Logger.SOLMETORLogUtil? Instance {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.logger']/class[@name='SOLMETORLogUtil']/method[@name='getInstance' and count(parameter)=0]"
		[Register ("getInstance", "()Lcom/zalneria/vendorutils/lib/logger/SOLMETORLogUtil;", "")]
		get {
			const string __id = "getInstance.()Lcom/zalneria/vendorutils/lib/logger/SOLMETORLogUtil;";
			// Calls the static Java getInstance on every access, with no caching on the managed
			// side.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetObject takes over the returned local reference, reuses an existing managed
			// wrapper for the same Java object if there is one, and yields null when Java returns
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Zalneria.Vendorutils.Lib.Logger.SOLMETORLogUtil> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate for the native error callback, built on first request and then reused.
	/// </summary>
	static Delegate? cb_error_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in the Register attribute on Error. The runtime calls it by that name
	/// when it registers native methods for a managed subclass that overrides Error, so the
	/// compiler never sees a direct use, which is why the unused-member warning is switched off
	/// around it.
	/// </summary>
	static Delegate GetError_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_error_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_error_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Error_Ljava_lang_String_Ljava_lang_String_);
		return cb_error_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry point Java uses for error on an object whose managed type overrides it. The incoming
	/// handles belong to the JNI call, hence DoNotTransfer. A null Java string arrives as null
	/// despite the `!`.
	/// </summary>
	static void n_Error_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_className, IntPtr native_payload)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalneria.Vendorutils.Lib.Logger.SOLMETORLogUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var className = JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer)!;
		var payload = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer)!;
		// Goes through the virtual Error so that the subclass override runs.
		__this.Error (className, payload);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.logger']/class[@name='SOLMETORLogUtil']/method[@name='error' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("error", "(Ljava/lang/String;Ljava/lang/String;)V", "GetError_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void Error (string? className, string? payload)
	{
		// NewString creates JNI local references, and a null string becomes a null reference. The
		// finally block frees both even when the Java call throws, because local references are
		// limited and repeated logging would otherwise use them up.
		var __className = JNIEnv.NewString (className);
		var __payload = JNIEnv.NewString (payload);
		try {
			// Arguments go in signature order: class name first, then payload.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (__className);
			__args [1] = new JniArgumentValue (__payload);
			const string __id = "error.(Ljava/lang/String;Ljava/lang/String;)V";
			// When this object's type is exactly this wrapper, Java dispatches the call virtually.
			// For a managed subclass the call is made non-virtually on this class, so an override
			// that calls base.Error does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (__className);
			JNIEnv.DeleteLocalRef (__payload);
		}
	}

	static Delegate? cb_info_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_info_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_info_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Info_Ljava_lang_String_Ljava_lang_String_);
		return cb_info_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Same path as the error callback: wraps the handles without taking ownership and dispatches
	/// through the virtual Info.
	/// </summary>
	static void n_Info_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_className, IntPtr native_payload)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalneria.Vendorutils.Lib.Logger.SOLMETORLogUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var className = JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer)!;
		var payload = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer)!;
		__this.Info (className, payload);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.logger']/class[@name='SOLMETORLogUtil']/method[@name='info' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("info", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void Info (string? className, string? payload)
	{
		// Same marshalling as Error; both local references are freed in finally whatever the Java
		// call does.
		var __className = JNIEnv.NewString (className);
		var __payload = JNIEnv.NewString (payload);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (__className);
			__args [1] = new JniArgumentValue (__payload);
			const string __id = "info.(Ljava/lang/String;Ljava/lang/String;)V";
			// Dispatch follows the same virtual or non-virtual choice as Error.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (__className);
			JNIEnv.DeleteLocalRef (__payload);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.logger']/class[@name='SOLMETORLogUtil']/method[@name='init' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
	[Register ("init", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
	public static unsafe void Init (string? appName, string? appId, global::Android.Content.Context? context)
	{
		// Static call, so no instance is needed. The empty connector in its Register attribute
		// means Init cannot be overridden from managed code.
		var __appName = JNIEnv.NewString (appName);
		var __appId = JNIEnv.NewString (appId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (__appName);
			__args [1] = new JniArgumentValue (__appId);
			// The context goes across by its existing handle, or a null reference when context is
			// null, so only the two new strings need freeing.
			__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.StaticMethods.InvokeVoidMethod ("init.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", __args);
		} finally {
			JNIEnv.DeleteLocalRef (__appName);
			JNIEnv.DeleteLocalRef (__appId);
			// Keeps the context wrapper reachable until the Java call has returned, so the
			// collector cannot finalize it and release the handle passed in the arguments.
			GC.KeepAlive (context);
		}
	}

	/// <summary>
	/// Delegate for the native warn callback, built on first request and then reused.
	/// </summary>
	static Delegate? cb_warn_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWarn_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_warn_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_warn_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Warn_Ljava_lang_String_Ljava_lang_String_);
		return cb_warn_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Java enters here for warn on an overriding subclass; the handles stay owned by the JNI call.
	/// </summary>
	static void n_Warn_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_className, IntPtr native_payload)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalneria.Vendorutils.Lib.Logger.SOLMETORLogUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var className = JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer)!;
		var payload = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer)!;
		__this.Warn (className, payload);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.logger']/class[@name='SOLMETORLogUtil']/method[@name='warn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("warn", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWarn_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void Warn (string? className, string? payload)
	{
		// Same marshalling and cleanup as Error and Info, with the arguments in the same order.
		var __className = JNIEnv.NewString (className);
		var __payload = JNIEnv.NewString (payload);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (__className);
			__args [1] = new JniArgumentValue (__payload);
			const string __id = "warn.(Ljava/lang/String;Ljava/lang/String;)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (__className);
			JNIEnv.DeleteLocalRef (__payload);
		}
	}
}
