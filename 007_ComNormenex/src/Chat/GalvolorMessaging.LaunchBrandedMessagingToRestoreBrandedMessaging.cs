/*
 * Connects managed code to Java instance methods of the bound Java class, in both directions, for
 * an Android .NET peer type. Going out, each public virtual method packs its arguments into
 * JniArgumentValue slots and invokes the Java method through _members by a key made of the Java
 * name and JNI signature. Local references the method created are deleted in a finally block.
 * Coming in, a static Get...Handler builds and caches a marshalling delegate around an n_ method,
 * which turns raw JNI handles back into managed objects and calls the virtual method. The Register
 * attribute on each method links its Java name and signature to the handler's name.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Normenex.Chat {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']"
	public partial class GalvolorMessaging : global::Java.Lang.Object, global::Java.IO.ISerializable {

#pragma warning disable 0169
		/// <summary>
		/// Entry point from Java for the five-argument launch overload. It resolves the peer for
		/// native__this and each reference argument, then dispatches through the virtual method so
		/// a managed override is what runs. The int flag arrives as a plain value and needs no
		/// conversion.
		/// </summary>
		static void n_LaunchBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int flag, IntPtr native_engageParams, IntPtr native_agentAttributes, IntPtr native_datapass)
		{
			// DoNotTransfer leaves ownership of the incoming local reference with the JNI caller's
			// frame, so this wrapper must not delete it.
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The three maps are converted one by one in parameter order. This keeps engageParams,
			// agentAttributes and datapass in the same positions they hold in the Java signature.
			global::System.Collections.Generic.IDictionary<string, string> engageParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_engageParams, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> agentAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_agentAttributes, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> datapass = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_datapass, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual member. A subclass override receives it, while a
			// plain bound instance would forward it back to Java through the method below.
			__this.LaunchBrandedMessaging (context, flag, engageParams, agentAttributes, datapass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='launchBrandedMessaging' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("launchBrandedMessaging", "(Landroid/content/Context;ILjava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;)V", "GetLaunchBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Handler")]
		public unsafe virtual void LaunchBrandedMessaging (global::Android.Content.Context context, int flag, global::System.Collections.Generic.IDictionary<string, string> engageParams, global::System.Collections.Generic.IDictionary<string, string> agentAttributes, global::System.Collections.Generic.IDictionary<string, string> datapass)
		{
			// The key is the Java method name, a dot, then the JNI signature. Here
			// (Landroid/content/Context;ILjava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;)V
			// reads as a Context, an int and three HashMaps, returning void. It must match the
			// Register attribute exactly, or the lookup would resolve a different overload or
			// none.
			const string __id = "launchBrandedMessaging.(Landroid/content/Context;ILjava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;)V";
			// Each IDictionary becomes a local JNI reference to a Java map. This method created
			// these references, so it is responsible for deleting them in the finally block.
			IntPtr native_engageParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (engageParams);
			IntPtr native_agentAttributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (agentAttributes);
			IntPtr native_datapass = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (datapass);
			try {
				// Five slots, one per Java parameter, in declaration order. The count and order
				// must agree with the signature in __id, because JNI reads the arguments by
				// position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null context is passed to Java as a null reference (IntPtr.Zero) instead of
				// throwing here. The cast to Java.Lang.Object is what exposes Handle.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The int is stored directly as a JNI int value; no reference is created, so
				// nothing needs cleanup for it.
				__args [1] = new JniArgumentValue (flag);
				__args [2] = new JniArgumentValue (native_engageParams);
				__args [3] = new JniArgumentValue (native_agentAttributes);
				__args [4] = new JniArgumentValue (native_datapass);
				// This resolves the method ID from __id on the Java class and calls it with
				// virtual dispatch, so a Java-side override runs if there is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// These deletions sit in finally so they happen even when the Java call throws.
				// Without them, repeated calls would pile up local references in the current JNI
				// frame, and that table is bounded.
				JNIEnv.DeleteLocalRef (native_engageParams);
				JNIEnv.DeleteLocalRef (native_agentAttributes);
				JNIEnv.DeleteLocalRef (native_datapass);
				// KeepAlive keeps the managed wrappers reachable until the Java call has returned.
				// Otherwise they could be collected while their handles are still sitting in
				// __args.
				GC.KeepAlive (context);
				GC.KeepAlive (engageParams);
				GC.KeepAlive (agentAttributes);
				GC.KeepAlive (datapass);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the four-argument launch overload on first request and stores it
		/// in the static field, so later requests get the same instance. _JniMarshal_PPLLLL_V
		/// describes the native shape: env and this pointers, four object references, and a void
		/// return.
		/// </summary>
		static Delegate GetLaunchBrandedMessaging_Landroid_content_Context_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Handler ()
		{
			if (cb_launchBrandedMessaging_Landroid_content_Context_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_ == null)
				cb_launchBrandedMessaging_Landroid_content_Context_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_LaunchBrandedMessaging_Landroid_content_Context_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_);
			return cb_launchBrandedMessaging_Landroid_content_Context_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Same conversion as the five-argument entry point, minus the int flag. The four
		/// references map to context and the three dictionaries.
		/// </summary>
		static void n_LaunchBrandedMessaging_Landroid_content_Context_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_engageParams, IntPtr native_agentAttributes, IntPtr native_datapass)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> engageParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_engageParams, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> agentAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_agentAttributes, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> datapass = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_datapass, JniHandleOwnership.DoNotTransfer);
			// The four-argument virtual overload is chosen here, so an override of the
			// five-argument overload does not receive this call.
			__this.LaunchBrandedMessaging (context, engageParams, agentAttributes, datapass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='launchBrandedMessaging' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("launchBrandedMessaging", "(Landroid/content/Context;Ljava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;)V", "GetLaunchBrandedMessaging_Landroid_content_Context_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Handler")]
		public unsafe virtual void LaunchBrandedMessaging (global::Android.Content.Context context, global::System.Collections.Generic.IDictionary<string, string> engageParams, global::System.Collections.Generic.IDictionary<string, string> agentAttributes, global::System.Collections.Generic.IDictionary<string, string> datapass)
		{
			const string __id = "launchBrandedMessaging.(Landroid/content/Context;Ljava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;)V";
			IntPtr native_engageParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (engageParams);
			IntPtr native_agentAttributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (agentAttributes);
			IntPtr native_datapass = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (datapass);
			try {
				// With no flag, the maps sit at slots 1 to 3 instead of 2 to 4. Reusing the
				// five-argument layout would misalign every argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_engageParams);
				__args [2] = new JniArgumentValue (native_agentAttributes);
				__args [3] = new JniArgumentValue (native_datapass);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_engageParams);
				JNIEnv.DeleteLocalRef (native_agentAttributes);
				JNIEnv.DeleteLocalRef (native_datapass);
				GC.KeepAlive (context);
				GC.KeepAlive (engageParams);
				GC.KeepAlive (agentAttributes);
				GC.KeepAlive (datapass);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L marks a method that takes only env and this and returns an object
		/// reference.
		/// </summary>
		static Delegate GetNeedResetNinaVarsHandler ()
		{
			if (cb_needResetNinaVars == null)
				cb_needResetNinaVars = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NeedResetNinaVars);
			return cb_needResetNinaVars;
		}

		/// <summary>
		/// The result travels back to Java as a raw handle. The managed Java.Lang.Boolean is
		/// therefore turned into a new local reference, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_NeedResetNinaVars (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NeedResetNinaVars ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='needResetNinaVars' and count(parameter)=0]"
		[Register ("needResetNinaVars", "()Ljava/lang/Boolean;", "GetNeedResetNinaVarsHandler")]
		public unsafe virtual global::Java.Lang.Boolean NeedResetNinaVars ()
		{
			// ()Ljava/lang/Boolean; returns a boxed java.lang.Boolean object rather than the
			// primitive Z. That is why the result is exposed as Java.Lang.Boolean and not bool.
			const string __id = "needResetNinaVars.()Ljava/lang/Boolean;";
			try {
				// No parameters, so null is passed as the argument pointer. The call returns a
				// JniObjectReference to the Java result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper that
				// GetObject produces, so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for onFCMTokenRefresh. _JniMarshal_PPLL_V means env, this, two
		/// object references, and a void return.
		/// </summary>
		static Delegate GetOnFCMTokenRefresh_Ljava_lang_String_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_onFCMTokenRefresh_Ljava_lang_String_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_onFCMTokenRefresh_Ljava_lang_String_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFCMTokenRefresh_Ljava_lang_String_Lcom_normenex_Listener_OnErrorListener_);
			return cb_onFCMTokenRefresh_Ljava_lang_String_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Resolves the token string and the error listener from their handles, then forwards both
		/// to the virtual method.
		/// </summary>
		static void n_OnFCMTokenRefresh_Ljava_lang_String_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_errorListener)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string's contents into a managed string. DoNotTransfer
			// leaves the incoming reference for the caller to free.
			string token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved as its managed interface type, so the virtual method can
			// call it without knowing whether it is implemented in Java or managed code.
			global::Com.Normenex.Listener.IOnErrorListener errorListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer);
			__this.OnFCMTokenRefresh (token, errorListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='onFCMTokenRefresh' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("onFCMTokenRefresh", "(Ljava/lang/String;Lcom/normenex/Listener/OnErrorListener;)V", "GetOnFCMTokenRefresh_Ljava_lang_String_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public unsafe virtual void OnFCMTokenRefresh (string token, global::Com.Normenex.Listener.IOnErrorListener errorListener)
		{
			const string __id = "onFCMTokenRefresh.(Ljava/lang/String;Lcom/normenex/Listener/OnErrorListener;)V";
			// NewString creates a java.lang.String local reference from the managed token. It is
			// deleted in the finally block below.
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				// The interface must be cast to Java.Lang.Object to reach Handle. A null listener
				// goes to Java as a null reference.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) errorListener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only native_token needs deleting, because the listener's handle belongs to its
				// wrapper and no new reference was made for it.
				JNIEnv.DeleteLocalRef (native_token);
				// The listener is kept alive across the call because only its raw handle sits in
				// __args. The token needs no KeepAlive, since Java reads the separate string
				// reference instead.
				GC.KeepAlive (errorListener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for onMinimized. _JniMarshal_PP_V is the shape for no arguments and
		/// a void return.
		/// </summary>
		static Delegate GetOnMinimizedHandler ()
		{
			if (cb_onMinimized == null)
				cb_onMinimized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMinimized);
			return cb_onMinimized;
		}

		/// <summary>
		/// There are no arguments to convert; only the peer for native__this is resolved before
		/// dispatching.
		/// </summary>
		static void n_OnMinimized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMinimized ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='onMinimized' and count(parameter)=0]"
		[Register ("onMinimized", "()V", "GetOnMinimizedHandler")]
		public unsafe virtual void OnMinimized ()
		{
			// ()V: no parameters and a void return, so the invocation below passes null for the
			// arguments.
			const string __id = "onMinimized.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V, one object reference in and void out, is the shared shape for the
		/// four single-string domain override methods below.
		/// </summary>
		static Delegate GetOverrideAPIDomain_Ljava_lang_String_Handler ()
		{
			if (cb_overrideAPIDomain_Ljava_lang_String_ == null)
				cb_overrideAPIDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OverrideAPIDomain_Ljava_lang_String_);
			return cb_overrideAPIDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming apiUrl handle to a managed string and forwards it to
		/// OverrideAPIDomain.
		/// </summary>
		static void n_OverrideAPIDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiUrl)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiUrl = JNIEnv.GetString (native_apiUrl, JniHandleOwnership.DoNotTransfer);
			__this.OverrideAPIDomain (apiUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='overrideAPIDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("overrideAPIDomain", "(Ljava/lang/String;)V", "GetOverrideAPIDomain_Ljava_lang_String_Handler")]
		public unsafe virtual void OverrideAPIDomain (string apiUrl)
		{
			// (Ljava/lang/String;)V: one String parameter and a void return.
			const string __id = "overrideAPIDomain.(Ljava/lang/String;)V";
			// The managed string is copied into a new Java string whose local reference this
			// method owns until the finally block.
			IntPtr native_apiUrl = JNIEnv.NewString (apiUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the string reference in finally keeps repeated calls from leaking local
				// references, including when Java throws.
				JNIEnv.DeleteLocalRef (native_apiUrl);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler cache for overrideAuthDomain. It follows the same build-once pattern as the
		/// other handlers.
		/// </summary>
		static Delegate GetOverrideAuthDomain_Ljava_lang_String_Handler ()
		{
			if (cb_overrideAuthDomain_Ljava_lang_String_ == null)
				cb_overrideAuthDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OverrideAuthDomain_Ljava_lang_String_);
			return cb_overrideAuthDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts authUrl from its JNI handle and dispatches virtually to OverrideAuthDomain.
		/// </summary>
		static void n_OverrideAuthDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authUrl)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string authUrl = JNIEnv.GetString (native_authUrl, JniHandleOwnership.DoNotTransfer);
			__this.OverrideAuthDomain (authUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='overrideAuthDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("overrideAuthDomain", "(Ljava/lang/String;)V", "GetOverrideAuthDomain_Ljava_lang_String_Handler")]
		public unsafe virtual void OverrideAuthDomain (string authUrl)
		{
			const string __id = "overrideAuthDomain.(Ljava/lang/String;)V";
			// authUrl is marshalled exactly like apiUrl in OverrideAPIDomain. Only the Java method
			// named in __id differs.
			IntPtr native_authUrl = JNIEnv.NewString (authUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_authUrl);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler cache for overrideFileUPloadDomain. The capital P in the name matches the Java
		/// method and must stay as is.
		/// </summary>
		static Delegate GetOverrideFileUPloadDomain_Ljava_lang_String_Handler ()
		{
			if (cb_overrideFileUPloadDomain_Ljava_lang_String_ == null)
				cb_overrideFileUPloadDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OverrideFileUPloadDomain_Ljava_lang_String_);
			return cb_overrideFileUPloadDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts fileUrl and dispatches to OverrideFileUPloadDomain.
		/// </summary>
		static void n_OverrideFileUPloadDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileUrl)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileUrl = JNIEnv.GetString (native_fileUrl, JniHandleOwnership.DoNotTransfer);
			__this.OverrideFileUPloadDomain (fileUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='overrideFileUPloadDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("overrideFileUPloadDomain", "(Ljava/lang/String;)V", "GetOverrideFileUPloadDomain_Ljava_lang_String_Handler")]
		public unsafe virtual void OverrideFileUPloadDomain (string fileUrl)
		{
			// JNI method lookup is case-sensitive, so overrideFileUPloadDomain must match the Java
			// name letter for letter. With overrideFileUploadDomain the lookup would fail.
			const string __id = "overrideFileUPloadDomain.(Ljava/lang/String;)V";
			IntPtr native_fileUrl = JNIEnv.NewString (fileUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference created for fileUrl.
				JNIEnv.DeleteLocalRef (native_fileUrl);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler cache for overrideTagDomain.
		/// </summary>
		static Delegate GetOverrideTagDomain_Ljava_lang_String_Handler ()
		{
			if (cb_overrideTagDomain_Ljava_lang_String_ == null)
				cb_overrideTagDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OverrideTagDomain_Ljava_lang_String_);
			return cb_overrideTagDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts tagUrl and dispatches to OverrideTagDomain.
		/// </summary>
		static void n_OverrideTagDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagUrl)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tagUrl = JNIEnv.GetString (native_tagUrl, JniHandleOwnership.DoNotTransfer);
			__this.OverrideTagDomain (tagUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='overrideTagDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("overrideTagDomain", "(Ljava/lang/String;)V", "GetOverrideTagDomain_Ljava_lang_String_Handler")]
		public unsafe virtual void OverrideTagDomain (string tagUrl)
		{
			const string __id = "overrideTagDomain.(Ljava/lang/String;)V";
			// Creates the Java copy of tagUrl, which stays valid until the finally block deletes
			// it.
			IntPtr native_tagUrl = JNIEnv.NewString (tagUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tagUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tagUrl);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler cache for playChimeSound, with the no-argument, void-return shape.
		/// </summary>
		static Delegate GetPlayChimeSoundHandler ()
		{
			if (cb_playChimeSound == null)
				cb_playChimeSound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PlayChimeSound);
			return cb_playChimeSound;
		}

		/// <summary>
		/// Resolves only the peer and calls PlayChimeSound.
		/// </summary>
		static void n_PlayChimeSound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayChimeSound ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='playChimeSound' and count(parameter)=0]"
		[Register ("playChimeSound", "()V", "GetPlayChimeSoundHandler")]
		public unsafe virtual void PlayChimeSound ()
		{
			// ()V, so the invocation below passes null as its argument pointer.
			const string __id = "playChimeSound.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L is used here because readResolve returns an object reference.
		/// </summary>
		static Delegate GetReadResolveHandler ()
		{
			if (cb_readResolve == null)
				cb_readResolve = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadResolve);
			return cb_readResolve;
		}

		/// <summary>
		/// The managed result is turned into a new local reference for the JNI caller, as in
		/// n_NeedResetNinaVars.
		/// </summary>
		static IntPtr n_ReadResolve (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadResolve ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='readResolve' and count(parameter)=0]"
		[Register ("readResolve", "()Lcom/normenex/chat/GalvolorMessaging;", "GetReadResolveHandler")]
		protected unsafe virtual global::Com.Normenex.Chat.GalvolorMessaging ReadResolve ()
		{
			// The signature returns this same class type, so the result is wrapped back as this
			// class.
			const string __id = "readResolve.()Lcom/normenex/chat/GalvolorMessaging;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned reference to the wrapper, so no explicit
				// delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler cache for registerActivityResultListener, using the one-reference, void-return
		/// shape.
		/// </summary>
		static Delegate GetRegisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_Handler ()
		{
			if (cb_registerActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_ == null)
				cb_registerActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_);
			return cb_registerActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_;
		}

		/// <summary>
		/// Resolves the listener handle as the nested IActivityResultListener interface before
		/// forwarding it.
		/// </summary>
		static void n_RegisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityResultListener)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener type is nested in GalvolorMessaging, which is why the signature uses the $
			// form: GalvolorMessaging$ActivityResultListener.
			global::Com.Normenex.Chat.GalvolorMessaging.IActivityResultListener activityResultListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging.IActivityResultListener> (native_activityResultListener, JniHandleOwnership.DoNotTransfer);
			// The resolved listener is forwarded as is. A null handle is not checked here.
			__this.RegisterActivityResultListener (activityResultListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='registerActivityResultListener' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.GalvolorMessaging.ActivityResultListener']]"
		[Register ("registerActivityResultListener", "(Lcom/normenex/chat/GalvolorMessaging$ActivityResultListener;)V", "GetRegisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_Handler")]
		public unsafe virtual void RegisterActivityResultListener (global::Com.Normenex.Chat.GalvolorMessaging.IActivityResultListener activityResultListener)
		{
			// In the JNI signature the nested Java type appears as
			// GalvolorMessaging$ActivityResultListener, with $ between the outer and inner class
			// names.
			const string __id = "registerActivityResultListener.(Lcom/normenex/chat/GalvolorMessaging$ActivityResultListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The null check keeps a null listener from throwing; it reaches Java as a null
				// reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) activityResultListener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) activityResultListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received its handle.
				GC.KeepAlive (activityResultListener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler cache for registerNinaTransitionListener.
		/// </summary>
		static Delegate GetRegisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_Handler ()
		{
			if (cb_registerNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_ == null)
				cb_registerNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_);
			return cb_registerNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_;
		}

		/// <summary>
		/// The listener here is a top-level interface in the Listener package, not a nested type,
		/// so its signature has no $ form.
		/// </summary>
		static void n_RegisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolved as the managed interface type so the virtual method receives a callable
			// listener.
			global::Com.Normenex.Listener.INinaTransitionListener listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.INinaTransitionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNinaTransitionListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='registerNinaTransitionListener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.NinaTransitionListener']]"
		[Register ("registerNinaTransitionListener", "(Lcom/normenex/Listener/NinaTransitionListener;)V", "GetRegisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_Handler")]
		public unsafe virtual void RegisterNinaTransitionListener (global::Com.Normenex.Listener.INinaTransitionListener listener)
		{
			// Method key made of registerNinaTransitionListener and its one-reference, void
			// signature.
			const string __id = "registerNinaTransitionListener.(Lcom/normenex/Listener/NinaTransitionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-IntPtr.Zero handling as the other listener registrations.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the listener needs KeepAlive, because no local references were created in
				// this method.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler cache for the one-argument restoreBrandedMessaging overload. Its field name
		/// differs from the int overload's by the trailing I.
		/// </summary>
		static Delegate GetRestoreBrandedMessaging_Landroid_content_Context_Handler ()
		{
			if (cb_restoreBrandedMessaging_Landroid_content_Context_ == null)
				cb_restoreBrandedMessaging_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RestoreBrandedMessaging_Landroid_content_Context_);
			return cb_restoreBrandedMessaging_Landroid_content_Context_;
		}

		/// <summary>
		/// Resolves context and calls the one-argument virtual overload.
		/// </summary>
		static void n_RestoreBrandedMessaging_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.RestoreBrandedMessaging (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='restoreBrandedMessaging' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("restoreBrandedMessaging", "(Landroid/content/Context;)V", "GetRestoreBrandedMessaging_Landroid_content_Context_Handler")]
		public unsafe virtual void RestoreBrandedMessaging (global::Android.Content.Context context)
		{
			// (Landroid/content/Context;)V: a Context and nothing else, which separates it from
			// the two overloads that add an int.
			const string __id = "restoreBrandedMessaging.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the context wrapper alive until the call returns.
				GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLI_V: env, this, one object reference, one int, and a void return.
		/// </summary>
		static Delegate GetRestoreBrandedMessaging_Landroid_content_Context_IHandler ()
		{
			if (cb_restoreBrandedMessaging_Landroid_content_Context_I == null)
				cb_restoreBrandedMessaging_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RestoreBrandedMessaging_Landroid_content_Context_I);
			return cb_restoreBrandedMessaging_Landroid_content_Context_I;
		}

		/// <summary>
		/// The int flag comes through unchanged; only the context needs resolving.
		/// </summary>
		static void n_RestoreBrandedMessaging_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int flag)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.RestoreBrandedMessaging (context, flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='restoreBrandedMessaging' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("restoreBrandedMessaging", "(Landroid/content/Context;I)V", "GetRestoreBrandedMessaging_Landroid_content_Context_IHandler")]
		public unsafe virtual void RestoreBrandedMessaging (global::Android.Content.Context context, int flag)
		{
			const string __id = "restoreBrandedMessaging.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// flag goes in slot 1 directly as a JNI int, right after the context.
				__args [1] = new JniArgumentValue (flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLIL_V adds a trailing object reference for the map after the Context and
		/// int.
		/// </summary>
		static Delegate GetRestoreBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Handler ()
		{
			if (cb_restoreBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_ == null)
				cb_restoreBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_RestoreBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_);
			return cb_restoreBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_;
		}

		/// <summary>
		/// Entry point for the three-argument restore overload: a context, an int flag and one
		/// string map.
		/// </summary>
		static void n_RestoreBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int flag, IntPtr native_engageParams)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The single map is converted as IDictionary<string, string>, the same way as in the
			// launch entry points.
			global::System.Collections.Generic.IDictionary<string, string> engageParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_engageParams, JniHandleOwnership.DoNotTransfer);
			// Forwards all three values to the three-argument virtual RestoreBrandedMessaging
			// overload.
			__this.RestoreBrandedMessaging (context, flag, engageParams);
		}
#pragma warning restore 0169

	}
}
