/*
 * Exposes the Java methods of a chat messaging class to C# through JNI, and lets managed
 * subclasses override them. Each Java method comes with three pieces. A public virtual wrapper
 * turns C# arguments into JNI values and calls the Java method by name and signature. A static n_
 * callback runs when Java calls in: it turns raw JNI handles back into managed objects and calls
 * the virtual wrapper. A Get...Handler lazily builds and caches the delegate for that callback,
 * and the Register attribute names it. Strings and dictionaries passed to Java become temporary
 * local references that are deleted in finally, while objects passed by their existing handle are
 * kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']"
	public partial class GalvolorMessaging : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Java calls this for broadcastNinaMessage. It resolves the receiver and the response from
		/// their raw handles and forwards to the virtual method, so a C# override runs.
		/// </summary>
		static void n_BroadcastNinaMessage_Lcom_normenex_chat_Responses_GetMessageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			// DoNotTransfer leaves the JNI local reference owned by the Java caller, so it is
			// neither deleted nor adopted here. The trailing ! only silences the nullable warning
			// and does not check for a null receiver.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_response yields a null response even though the parameter type is
			// non-nullable, because the ! suppresses the warning without any check.
			var response = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Responses.GetMessageResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch here sends the call to the most derived C# override instead of
			// straight back to Java.
			__this.BroadcastNinaMessage (response);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='broadcastNinaMessage' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.Responses.GetMessageResponse']]"
		[Register ("broadcastNinaMessage", "(Lcom/normenex/chat/Responses/GetMessageResponse;)V", "GetBroadcastNinaMessage_Lcom_normenex_chat_Responses_GetMessageResponse_Handler")]
		public virtual unsafe void BroadcastNinaMessage (global::Com.Normenex.Chat.Responses.GetMessageResponse response)
		{
			// The try/finally makes the KeepAlive run even when the Java method throws, which
			// reaches C# as a managed exception.
			try {
				// There is one slot per Java parameter. stackalloc puts the argument block on the
				// stack, so nothing has to be freed after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The wrapper's existing handle is borrowed, not duplicated into a new reference.
				// A null response is passed as a Java null, and no reference is deleted
				// afterwards.
				__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// The member string is the Java method name and its JNI signature joined by a dot.
				// It must match the Java declaration exactly, or the method lookup fails at call
				// time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("broadcastNinaMessage.(Lcom/normenex/chat/Responses/GetMessageResponse;)V", this, __args);
			} finally {
				// Keeping the response reachable until this point stops the garbage collector from
				// finalizing its peer, which would invalidate the borrowed handle in __args while
				// Java still uses it.
				global::System.GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// This is the connector named by the Register attribute of the parameterless
		/// CloseEngagement. The runtime asks it for the native callback when a managed type
		/// overrides that method.
		/// </summary>
		static Delegate GetCloseEngagementHandler ()
		{
			// The delegate is created on the first request and cached in the static field, and
			// later requests reuse it. The cast picks the marshaling shape: env and this pointers
			// with a void return.
			if (cb_closeEngagement == null)
				cb_closeEngagement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseEngagement);
			return cb_closeEngagement;
		}

		/// <summary>
		/// closeEngagement takes no arguments, so Java passes only the JNI environment and the
		/// object handle.
		/// </summary>
		static void n_CloseEngagement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This dispatches to whichever CloseEngagement override the runtime type of the
			// receiver has.
			__this.CloseEngagement ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='closeEngagement' and count(parameter)=0]"
		[Register ("closeEngagement", "()V", "GetCloseEngagementHandler")]
		public virtual unsafe void CloseEngagement ()
		{
			// With no arguments, null is passed as the argument pointer, so nothing has to be kept
			// alive or released.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("closeEngagement.()V", this, null);
		}

		/// <summary>
		/// This is the connector for the one-listener closeEngagement overload. Each overload needs
		/// its own handler because a Register attribute ties one handler name to one JNI signature.
		/// </summary>
		static Delegate GetCloseEngagement_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			// PPL_V adds one object reference after the env and this pointers, which matches the
			// error listener in the callback below.
			if (cb_closeEngagement_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_closeEngagement_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CloseEngagement_Lcom_normenex_Listener_OnErrorListener_);
			return cb_closeEngagement_Lcom_normenex_Listener_OnErrorListener_;
		}

		static void n_CloseEngagement_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// There is no ! here. A zero handle stays a null listener and is forwarded as is,
			// matching the nullable parameter of this overload.
			var error = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.CloseEngagement (error);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='closeEngagement' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("closeEngagement", "(Lcom/normenex/Listener/OnErrorListener;)V", "GetCloseEngagement_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void CloseEngagement (global::Com.Normenex.Listener.IOnErrorListener? error)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast assumes the listener derives from Java.Lang.Object, as implementations
				// of bound Java interfaces do. An object that only implements the interface would
				// throw InvalidCastException here.
				__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("closeEngagement.(Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				// Only the listener is kept alive, because it is the only borrowed handle passed
				// to Java.
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// This is the connector for the two-listener overload. Its delegate and cache field are
		/// separate from the other two CloseEngagement handlers.
		/// </summary>
		static Delegate GetCloseEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			// PPLL_V describes two object references, success first and then error, after the env
			// and this pointers.
			if (cb_closeEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_closeEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CloseEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_closeEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Java passes success before error. The order of native_success and native_error mirrors
		/// the JNI signature, not alphabetical order.
		/// </summary>
		static void n_CloseEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_success, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var success = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnSuccessListener> (native_success, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.CloseEngagement (success, error);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='closeEngagement' and count(parameter)=2 and parameter[1][@type='com.normenex.Listener.OnSuccessListener'] and parameter[2][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("closeEngagement", "(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetCloseEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void CloseEngagement (global::Com.Normenex.Listener.IOnSuccessListener? success, global::Com.Normenex.Listener.IOnErrorListener? error)
		{
			try {
				// The two slots are filled in signature order: success at index 0, error at index
				// 1. Swapping them would hand each listener to the wrong Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (success == null ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				__args [1] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("closeEngagement.(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				// Both listeners stay reachable until Java returns, since either may be used
				// during the call.
				global::System.GC.KeepAlive (success);
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// This is the connector for createMessagingEngagment. The C# name, the registered Java
		/// name and the handler name must all stay spelled as they are, because the runtime matches
		/// them as exact strings.
		/// </summary>
		static Delegate GetCreateMessagingEngagment_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			// PPLLLL_V describes four object references: two maps and then two listeners.
			if (cb_createMessagingEngagment_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_createMessagingEngagment_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_CreateMessagingEngagment_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_createMessagingEngagment_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Java callers pass both maps as map handles, and this callback wraps each one as a
		/// dictionary of string to string.
		/// </summary>
		static void n_CreateMessagingEngagment_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engageParams, IntPtr native_agentAttributes, IntPtr native_sListener, IntPtr native_fListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the Java map without taking ownership of the
			// caller's local reference.
			var engageParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_engageParams, JniHandleOwnership.DoNotTransfer);
			var agentAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_agentAttributes, JniHandleOwnership.DoNotTransfer);
			var sListener = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnSuccessListener> (native_sListener, JniHandleOwnership.DoNotTransfer);
			var fListener = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnErrorListener> (native_fListener, JniHandleOwnership.DoNotTransfer);
			// Dispatch to the override happens only after all four arguments have been wrapped.
			__this.CreateMessagingEngagment (engageParams, agentAttributes, sListener, fListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='createMessagingEngagment' and count(parameter)=4 and parameter[1][@type='java.util.HashMap&lt;java.lang.String,java.lang.String&gt;'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String,java.lang.String&gt;'] and parameter[3][@type='com.normenex.Listener.OnSuccessListener'] and parameter[4][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("createMessagingEngagment", "(Ljava/util/HashMap;Ljava/util/HashMap;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetCreateMessagingEngagment_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void CreateMessagingEngagment (global::System.Collections.Generic.IDictionary<string, string>? engageParams, global::System.Collections.Generic.IDictionary<string, string>? agentAttributes, global::Com.Normenex.Listener.IOnSuccessListener? sListener, global::Com.Normenex.Listener.IOnErrorListener? fListener)
		{
			// Both dictionaries are converted before the try, each into a new local reference to a
			// Java map. This method owns those references and must delete them.
			IntPtr native_engageParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (engageParams);
			IntPtr native_agentAttributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (agentAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Arguments are placed in signature order: engageParams, agentAttributes, then the
				// success and failure listeners.
				__args [0] = new JniArgumentValue (native_engageParams);
				__args [1] = new JniArgumentValue (native_agentAttributes);
				// The listeners are borrowed handles of existing peers, unlike the maps, so the
				// finally block does not delete them.
				__args [2] = new JniArgumentValue (sListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) sListener).Handle);
				__args [3] = new JniArgumentValue (fListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) fListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createMessagingEngagment.(Ljava/util/HashMap;Ljava/util/HashMap;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				// Deleting the map references frees their JNI local table slots. Otherwise they
				// would pile up until the thread leaves the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_engageParams);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_agentAttributes);
				// KeepAlive covers all four managed arguments, so none of them is collected before
				// the Java call has returned.
				global::System.GC.KeepAlive (engageParams);
				global::System.GC.KeepAlive (agentAttributes);
				global::System.GC.KeepAlive (sListener);
				global::System.GC.KeepAlive (fListener);
			}
		}

		/// <summary>
		/// This connector for the parameterless finish method follows the same lazy caching as the
		/// other handlers.
		/// </summary>
		static Delegate GetFinishNormenexMessagingActivityHandler ()
		{
			if (cb_finishNormenexMessagingActivity == null)
				cb_finishNormenexMessagingActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinishNormenexMessagingActivity);
			return cb_finishNormenexMessagingActivity;
		}

		/// <summary>
		/// This callback has the same two-pointer shape as the other parameterless callbacks, with
		/// nothing to convert.
		/// </summary>
		static void n_FinishNormenexMessagingActivity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FinishNormenexMessagingActivity ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='finishNormenexMessagingActivity' and count(parameter)=0]"
		[Register ("finishNormenexMessagingActivity", "()V", "GetFinishNormenexMessagingActivityHandler")]
		public virtual unsafe void FinishNormenexMessagingActivity ()
		{
			// The Java method is called through the cached member lookup. With no arguments, no
			// try block or cleanup is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("finishNormenexMessagingActivity.()V", this, null);
		}

		/// <summary>
		/// The connector for forceCloseChat builds its delegate only once and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetForceCloseChatHandler ()
		{
			if (cb_forceCloseChat == null)
				cb_forceCloseChat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ForceCloseChat);
			return cb_forceCloseChat;
		}

		static void n_ForceCloseChat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatch goes to the ForceCloseChat override of the receiver's runtime type.
			__this.ForceCloseChat ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='forceCloseChat' and count(parameter)=0]"
		[Register ("forceCloseChat", "()V", "GetForceCloseChatHandler")]
		public virtual unsafe void ForceCloseChat ()
		{
			// This call passes no arguments and creates no references, so it needs no cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("forceCloseChat.()V", this, null);
		}

		/// <summary>
		/// This is the connector for getRecommendation. Its shape is PPLL_V because a string and a
		/// map both travel as object references.
		/// </summary>
		static Delegate GetGetRecommendation_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_getRecommendation_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_getRecommendation_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetRecommendation_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_getRecommendation_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// eventName arrives as a java.lang.String handle, and eventData as a handle to a map from
		/// strings to Java objects.
		/// </summary>
		static void n_GetRecommendation_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_eventData)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string. A zero handle gives null,
			// which the ! does not catch.
			var eventName = global::Android.Runtime.JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer)!;
			// The map values keep their Java object type, so callers must cast or convert entries
			// themselves.
			var eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer);
			__this.GetRecommendation (eventName, eventData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getRecommendation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String,java.lang.Object&gt;']]"
		[Register ("getRecommendation", "(Ljava/lang/String;Ljava/util/HashMap;)V", "GetGetRecommendation_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe void GetRecommendation (string eventName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? eventData)
		{
			// NewString copies the managed string into a new Java string. This method owns that
			// local reference and deletes it in finally.
			IntPtr native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			// The dictionary becomes a new local reference to a Java map, which is also deleted in
			// finally.
			IntPtr native_eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_eventData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getRecommendation.(Ljava/lang/String;Ljava/util/HashMap;)V", this, __args);
			} finally {
				// Both conversions produce references owned here, so both are deleted. eventName
				// needs no KeepAlive because Java holds its own copy of the characters.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventData);
				global::System.GC.KeepAlive (eventData);
			}
		}

		/// <summary>
		/// This is the connector for the five-argument initialize. PPLLLLL_V counts the context and
		/// the four strings as object references.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Five handles follow env and this, in the order context, dc, clientID, clientSecret,
		/// tagServerName.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_dc, IntPtr native_clientID, IntPtr native_clientSecret, IntPtr native_tagServerName)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// context has no !, so a zero handle reaches Initialize as null, matching its nullable
			// parameter. The four strings are asserted non-null only for the compiler.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var dc = global::Android.Runtime.JNIEnv.GetString (native_dc, JniHandleOwnership.DoNotTransfer)!;
			var clientID = global::Android.Runtime.JNIEnv.GetString (native_clientID, JniHandleOwnership.DoNotTransfer)!;
			var clientSecret = global::Android.Runtime.JNIEnv.GetString (native_clientSecret, JniHandleOwnership.DoNotTransfer)!;
			var tagServerName = global::Android.Runtime.JNIEnv.GetString (native_tagServerName, JniHandleOwnership.DoNotTransfer)!;
			__this.Initialize (context, dc, clientID, clientSecret, tagServerName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='initialize' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context? context, string dc, string clientID, string clientSecret, string tagServerName)
		{
			// Each string gets its own new local reference before the try, and all four are
			// released in finally.
			IntPtr native_dc = global::Android.Runtime.JNIEnv.NewString (dc);
			IntPtr native_clientID = global::Android.Runtime.JNIEnv.NewString (clientID);
			IntPtr native_clientSecret = global::Android.Runtime.JNIEnv.NewString (clientSecret);
			IntPtr native_tagServerName = global::Android.Runtime.JNIEnv.NewString (tagServerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The context is borrowed from its existing peer. That is why it is kept alive
				// instead of deleted.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_dc);
				__args [2] = new JniArgumentValue (native_clientID);
				__args [3] = new JniArgumentValue (native_clientSecret);
				__args [4] = new JniArgumentValue (native_tagServerName);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dc);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientSecret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagServerName);
				// Only context needs KeepAlive. The strings were copied into Java objects, and the
				// call does not refer to their managed originals.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This is the connector for the six-argument initialize, which adds fcmToken after
		/// tagServerName. It has its own delegate and cache field because its JNI signature differs
		/// from the five-argument one.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_V) n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// This callback matches the five-argument one but carries native_fcmToken as a sixth
		/// handle after tagServerName.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_dc, IntPtr native_clientID, IntPtr native_clientSecret, IntPtr native_tagServerName, IntPtr native_fcmToken)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var dc = global::Android.Runtime.JNIEnv.GetString (native_dc, JniHandleOwnership.DoNotTransfer)!;
			var clientID = global::Android.Runtime.JNIEnv.GetString (native_clientID, JniHandleOwnership.DoNotTransfer)!;
			var clientSecret = global::Android.Runtime.JNIEnv.GetString (native_clientSecret, JniHandleOwnership.DoNotTransfer)!;
			var tagServerName = global::Android.Runtime.JNIEnv.GetString (native_tagServerName, JniHandleOwnership.DoNotTransfer)!;
			var fcmToken = global::Android.Runtime.JNIEnv.GetString (native_fcmToken, JniHandleOwnership.DoNotTransfer)!;
			// The six-argument call resolves to the matching override, not the five-argument one.
			__this.Initialize (context, dc, clientID, clientSecret, tagServerName, fcmToken);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='initialize' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context? context, string dc, string clientID, string clientSecret, string tagServerName, string fcmToken)
		{
			// Five strings are converted here. fcmToken is created last and deleted last.
			IntPtr native_dc = global::Android.Runtime.JNIEnv.NewString (dc);
			IntPtr native_clientID = global::Android.Runtime.JNIEnv.NewString (clientID);
			IntPtr native_clientSecret = global::Android.Runtime.JNIEnv.NewString (clientSecret);
			IntPtr native_tagServerName = global::Android.Runtime.JNIEnv.NewString (tagServerName);
			IntPtr native_fcmToken = global::Android.Runtime.JNIEnv.NewString (fcmToken);
			try {
				// There are six slots: context at index 0, then the five strings at indexes 1
				// through 5 in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_dc);
				__args [2] = new JniArgumentValue (native_clientID);
				__args [3] = new JniArgumentValue (native_clientSecret);
				__args [4] = new JniArgumentValue (native_tagServerName);
				__args [5] = new JniArgumentValue (native_fcmToken);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dc);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientSecret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagServerName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fcmToken);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This is the connector for invokeEngagementFromWebView. PPI_V marks a primitive int
		/// parameter instead of an object reference.
		/// </summary>
		static Delegate GetInvokeEngagementFromWebView_IHandler ()
		{
			if (cb_invokeEngagementFromWebView_I == null)
				cb_invokeEngagementFromWebView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_InvokeEngagementFromWebView_I);
			return cb_invokeEngagementFromWebView_I;
		}

		/// <summary>
		/// id arrives as a plain int value, so there is no handle to resolve.
		/// </summary>
		static void n_InvokeEngagementFromWebView_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvokeEngagementFromWebView (id);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='invokeEngagementFromWebView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("invokeEngagementFromWebView", "(I)V", "GetInvokeEngagementFromWebView_IHandler")]
		public virtual unsafe void InvokeEngagementFromWebView (int id)
		{
			// The int is copied into the argument slot. Nothing needs releasing or keeping alive,
			// so there is no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("invokeEngagementFromWebView.(I)V", this, __args);
		}

		/// <summary>
		/// This is the connector for isBRReady. PP_L marks a callback that returns an object
		/// reference instead of void.
		/// </summary>
		static Delegate GetIsBRReadyHandler ()
		{
			if (cb_isBRReady == null)
				cb_isBRReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsBRReady);
			return cb_isBRReady;
		}

		/// <summary>
		/// The callback returns an IntPtr because Java expects a reference to a java.lang.Boolean
		/// as the result.
		/// </summary>
		static IntPtr n_IsBRReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Boolean returned by the
			// override, or a zero handle if the override returns null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsBRReady ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='isBRReady' and count(parameter)=0]"
		[Register ("isBRReady", "()Ljava/lang/Boolean;", "GetIsBRReadyHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsBRReady ()
		{
			// InvokeVirtualObjectMethod returns a local reference. TransferLocalRef lets GetObject
			// take ownership of it, so it is not left in the local table. A Java null gives a null
			// Boolean, which callers must check before reading its value.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("isBRReady.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This has the same shape as the isBRReady connector: an object-returning callback, cached
		/// on first request.
		/// </summary>
		static Delegate GetIsCallInProgressHandler ()
		{
			if (cb_isCallInProgress == null)
				cb_isCallInProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsCallInProgress);
			return cb_isCallInProgress;
		}

		static IntPtr n_IsCallInProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's Boolean is handed back to Java as a fresh local reference, with null
			// passed as a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsCallInProgress ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='isCallInProgress' and count(parameter)=0]"
		[Register ("isCallInProgress", "()Ljava/lang/Boolean;", "GetIsCallInProgressHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsCallInProgress ()
		{
			// The return value is a boxed Boolean that may be null, not a bool, so a missing
			// answer from Java stays distinguishable from false.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("isCallInProgress.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This is the third Boolean query and follows the isBRReady pattern exactly, with its own
		/// cache field.
		/// </summary>
		static Delegate GetIsChatInProgressHandler ()
		{
			if (cb_isChatInProgress == null)
				cb_isChatInProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsChatInProgress);
			return cb_isChatInProgress;
		}

		static IntPtr n_IsChatInProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned reference is created here and belongs to the Java caller once this
			// callback returns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsChatInProgress ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='isChatInProgress' and count(parameter)=0]"
		[Register ("isChatInProgress", "()Ljava/lang/Boolean;", "GetIsChatInProgressHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsChatInProgress ()
		{
			// Ownership of the returned local reference passes to GetObject, as in the other two
			// Boolean queries.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("isChatInProgress.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetLaunchBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Handler ()
		{
			// Like every other connector, it creates the delegate only when the field is still
			// null and returns the cached instance afterwards.
			if (cb_launchBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_ == null)
				cb_launchBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLL_V) n_LaunchBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_);
			return cb_launchBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_;
		}
	}
}
