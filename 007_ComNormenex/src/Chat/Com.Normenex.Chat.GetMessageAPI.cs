/*
 * Exposes a Java chat message-fetching object to managed code and lets managed subclasses override
 * its Java methods. Each Java method has three pieces. A lazily cached static delegate lets Java
 * call in. An n_ entry point resolves the managed peer and calls the virtual member. The public
 * member forwards the call back into Java through the shared _members table. A nested listener
 * interface has an invoker for Java-side objects and an implementor for managed handlers, and the
 * PoolingRequest event turns EventHandler subscriptions into one implementor registered through
 * SetPoolingRequestListener.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Normenex.Chat.Interfaces;
using Java.Interop;
using Java.Lang;
using Java.Util;
namespace Com.Normenex.Chat {

	/// <summary>
	/// Bound to the Java class named in the attribute; DoNotGenerateAcw means no Java wrapper class
	/// is produced for this type, so the existing Java class is used as is, and the type inherits
	/// the request behaviour of GetRequest.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/chat/GetMessageAPI", DoNotGenerateAcw=true)]
	public class GetMessageAPI : global::Com.Normenex.Chat.Interfaces.GetRequest {
		/// <summary>
		/// One cached delegate per overridable Java method, each filled on first use by its
		/// matching Get...Handler method and then reused for every later callback from Java.
		/// </summary>
		static Delegate? cb_isRequestFullTranscript;
		static Delegate? cb_appendQueryParam_Landroid_net_Uri_Builder_;
		static Delegate? cb_cancelGetMessages;
		static Delegate? cb_clear;
		static Delegate? cb_clearErrorListeners;
		static Delegate? cb_clearQueue;
		static Delegate? cb_clearSuccessListeners;
		static Delegate? cb_getMessageInBackground_Ljava_util_HashMap_;
		static Delegate? cb_getMessages_Lcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_;
		static Delegate? cb_getSurveyUrl;
		static Delegate? cb_restartGetMessages;
		static Delegate? cb_restartGetMessages_ZLcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_;
		static Delegate? cb_setPoolingRequestListener_Lcom_normenex_chat_GetMessageAPI_PoolingRequestListener_;
		static Delegate? cb_startPooling;
#pragma warning restore 0169

		/// <summary>
		/// Held weakly so the PoolingRequest event can find and reuse the single implementor it
		/// registered without this wrapper keeping that implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetPoolingRequestListener;

		[global::Android.Runtime.Register ("poolingRequestListener")]
		public GetMessageAPI.IPoolingRequestListener? PoolingRequestListener {
			get {
				// Reads the Java field directly instead of calling a Java getter; TransferLocalRef
				// hands the returned local reference to the wrapper, which then owns and releases
				// it.
				return Java.Lang.Object.GetObject<GetMessageAPI.IPoolingRequestListener>(_members.InstanceFields.GetObjectValue("poolingRequestListener.Lcom/normenex/chat/GetMessageAPI$PoolingRequestListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference only needs to live for the SetValue call; the Java field
				// keeps its own reference, so deleting it in finally avoids filling the JNI local
				// reference table when the setter runs in a loop.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("poolingRequestListener.Lcom/normenex/chat/GetMessageAPI$PoolingRequestListener;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the JNI class and the field and method IDs, keyed by "name.signature" strings
		/// such as "clear.()V", for every call this type makes into Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/GetMessageAPI", typeof (GetMessageAPI));

		/// <summary>
		/// Hides the base class_ref so code using this type resolves the handle of this Java class
		/// rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java instance; transfer says whether this wrapper takes over
		/// the given handle or leaves it with the caller.
		/// </summary>
		protected GetMessageAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static new unsafe GetMessageAPI? Instance {
			[Register ("getInstance", "()Lcom/normenex/chat/GetMessageAPI;", "")]
			get {
				const string __id = "getInstance.()Lcom/normenex/chat/GetMessageAPI;";
				// Calls the static Java getInstance with no arguments; a null Java result comes
				// back as null here, which the nullable return type allows.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return Java.Lang.Object.GetObject<GetMessageAPI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the marshalling delegate on the first request and caches it in the static field,
		/// so every later registration returns the same object.
		/// </summary>
		static Delegate GetIsRequestFullTranscriptHandler ()
		{
			if (cb_isRequestFullTranscript == null)
				cb_isRequestFullTranscript = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRequestFullTranscript);
			return cb_isRequestFullTranscript;
		}

		/// <summary>
		/// Entry point called from Java: DoNotTransfer looks up the managed peer without taking
		/// over the caller's reference, and reading the virtual property lets a managed override
		/// supply the answer.
		/// </summary>
		static bool n_IsRequestFullTranscript (IntPtr jnienv, IntPtr native__this)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequestFullTranscript;
		}

		public virtual unsafe bool IsRequestFullTranscript {
			[Register ("isRequestFullTranscript", "()Z", "GetIsRequestFullTranscriptHandler")]
			get {
				const string __id = "isRequestFullTranscript.()Z";
				// Virtual dispatch means a Java-side override of isRequestFullTranscript also runs
				// when managed code reads this property.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate GetAppendQueryParam_Landroid_net_Uri_Builder_Handler ()
		{
			if (cb_appendQueryParam_Landroid_net_Uri_Builder_ == null)
				cb_appendQueryParam_Landroid_net_Uri_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendQueryParam_Landroid_net_Uri_Builder_);
			return cb_appendQueryParam_Landroid_net_Uri_Builder_;
		}

		static void n_AppendQueryParam_Landroid_net_Uri_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri.Builder? builder = global::Java.Lang.Object.GetObject<global::Android.Net.Uri.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.AppendQueryParam (builder);
		}

		/// <summary>
		/// Overrides the GetRequest member so both managed callers and Java reach the same Java
		/// appendQueryParam through one path.
		/// </summary>
		[Register ("appendQueryParam", "(Landroid/net/Uri$Builder;)V", "GetAppendQueryParam_Landroid_net_Uri_Builder_Handler")]
		protected override unsafe void AppendQueryParam (global::Android.Net.Uri.Builder? builder)
		{
			const string __id = "appendQueryParam.(Landroid/net/Uri$Builder;)V";
			try {
				// The argument block lives on the stack only for this call, which is why every
				// method builds it inside the try before invoking.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder is passed to Java as a zero handle, that is, a Java null.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the builder wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (builder);
			}
		}

		static Delegate GetCancelGetMessagesHandler ()
		{
			if (cb_cancelGetMessages == null)
				cb_cancelGetMessages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelGetMessages);
			return cb_cancelGetMessages;
		}

		static void n_CancelGetMessages (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as the other entry points; the virtual call lets a managed subclass
			// replace cancelGetMessages.
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelGetMessages ();
		}

		[Register ("cancelGetMessages", "()V", "GetCancelGetMessagesHandler")]
		public virtual unsafe void CancelGetMessages ()
		{
			const string __id = "cancelGetMessages.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call of clear into the managed virtual Clear.
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}

		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetClearErrorListenersHandler ()
		{
			if (cb_clearErrorListeners == null)
				cb_clearErrorListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearErrorListeners);
			return cb_clearErrorListeners;
		}

		static void n_ClearErrorListeners (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call of clearErrorListeners into the managed virtual
			// ClearErrorListeners.
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearErrorListeners ();
		}

		[Register ("clearErrorListeners", "()V", "GetClearErrorListenersHandler")]
		public virtual unsafe void ClearErrorListeners ()
		{
			const string __id = "clearErrorListeners.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetClearQueueHandler ()
		{
			if (cb_clearQueue == null)
				cb_clearQueue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearQueue);
			return cb_clearQueue;
		}

		static void n_ClearQueue (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call of clearQueue into the managed virtual ClearQueue.
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearQueue ();
		}

		[Register ("clearQueue", "()V", "GetClearQueueHandler")]
		public virtual unsafe void ClearQueue ()
		{
			const string __id = "clearQueue.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetClearSuccessListenersHandler ()
		{
			if (cb_clearSuccessListeners == null)
				cb_clearSuccessListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearSuccessListeners);
			return cb_clearSuccessListeners;
		}

		static void n_ClearSuccessListeners (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call of clearSuccessListeners into the managed virtual
			// ClearSuccessListeners.
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearSuccessListeners ();
		}

		[Register ("clearSuccessListeners", "()V", "GetClearSuccessListenersHandler")]
		public virtual unsafe void ClearSuccessListeners ()
		{
			const string __id = "clearSuccessListeners.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetGetMessageInBackground_Ljava_util_HashMap_Handler ()
		{
			if (cb_getMessageInBackground_Ljava_util_HashMap_ == null)
				cb_getMessageInBackground_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetMessageInBackground_Ljava_util_HashMap_);
			return cb_getMessageInBackground_Ljava_util_HashMap_;
		}

		static void n_GetMessageInBackground_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_datapass)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java HashMap argument is presented to managed code as a string-to-string
			// dictionary without taking over the caller's reference.
			global::System.Collections.Generic.IDictionary<string, string>? datapass = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_datapass, JniHandleOwnership.DoNotTransfer);
			__this.GetMessageInBackground (datapass);
		}

		[Register ("getMessageInBackground", "(Ljava/util/HashMap;)V", "GetGetMessageInBackground_Ljava_util_HashMap_Handler")]
		public virtual unsafe void GetMessageInBackground (global::System.Collections.Generic.IDictionary<string, string>? datapass)
		{
			const string __id = "getMessageInBackground.(Ljava/util/HashMap;)V";
			// Produces a local reference for the Java call; it is deleted in finally whether or
			// not the call throws.
			IntPtr native_datapass = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (datapass);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_datapass);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_datapass);
				// Keeps the managed dictionary alive until the Java call has finished reading it.
				GC.KeepAlive (datapass);
			}
		}

		static Delegate GetGetMessages_Lcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_getMessages_Lcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_getMessages_Lcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetMessages_Lcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_getMessages_Lcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		static void n_GetMessages_Lcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_success, IntPtr native_errorListener)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both listeners are resolved to managed views before the virtual GetMessages runs, so
			// an override receives usable interface objects.
			global::Com.Normenex.Listener.IGetMessageListener? success = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IGetMessageListener> (native_success, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Listener.IOnErrorListener? errorListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer)!;
			__this.GetMessages (success, errorListener);
		}

		[Register ("getMessages", "(Lcom/normenex/Listener/GetMessageListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetGetMessages_Lcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void GetMessages (global::Com.Normenex.Listener.IGetMessageListener? success, global::Com.Normenex.Listener.IOnErrorListener? errorListener)
		{
			const string __id = "getMessages.(Lcom/normenex/Listener/GetMessageListener;Lcom/normenex/Listener/OnErrorListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either listener may be null and is then passed as a zero handle; the two are
				// kept alive in finally for the duration of the Java call.
				__args [0] = new JniArgumentValue ((success == null) ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				__args [1] = new JniArgumentValue ((errorListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (success);
				GC.KeepAlive (errorListener);
			}
		}

		static Delegate GetGetSurveyUrlHandler ()
		{
			if (cb_getSurveyUrl == null)
				cb_getSurveyUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetSurveyUrl);
			return cb_getSurveyUrl;
		}

		/// <summary>
		/// The Java signature is ()V, so nothing is returned here or to the Java caller.
		/// </summary>
		static void n_GetSurveyUrl (IntPtr jnienv, IntPtr native__this)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSurveyUrl ();
		}

		[Register ("getSurveyUrl", "()V", "GetGetSurveyUrlHandler")]
		public virtual unsafe void GetSurveyUrl ()
		{
			const string __id = "getSurveyUrl.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRestartGetMessagesHandler ()
		{
			if (cb_restartGetMessages == null)
				cb_restartGetMessages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestartGetMessages);
			return cb_restartGetMessages;
		}

		static void n_RestartGetMessages (IntPtr jnienv, IntPtr native__this)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RestartGetMessages ();
		}

		[Register ("restartGetMessages", "()V", "GetRestartGetMessagesHandler")]
		public virtual unsafe void RestartGetMessages ()
		{
			const string __id = "restartGetMessages.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRestartGetMessages_ZLcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_restartGetMessages_ZLcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_restartGetMessages_ZLcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_RestartGetMessages_ZLcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_restartGetMessages_ZLcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a bool and is passed straight through with
		/// the two resolved listeners.
		/// </summary>
		static void n_RestartGetMessages_ZLcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, bool needPreviousTranscript, IntPtr native_success, IntPtr native_errorListener)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Listener.IGetMessageListener? success = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IGetMessageListener> (native_success, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Listener.IOnErrorListener? errorListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer)!;
			__this.RestartGetMessages (needPreviousTranscript, success, errorListener);
		}

		/// <summary>
		/// Overload of the parameterless RestartGetMessages; Java tells the two apart by their
		/// signatures, ()V and (ZL...;L...;)V.
		/// </summary>
		[Register ("restartGetMessages", "(ZLcom/normenex/Listener/GetMessageListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetRestartGetMessages_ZLcom_normenex_Listener_GetMessageListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void RestartGetMessages (bool needPreviousTranscript, global::Com.Normenex.Listener.IGetMessageListener? success, global::Com.Normenex.Listener.IOnErrorListener? errorListener)
		{
			const string __id = "restartGetMessages.(ZLcom/normenex/Listener/GetMessageListener;Lcom/normenex/Listener/OnErrorListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The bool goes first, matching the Z at the start of the Java signature.
				__args [0] = new JniArgumentValue (needPreviousTranscript);
				__args [1] = new JniArgumentValue ((success == null) ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				__args [2] = new JniArgumentValue ((errorListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (success);
				GC.KeepAlive (errorListener);
			}
		}

		static Delegate GetSetPoolingRequestListener_Lcom_normenex_chat_GetMessageAPI_PoolingRequestListener_Handler ()
		{
			if (cb_setPoolingRequestListener_Lcom_normenex_chat_GetMessageAPI_PoolingRequestListener_ == null)
				cb_setPoolingRequestListener_Lcom_normenex_chat_GetMessageAPI_PoolingRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoolingRequestListener_Lcom_normenex_chat_GetMessageAPI_PoolingRequestListener_);
			return cb_setPoolingRequestListener_Lcom_normenex_chat_GetMessageAPI_PoolingRequestListener_;
		}

		static void n_SetPoolingRequestListener_Lcom_normenex_chat_GetMessageAPI_PoolingRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_poolingRequest)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListener? poolingRequest = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListener> (native_poolingRequest, JniHandleOwnership.DoNotTransfer);
			__this.SetPoolingRequestListener (poolingRequest);
		}

		[Register ("setPoolingRequestListener", "(Lcom/normenex/chat/GetMessageAPI$PoolingRequestListener;)V", "GetSetPoolingRequestListener_Lcom_normenex_chat_GetMessageAPI_PoolingRequestListener_Handler")]
		public virtual unsafe void SetPoolingRequestListener (global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListener? poolingRequest)
		{
			const string __id = "setPoolingRequestListener.(Lcom/normenex/chat/GetMessageAPI$PoolingRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null clears the listener on the Java side; the remove accessor of
				// PoolingRequest relies on this.
				__args [0] = new JniArgumentValue ((poolingRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) poolingRequest).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (poolingRequest);
			}
		}

		static Delegate GetStartPoolingHandler ()
		{
			if (cb_startPooling == null)
				cb_startPooling = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPooling);
			return cb_startPooling;
		}

		static void n_StartPooling (IntPtr jnienv, IntPtr native__this)
		{
			GetMessageAPI __this = GetObject<GetMessageAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes a Java call of startPooling into the managed virtual StartPooling.
			__this.StartPooling ();
		}

		[Register ("startPooling", "()V", "GetStartPoolingHandler")]
		public virtual unsafe void StartPooling ()
		{
			const string __id = "startPooling.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface but has no managed peer, so
		/// managed code can call pollResponse on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/GetMessageAPI$PoolingRequestListener", DoNotGenerateAcw=true)]
		internal class IPoolingRequestListenerInvoker : global::Java.Lang.Object, IPoolingRequestListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/GetMessageAPI$PoolingRequestListener", typeof (IPoolingRequestListenerInvoker));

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
			/// Global reference to the wrapped object's own runtime class, used to look up
			/// pollResponse; it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IPoolingRequestListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPoolingRequestListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle and rejects any object that is not
			/// an instance of the Java listener interface, naming both types in the exception.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
													 JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.GetMessageAPI.PoolingRequestListener"));
				}
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class reference once and zeroes it, so a second Dispose does not
				// delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPoolingRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A local class reference is valid only in the current JNI frame, so it is
				// promoted to a global reference for later calls and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_pollResponse;
#pragma warning disable 0169
			static Delegate GetPollResponseHandler ()
			{
				if (cb_pollResponse == null)
					cb_pollResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PollResponse);
				return cb_pollResponse;
			}

			/// <summary>
			/// Entry point for Java calls of pollResponse on a managed implementation of the
			/// interface.
			/// </summary>
			static void n_PollResponse (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PollResponse ();
			}

#pragma warning restore 0169
			/// <summary>
			/// Method ID looked up on the first PollResponse call and then reused for this
			/// instance.
			/// </summary>
			IntPtr id_pollResponse;
			public void PollResponse ()
			{
				if (id_pollResponse == IntPtr.Zero)
					id_pollResponse = JNIEnv.GetMethodID (class_ref, "pollResponse", "()V");
				JNIEnv.CallVoidMethod (Handle, id_pollResponse);
			}

		}

		/// <summary>
		/// Java-side object that forwards each pollResponse call to a managed EventHandler;
		/// PoolingRequest creates and shares one per GetMessageAPI.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/normenex/chat/GetMessageAPI_PoolingRequestListenerImplementor")]
		internal sealed class IPoolingRequestListenerImplementor : global::Java.Lang.Object, IPoolingRequestListener {

			/// <summary>
			/// The GetMessageAPI that created this implementor, passed as the sender to every
			/// handler.
			/// </summary>
			object sender;

			public EventHandler? Handler;

			public IPoolingRequestListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/normenex/chat/GetMessageAPI_PoolingRequestListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void PollResponse ()
			{
				// Copying the delegate first means a handler removed between the null check and
				// the call cannot cause a null invocation; each call gets a new EventArgs.
				System.EventHandler? __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Used by the event's remove accessor: once no handler is left, the listener is
			/// detached from Java.
			/// </summary>
			internal static bool __IsEmpty (IPoolingRequestListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The attribute names the invoker type used when a Java listener without a managed peer
		/// has to be wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/GetMessageAPI$PoolingRequestListener", "", "Com.Normenex.Chat.GetMessageAPI/IPoolingRequestListenerInvoker")]
		public interface IPoolingRequestListener : IJavaObject, IDisposable, IJavaPeerable {
			[global::Android.Runtime.Register ("pollResponse", "()V", "GetPollResponseHandler:Com.Normenex.Chat.GetMessageAPI/IPoolingRequestListenerInvoker, Normenex.Android")]
			void PollResponse ();
		}

		public event EventHandler? PoolingRequest {
			add {
				// Reuses the implementor held in the weak reference if it is still alive;
				// otherwise it creates one and registers it through SetPoolingRequestListener,
				// then appends the handler, so several subscribers share one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListener, global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListenerImplementor> (
						ref weak_implementor_SetPoolingRequestListener,
						__CreateIPoolingRequestListenerImplementor,
						SetPoolingRequestListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler; if the implementor then has none left,
				// SetPoolingRequestListener(null) detaches it from Java.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListener, global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListenerImplementor>(
						ref weak_implementor_SetPoolingRequestListener,
						global::Com.Normenex.Chat.GetMessageAPI.IPoolingRequestListenerImplementor.__IsEmpty,
						__v => SetPoolingRequestListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to the event helper; the new implementor uses this instance as the sender
		/// for every handler.
		/// </summary>
		GetMessageAPI.IPoolingRequestListenerImplementor __CreateIPoolingRequestListenerImplementor ()
		{
			return new GetMessageAPI.IPoolingRequestListenerImplementor (this);
		}
	}
}
