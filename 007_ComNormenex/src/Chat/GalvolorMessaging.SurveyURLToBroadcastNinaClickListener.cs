/*
 * Wraps a Java chat-messaging object so C# code can read its properties and call its methods, and
 * lets Java calls reach C# overrides of those members. In the managed-to-Java direction, each
 * property accessor or method looks up the Java member through `_members` by name and JNI
 * signature and invokes it on this instance. Strings, lists and wrapper objects are turned into
 * JNI handles first, and any local references created here are released in `finally` blocks. In
 * the Java-to-managed direction, each `Register` attribute names a connector that lazily builds
 * and caches a delegate in a static `cb_` field shared by all instances. That delegate targets an
 * `n_` static method, which rebuilds the managed instance and arguments from raw pointers and
 * calls the virtual member, so a subclass override runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Android.Runtime;

using Java.Interop;
using Java.IO;
using Com.Normenex.Listener;
using Com.Normenex.Chat.Responses;
using Org.Json;

namespace Com.Normenex.Chat { 
	public partial class GalvolorMessaging
	{
		/// <summary>
		/// Holds no managed state: both accessors forward to the Java getter and setter. The
		/// `Register` attribute on each accessor pairs the Java method name with its JNI signature.
		/// </summary>
		public virtual unsafe string SurveyURL {
			// The returned handle is a local reference. `TransferLocalRef` lets `GetString` take
			// ownership of it, convert it to a managed string and release it.
			[Register("getSurveyURL", "()Ljava/lang/String;", "GetGetSurveyURLHandler")]
			get { return (string) JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSurveyURL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			[Register("setSurveyURL", "(Ljava/lang/String;)V", "GetSetSurveyURL_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string as a local reference that this setter owns and must delete
				// itself.
				IntPtr native_v = JNIEnv.NewString (value);
				try {
					// A one-slot argument buffer on the stack. It needs no heap allocation and
					// disappears when the setter returns, after the Java call has finished reading
					// it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_v);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSurveyURL.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs in `finally` so the local reference is freed even if the Java setter
					// throws. JNI local reference tables are finite, so repeated sets inside one
					// native frame could otherwise exhaust them.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the `Register` attribute on `TagServerURL`. The runtime asks it for
		/// the delegate to register for the Java method, so Java can call into a managed subclass
		/// that overrides the getter.
		/// </summary>
		static Delegate GetGetTagServerURLHandler ()
		{
			// Builds the delegate only on the first request and returns the same one afterwards.
			// The static field keeps it reachable for as long as Java may call through the
			// registered pointer.
			if (cb_getTagServerURL == null)
				cb_getTagServerURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagServerURL);
			return cb_getTagServerURL;
		}

		/// <summary>
		/// Entry point Java calls with the JNI environment and a handle to the Java object on which
		/// the getter was invoked.
		/// </summary>
		static IntPtr n_GetTagServerURL (IntPtr jnienv, IntPtr native__this)
		{
			// Uses `DoNotTransfer` because the handle belongs to the calling Java frame.
			// `GetObject` finds or creates the managed wrapper without taking ownership of that
			// reference.
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so an override supplies the value, then returns a
			// new local reference that the Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.TagServerURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes a Java `StringBuilder` wrapper rather than a managed string. It has only a
		/// getter, so it is read-only from C#.
		/// </summary>
		public virtual unsafe Java.Lang.StringBuilder TagServerURL {
			// `TransferLocalRef` hands the returned local reference to the wrapper object.
			[Register("getTagServerURL", "()Ljava/lang/StringBuilder;", "GetGetTagServerURLHandler")]
			get { return Java.Lang.Object.GetObject<Java.Lang.StringBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTagServerURL.()Ljava/lang/StringBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for `TargetingEngine`, following the same lazy, cached pattern as the other
		/// connectors here.
		/// </summary>
		static Delegate GetGetTargetingEngineHandler ()
		{
			if (cb_getTargetingEngine == null)
				cb_getTargetingEngine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetingEngine);
			return cb_getTargetingEngine;
		}

		/// <summary>
		/// Recovers the managed instance from the Java handle and hands the overridable property's
		/// value back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetTargetingEngine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetingEngine);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java engine object as its managed binding type, taking ownership of the
		/// local reference the call returns.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Chat.BR.BREngine TargetingEngine {
			[Register("getTargetingEngine", "()Lcom/normenex/chat/BR/BREngine;", "GetGetTargetingEngineHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BREngine> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTargetingEngine.()Lcom/normenex/chat/BR/BREngine;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for `TokenService`. The delegate is created once and kept in
		/// `cb_getTokenService`.
		/// </summary>
		static Delegate GetGetTokenServiceHandler ()
		{
			if (cb_getTokenService == null)
				cb_getTokenService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenService);
			return cb_getTokenService;
		}

		/// <summary>
		/// Java-side entry for the `TokenService` getter. It marshals the result the same way as
		/// the `TargetingEngine` callback.
		/// </summary>
		static IntPtr n_GetTokenService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TokenService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the token authorization service held by the Java object. Nothing is cached on
		/// the managed side, so each read calls Java again.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Chat.TokenAuthorizationService TokenService {
			[Register("getTokenService", "()Lcom/normenex/chat/TokenAuthorizationService;", "GetGetTokenServiceHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.TokenAuthorizationService> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTokenService.()Lcom/normenex/chat/TokenAuthorizationService;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter half of `TranscriptRemoteUserInterfaceUrl`.
		/// </summary>
		static Delegate GetGetTranscriptRemoteUserInterfaceUrlHandler ()
		{
			if (cb_getTranscriptRemoteUserInterfaceUrl == null)
				cb_getTranscriptRemoteUserInterfaceUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTranscriptRemoteUserInterfaceUrl);
			return cb_getTranscriptRemoteUserInterfaceUrl;
		}

		static IntPtr n_GetTranscriptRemoteUserInterfaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value is a string, so `NewString` builds a fresh Java string local
			// reference to return instead of using `ToLocalJniHandle`.
			return JNIEnv.NewString (__this.TranscriptRemoteUserInterfaceUrl);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter half. Its delegate type has three pointer parameters: the
		/// environment, the instance and the new value.
		/// </summary>
		static Delegate GetSetTranscriptRemoteUserInterfaceUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setTranscriptRemoteUserInterfaceUrl_Ljava_lang_String_ == null)
				cb_setTranscriptRemoteUserInterfaceUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTranscriptRemoteUserInterfaceUrl_Ljava_lang_String_);
			return cb_setTranscriptRemoteUserInterfaceUrl_Ljava_lang_String_;
		}

		static void n_SetTranscriptRemoteUserInterfaceUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transcriptRemoteUserInterfaceUrl)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument without taking ownership, because the caller still
			// holds that reference.
			string transcriptRemoteUserInterfaceUrl = JNIEnv.GetString (native_transcriptRemoteUserInterfaceUrl, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so an override of the setter receives the
			// value.
			__this.TranscriptRemoteUserInterfaceUrl = transcriptRemoteUserInterfaceUrl;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get/set forwarding as `SurveyURL`. Setting it creates a Java string for the
		/// duration of the call and deletes it afterwards.
		/// </summary>
		public virtual unsafe string TranscriptRemoteUserInterfaceUrl {
			[Register("getTranscriptRemoteUserInterfaceUrl", "()Ljava/lang/String;", "GetGetTranscriptRemoteUserInterfaceUrlHandler")]
			get { return (string) JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTranscriptRemoteUserInterfaceUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			[Register("setTranscriptRemoteUserInterfaceUrl", "(Ljava/lang/String;)V", "GetSetTranscriptRemoteUserInterfaceUrl_Ljava_lang_String_Handler")]
			set {
				IntPtr native_v = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_v);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTranscriptRemoteUserInterfaceUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Freed in `finally`, so an exception from the Java setter does not leave the
					// local reference behind.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Static, so the call goes through `StaticMethods` with no instance. The `Register`
		/// connector is empty because a static member cannot be overridden from Java.
		/// </summary>
		public static unsafe string Version {
			[Register("getVersion", "()Ljava/lang/String;", "")]
			get { return (string) JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for `WhiteListDomains`. It is lazily created and cached like the others.
		/// </summary>
		static Delegate GetGetWhiteListDomainsHandler ()
		{
			if (cb_getWhiteListDomains == null)
				cb_getWhiteListDomains = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWhiteListDomains);
			return cb_getWhiteListDomains;
		}

		static IntPtr n_GetWhiteListDomains (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `JavaList<string>.ToLocalJniHandle` turns the managed list returned by the override
			// into a Java list handle that the caller owns.
			return JavaList<string>.ToLocalJniHandle (__this.WhiteListDomains);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature returns a `java.util.ArrayList`, surfaced in C# as
		/// `IList&lt;string&gt;`.
		/// </summary>
		public virtual unsafe IList<string> WhiteListDomains {
			// `FromJniHandle` with `TransferLocalRef` wraps the returned list and takes over its
			// local reference.
			[Register("getWhiteListDomains", "()Ljava/util/ArrayList;", "GetGetWhiteListDomainsHandler")]
			get { return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWhiteListDomains.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for `WindowStateListener`, cached in `cb_getWindowStateListener`.
		/// </summary>
		static Delegate GetGetWindowStateListenerHandler ()
		{
			if (cb_getWindowStateListener == null)
				cb_getWindowStateListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWindowStateListener);
			return cb_getWindowStateListener;
		}

		/// <summary>
		/// Returns whatever listener the overridable property yields, converted to a local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetWindowStateListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WindowStateListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the listener interface. `GetObject` produces an object implementing
		/// `IWindowStateListener` for the returned Java handle.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Listener.IWindowStateListener WindowStateListener {
			[Register("getWindowStateListener", "()Lcom/normenex/Listener/WindowStateListener;", "GetGetWindowStateListenerHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IWindowStateListener> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWindowStateListener.()Lcom/normenex/Listener/WindowStateListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument `AddHybridBridge`. Its delegate takes the environment,
		/// the instance, the web view and the listener as pointers.
		/// </summary>
		static Delegate GetAddHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Handler ()
		{
			if (cb_addHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_ == null)
				cb_addHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_);
			return cb_addHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_;
		}

		/// <summary>
		/// Converts both Java arguments to managed wrappers without taking ownership, then
		/// dispatches to the virtual two-argument overload.
		/// </summary>
		static void n_AddHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_onHybridEngageListener)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.IOnHybridEngageListener onHybridEngageListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnHybridEngageListener> (native_onHybridEngageListener, JniHandleOwnership.DoNotTransfer);
			__this.AddHybridBridge (view, onHybridEngageListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument overload. It passes no domain list, which makes it a separate Java method
		/// from the three-argument one below.
		/// </summary>
		[Register("addHybridBridge", "(Landroid/webkit/WebView;Lcom/normenex/Listener/OnHybridEngageListener;)V", "GetAddHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Handler")]
		public virtual unsafe void AddHybridBridge (global::Android.Webkit.WebView view, global::Com.Normenex.Listener.IOnHybridEngageListener onHybridEngageListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view becomes `IntPtr.Zero`, which Java receives as null. The cast to
				// `Java.Lang.Object` is only needed to reach `Handle`.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The listener must be a `Java.Lang.Object` subclass. An implementation that is
				// not would fail this cast with an `InvalidCastException`.
				__args [1] = new JniArgumentValue ((onHybridEngageListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onHybridEngageListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addHybridBridge.(Landroid/webkit/WebView;Lcom/normenex/Listener/OnHybridEngageListener;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns, so their
				// handles stay valid while Java uses them.
				GC.KeepAlive (view);
				GC.KeepAlive (onHybridEngageListener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument `AddHybridBridge` that also takes a domain list.
		/// </summary>
		static Delegate GetAddHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Ljava_util_ArrayList_Handler ()
		{
			if (cb_addHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Ljava_util_ArrayList_ == null)
				cb_addHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Ljava_util_ArrayList_);
			return cb_addHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Ljava_util_ArrayList_;
		}

		static void n_AddHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_onHybridEngageListener, IntPtr native_domains)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.IOnHybridEngageListener onHybridEngageListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnHybridEngageListener> (native_onHybridEngageListener, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java `ArrayList` as `IList<string>` without taking ownership of
			// its reference.
			global::System.Collections.Generic.IList<string> domains = JavaList<string>.FromJniHandle (native_domains, JniHandleOwnership.DoNotTransfer);
			__this.AddHybridBridge (view, onHybridEngageListener, domains);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload that also passes a list of domain strings. The list is converted to a Java
		/// `ArrayList` for the call.
		/// </summary>
		[Register("addHybridBridge", "(Landroid/webkit/WebView;Lcom/normenex/Listener/OnHybridEngageListener;Ljava/util/ArrayList;)V", "GetAddHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void AddHybridBridge (global::Android.Webkit.WebView view, global::Com.Normenex.Listener.IOnHybridEngageListener onHybridEngageListener, global::System.Collections.Generic.IList<string> domains)
		{
			// Converted before the `try` block. The local reference it produces is deleted in
			// `finally` after the call.
			IntPtr native_domains = JavaList<string>.ToLocalJniHandle (domains);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((onHybridEngageListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onHybridEngageListener).Handle);
				// Unlike the view and listener, the list argument is a new Java object created by
				// this method, not a handle borrowed from an existing wrapper.
				__args [2] = new JniArgumentValue (native_domains);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addHybridBridge.(Landroid/webkit/WebView;Lcom/normenex/Listener/OnHybridEngageListener;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// Deletes only the list reference created above. The view and listener handles
				// belong to their wrappers and are kept alive instead.
				JNIEnv.DeleteLocalRef (native_domains);
				GC.KeepAlive (view);
				GC.KeepAlive (onHybridEngageListener);
				GC.KeepAlive (domains);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the listener-only `AuthorizeApplication` overload.
		/// </summary>
		static Delegate GetAuthorizeApplication_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_authorizeApplication_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_authorizeApplication_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthorizeApplication_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_authorizeApplication_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Java-side entry for the listener-only overload. It rebuilds both listener wrappers and
		/// calls the virtual method.
		/// </summary>
		static void n_AuthorizeApplication_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_successListener, IntPtr native_failedListener)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.IOnSuccessListener successListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_successListener, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.IOnErrorListener failedListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_failedListener, JniHandleOwnership.DoNotTransfer);
			__this.AuthorizeApplication (successListener, failedListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload that supplies only success and failure listeners. The Java method receives them
		/// directly, and null listeners arrive as Java null.
		/// </summary>
		[Register("authorizeApplication", "(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetAuthorizeApplication_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void AuthorizeApplication (global::Com.Normenex.Listener.IOnSuccessListener successListener, global::Com.Normenex.Listener.IOnErrorListener failedListener)
		{
			// No local references are created here, so the `finally` block only keeps the listener
			// wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((successListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successListener).Handle);
				__args [1] = new JniArgumentValue ((failedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failedListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("authorizeApplication.(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				GC.KeepAlive (successListener);
				GC.KeepAlive (failedListener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument overload that also takes two strings.
		/// </summary>
		static Delegate GetAuthorizeApplication_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_authorizeApplication_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_authorizeApplication_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthorizeApplication_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_authorizeApplication_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Converts both Java strings with `DoNotTransfer`, then forwards all four values to the
		/// virtual four-argument method.
		/// </summary>
		static void n_AuthorizeApplication_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientID, IntPtr native_clientSecret, IntPtr native_successListener, IntPtr native_failedListener)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string clientID = JNIEnv.GetString (native_clientID, JniHandleOwnership.DoNotTransfer);
			string clientSecret = JNIEnv.GetString (native_clientSecret, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.IOnSuccessListener successListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_successListener, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.IOnErrorListener failedListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_failedListener, JniHandleOwnership.DoNotTransfer);
			__this.AuthorizeApplication (clientID, clientSecret, successListener, failedListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload that also sends `clientID` and `clientSecret` to Java, alongside the same two
		/// listeners.
		/// </summary>
		[Register("authorizeApplication", "(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetAuthorizeApplication_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void AuthorizeApplication (string clientID, string clientSecret, global::Com.Normenex.Listener.IOnSuccessListener successListener, global::Com.Normenex.Listener.IOnErrorListener failedListener)
		{
			// Each string becomes its own Java local reference. Both are deleted in the `finally`
			// block once the call returns.
			IntPtr native_clientID = JNIEnv.NewString (clientID);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_clientID);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue ((successListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successListener).Handle);
				__args [3] = new JniArgumentValue ((failedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failedListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("authorizeApplication.(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				// Both string references are released even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_clientID);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				GC.KeepAlive (successListener);
				GC.KeepAlive (failedListener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for `BroadcastActivityResultListeners`. The two ints travel as plain `int`
		/// parameters in the delegate, not as pointers.
		/// </summary>
		static Delegate GetBroadcastActivityResultListeners_IILandroid_content_Intent_Handler ()
		{
			if (cb_broadcastActivityResultListeners_IILandroid_content_Intent_ == null)
				cb_broadcastActivityResultListeners_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_BroadcastActivityResultListeners_IILandroid_content_Intent_);
			return cb_broadcastActivityResultListeners_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Only the intent needs conversion, because request and result codes arrive as primitive
		/// values.
		/// </summary>
		static void n_BroadcastActivityResultListeners_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastActivityResultListeners (requestCode, resultCode, data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an activity result to the Java object. The Java signature
		/// `(IILandroid/content/Intent;)V` takes two ints and an intent.
		/// </summary>
		[Register("broadcastActivityResultListeners", "(IILandroid/content/Intent;)V", "GetBroadcastActivityResultListeners_IILandroid_content_Intent_Handler")]
		public virtual unsafe void BroadcastActivityResultListeners (int requestCode, int resultCode, global::Android.Content.Intent data)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Primitive ints are placed directly in the argument slots. No JNI references are
				// created for them.
				__args [0] = new JniArgumentValue (requestCode);
				__args [1] = new JniArgumentValue (resultCode);
				__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("broadcastActivityResultListeners.(IILandroid/content/Intent;)V", this, __args);
			} finally {
				// Only the intent wrapper needs keeping alive. The ints have no handles to
				// protect.
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for `BroadcastInterceptListener`, which takes a single message-response
		/// object.
		/// </summary>
		static Delegate GetBroadcastInterceptListener_Lcom_normenex_chat_Responses_GetMessageResponse_Handler ()
		{
			if (cb_broadcastInterceptListener_Lcom_normenex_chat_Responses_GetMessageResponse_ == null)
				cb_broadcastInterceptListener_Lcom_normenex_chat_Responses_GetMessageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BroadcastInterceptListener_Lcom_normenex_chat_Responses_GetMessageResponse_);
			return cb_broadcastInterceptListener_Lcom_normenex_chat_Responses_GetMessageResponse_;
		}

		/// <summary>
		/// Rebuilds the response wrapper from the Java handle and calls the virtual method so an
		/// override sees it.
		/// </summary>
		static void n_BroadcastInterceptListener_Lcom_normenex_chat_Responses_GetMessageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Chat.Responses.GetMessageResponse response = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Responses.GetMessageResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastInterceptListener (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a `GetMessageResponse` to the Java method of the same name. A null response is
		/// sent as Java null.
		/// </summary>
		[Register("broadcastInterceptListener", "(Lcom/normenex/chat/Responses/GetMessageResponse;)V", "GetBroadcastInterceptListener_Lcom_normenex_chat_Responses_GetMessageResponse_Handler")]
		public virtual unsafe void BroadcastInterceptListener (global::Com.Normenex.Chat.Responses.GetMessageResponse response)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("broadcastInterceptListener.(Lcom/normenex/chat/Responses/GetMessageResponse;)V", this, __args);
			} finally {
				// Keeps the response wrapper alive so its handle remains valid during the Java
				// call.
				GC.KeepAlive (response);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for `BroadcastNinaClickListener`, which takes one string argument.
		/// </summary>
		static Delegate GetBroadcastNinaClickListener_Ljava_lang_String_Handler ()
		{
			if (cb_broadcastNinaClickListener_Ljava_lang_String_ == null)
				cb_broadcastNinaClickListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BroadcastNinaClickListener_Ljava_lang_String_);
			return cb_broadcastNinaClickListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed one and forwards it to the overridable method.
		/// </summary>
		static void n_BroadcastNinaClickListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_val)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string val = JNIEnv.GetString (native_val, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastNinaClickListener (val);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a single string to the Java method. The string exists as a Java local reference
		/// only for the duration of the call.
		/// </summary>
		[Register("broadcastNinaClickListener", "(Ljava/lang/String;)V", "GetBroadcastNinaClickListener_Ljava_lang_String_Handler")]
		public virtual unsafe void BroadcastNinaClickListener (string val)
		{
			IntPtr native_val = JNIEnv.NewString (val);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_val);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("broadcastNinaClickListener.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The temporary Java string is deleted whether or not the Java call succeeds.
				JNIEnv.DeleteLocalRef (native_val);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the `BroadcastNinaMessage` callback. The same create-once,
		/// cache-in-static-field pattern is used as for every other connector here.
		/// </summary>
		static Delegate GetBroadcastNinaMessage_Lcom_normenex_chat_Responses_GetMessageResponse_Handler ()
		{
			if (cb_broadcastNinaMessage_Lcom_normenex_chat_Responses_GetMessageResponse_ == null)
				cb_broadcastNinaMessage_Lcom_normenex_chat_Responses_GetMessageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BroadcastNinaMessage_Lcom_normenex_chat_Responses_GetMessageResponse_);
			return cb_broadcastNinaMessage_Lcom_normenex_chat_Responses_GetMessageResponse_;
		}
#pragma warning restore 0169
	}
}
