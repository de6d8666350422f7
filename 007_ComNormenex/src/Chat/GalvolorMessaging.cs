/*
 * Binds a Java messaging class to managed code over JNI, in both directions, through the shared
 * _members peer table. Managed calls go out by "name.signature" string. Getters turn the returned
 * local reference into a managed string or wrapper. Setters pack arguments into a stack-allocated
 * array and release any reference they created. Calls come back in through the Register
 * attributes, which name a handler that lazily caches a delegate in a static cb_ field. That
 * delegate's n_ method finds the managed peer for the Java this pointer and forwards to the
 * virtual managed property, so a managed override answers Java callers.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Java.IO;
using Java.Interop;
using Com.Normenex.Chat.Interfaces;
using Org.Json;
using Android.Content;
using Java.Util;
using Android.Views;
using Android.Webkit;

namespace Com.Normenex.Chat
{
	//
	// Summary:
	//     Class that will be used by clients to call the NormenexMessaging APIs.
	[Register("com/normenex/chat/GalvolorMessaging", DoNotGenerateAcw = true)]
	public partial class GalvolorMessaging : Java.Lang.Object, ISerializable
	{
		/// <summary>
		/// The Register attribute ties this constant to the Java constant of the same name, and its
		/// string value is that name itself.
		/// </summary>
		[Register("NORMENEX_MESSAGING_TITLE")]
		public const string NormenexMessagingTitle = ("NORMENEX_MESSAGING_TITLE");
		/// <summary>
		/// Each cb_ field caches one delegate per Java method that managed subclasses can override.
		/// The field is null until its Get...Handler first runs and is reused after that. The
		/// suffix spells out the JNI parameter types, so overloads such as the two initialize or
		/// three closeEngagement forms each get their own slot.
		/// </summary>
		private static Delegate cb_getAccessToken;
		private static Delegate cb_getAgentID;
		private static Delegate cb_getApiURL;
		private static Delegate cb_getAuthURL;
		private static Delegate cb_getBusinessUnitID;
		private static Delegate cb_setBusinessUnitID_Ljava_lang_String_;
		private static Delegate cb_getCalltype;
		private static Delegate cb_setCalltype_Lcom_normenex_chat_GalvolorMessaging_CALLTYPE_;
		private static Delegate cb_getClientWebView;
		private static Delegate cb_getCloseChatService;
		private static Delegate cb_getContext;
		private static Delegate cb_getCustomerID;
		private static Delegate cb_setCustomerID_Ljava_lang_String_;
		private static Delegate cb_getCustomerName;
		private static Delegate cb_setCustomerName_Ljava_lang_String_;
		private static Delegate cb_getEngagementID;
		private static Delegate cb_setEngagementID_Ljava_lang_String_;
		private static Delegate cb_getFcmToken;
		private static Delegate cb_setFcmToken_Ljava_lang_String_;
		private static Delegate cb_getFileUploadURL;
		private static Delegate cb_getGroupID;
		private static Delegate cb_setGroupID_Ljava_lang_String_;
		private static Delegate cb_getMessageAPIInstance;
		private static Delegate cb_getMessageOnMinimizedListner;
		private static Delegate cb_getMessagingInstance;
		private static Delegate cb_getNinaVars;
		private static Delegate cb_getNinaVarsObject;
		private static Delegate cb_getNormenexMessagingActivity;
		private static Delegate cb_getProfileManager;
		private static Delegate cb_getRecommendationListener;
		private static Delegate cb_setRecommendationListener_Lcom_normenex_Listener_RecommendationListener_;
		private static Delegate cb_getResources;
		private static Delegate cb_setResources_Ljava_util_Map_;
		private static Delegate cb_getSSVPUrl;
		private static Delegate cb_getSiteID;
		private static Delegate cb_setSiteID_Ljava_lang_String_;
		private static Delegate cb_getSurveyURL;
		private static Delegate cb_setSurveyURL_Ljava_lang_String_;
		private static Delegate cb_getTagServerURL;
		private static Delegate cb_getTargetingEngine;
		private static Delegate cb_getTokenService;
		private static Delegate cb_getTranscriptRemoteUserInterfaceUrl;
		private static Delegate cb_setTranscriptRemoteUserInterfaceUrl_Ljava_lang_String_;
		private static Delegate cb_getWhiteListDomains;
		private static Delegate cb_getWindowStateListener;
		private static Delegate cb_addHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_;
		private static Delegate cb_addHybridBridge_Landroid_webkit_WebView_Lcom_normenex_Listener_OnHybridEngageListener_Ljava_util_ArrayList_;
		private static Delegate cb_authorizeApplication_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_authorizeApplication_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_broadcastActivityResultListeners_IILandroid_content_Intent_;
		private static Delegate cb_broadcastInterceptListener_Lcom_normenex_chat_Responses_GetMessageResponse_;
		private static Delegate cb_broadcastNinaClickListener_Ljava_lang_String_;
		private static Delegate cb_broadcastNinaMessage_Lcom_normenex_chat_Responses_GetMessageResponse_;
		private static Delegate cb_closeEngagement;
		private static Delegate cb_closeEngagement_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_closeEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_createMessagingEngagment_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_finishNormenexMessagingActivity;
		private static Delegate cb_forceCloseChat;
		private static Delegate cb_getRecommendation_Ljava_lang_String_Ljava_util_HashMap_;
		private static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_invokeEngagementFromWebView_I;
		private static Delegate cb_isBRReady;
		private static Delegate cb_isCallInProgress;
		private static Delegate cb_isChatInProgress;
		private static Delegate cb_launchBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_;
		private static Delegate cb_launchBrandedMessaging_Landroid_content_Context_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_;
		private static Delegate cb_needResetNinaVars;
		private static Delegate cb_onFCMTokenRefresh_Ljava_lang_String_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_onMinimized;
		private static Delegate cb_overrideAPIDomain_Ljava_lang_String_;
		private static Delegate cb_overrideAuthDomain_Ljava_lang_String_;
		private static Delegate cb_overrideFileUPloadDomain_Ljava_lang_String_;
		private static Delegate cb_overrideTagDomain_Ljava_lang_String_;
		private static Delegate cb_playChimeSound;
		private static Delegate cb_readResolve;
		private static Delegate cb_registerActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_;
		private static Delegate cb_registerNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_;
		private static Delegate cb_restoreBrandedMessaging_Landroid_content_Context_;
		private static Delegate cb_restoreBrandedMessaging_Landroid_content_Context_I;
		private static Delegate cb_restoreBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_;
		private static Delegate cb_sendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_sendCustomerText_Ljava_lang_String_;
		private static Delegate cb_sendCustomerText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_sendCustomerText_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_sendCustomerTypingStatus_Z;
		private static Delegate cb_sendCustomerTypingStatus_ZLcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_sendFileUploadMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_sendInfoText_Ljava_lang_String_;
		private static Delegate cb_sendInfoText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_sendNinaMessage_Lcom_normenex_chat_span_Element_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_sendSystemMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		private static Delegate cb_setAgentID_Ljava_lang_Object_Ljava_lang_Object_;
		private static Delegate cb_setAppVersion_Ljava_lang_String_;
		private static Delegate cb_setCallInProgress_Ljava_lang_Boolean_;
		private static Delegate cb_setChatProgressState_Ljava_lang_Boolean_;
		private static Delegate cb_setEngagementTimeoutInSeconds_I;
		private static Delegate cb_setMessageOnMinimizedListener_Lcom_normenex_Listener_OnSuccessListener_;
		private static Delegate cb_setMessagingInstance_Lcom_normenex_chat_interfaces_Engage_;
		private static Delegate cb_setNinaVars_Ljava_util_HashMap_Z;
		private static Delegate cb_setNinaVarsJSON_Lorg_json_JSONObject_Z;
		private static Delegate cb_setNormenexActivityReference_Landroid_app_Activity_;
		private static Delegate cb_setNormenexMessagingTitle_Ljava_lang_String_;
		private static Delegate cb_setOnWindowStateListener_Lcom_normenex_Listener_WindowStateListener_;
		private static Delegate cb_startActivityForResult_Ljava_lang_String_Landroid_content_Intent_I;
		private static Delegate cb_startNormenexCloseEngagementService_Landroid_content_Context_;
		private static Delegate cb_unregisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_;
		private static Delegate cb_unregisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_;
		private static Delegate cb_updateNormenexMessagingLogo_I;
		private static Delegate cb_updateNormenexMessagingTitle_Ljava_lang_String_;
		private static Delegate cb_whenBRReadyListener_Lcom_normenex_Listener_OnSuccessListener_;


		WeakReference weak_implementor_SetOnWindowStateListener;
		WeakReference weak_implementor___SetRecommendationListener;

		/// <summary>
		/// Unlike the properties below, this reads and writes the Java field appVersion directly
		/// rather than calling a Java method, so no Java override or managed callback is involved.
		/// </summary>
		[Register("appVersion")]
		public string AppVersion {
			// GetObjectValue yields a local reference, and TransferLocalRef lets GetString copy
			// the characters and then delete that reference.
			get { return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("appVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// NewString creates a local reference that only lives for this call. The finally
				// block deletes it whether or not SetValue throws, so repeated sets do not fill
				// the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					_members.InstanceFields.SetValue("appVersion.Ljava/lang/String;", this, new JniObjectReference(native_value));
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		[Register("ninaVarsJObj")]
		public JSONObject NinaVarsJObj {
			// Reads the Java field ninaVarsJObj and wraps it in a managed JSONObject.
			// TransferLocalRef hands the returned local reference over to the wrapper machinery.
			get { return GetObject<JSONObject>(_members.InstanceFields.GetObjectValue("ninaVarsJObj.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a fresh local reference to the wrapper's Java object for
				// the field store. Once SetValue returns, the Java field holds the object itself,
				// so this temporary reference can be deleted in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try {
					_members.InstanceFields.SetValue("ninaVarsJObj.Lorg/json/JSONObject;", this, new JniObjectReference(native_value));
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// This is the JNI class reference for com/normenex/chat/GalvolorMessaging. It is shared
		/// through _members, and callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			// Returning _members makes the base object's member lookups resolve against this
			// class's Java peer table.
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			// Together with ThresholdClass, reports the Java class and managed type this binding
			// covers, so the base object can tell this type apart from a managed subclass of it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance rather than creating one. The transfer argument says
		/// whether the wrapper takes over the handle or must leave it to the caller, and the body
		/// adds nothing beyond the base.
		/// </summary>
		protected GalvolorMessaging(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The string "GetGetAccessTokenHandler" in the Register attribute below names this method.
		/// The runtime calls it when it binds a managed override of getAccessToken, and it builds
		/// the delegate once and then returns the cached one.
		/// </summary>
		private static Delegate GetGetAccessTokenHandler()
		{
			if (cb_getAccessToken == null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAccessToken);
			return cb_getAccessToken;
		}

		/// <summary>
		/// Runs when Java calls getAccessToken on an object backed by a managed subclass.
		/// native__this stays owned by the Java caller, hence DoNotTransfer. The managed string is
		/// converted into a new Java string reference that becomes the return value.
		/// </summary>
		private static IntPtr n_GetAccessToken(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccessToken);
		}

		public virtual unsafe string AccessToken {
			[Register("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
			get {
				// Invokes the Java method virtually, so a Java-side override runs. No arguments
				// are passed, hence null, and TransferLocalRef lets GetString free the returned
				// reference after copying it.
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAccessToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetAgentIDHandler()
		{
			if (cb_getAgentID == null)
				cb_getAgentID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAgentID);
			return cb_getAgentID;
		}

		/// <summary>
		/// Same forwarding as n_GetAccessToken, for the agent identifier getter.
		/// </summary>
		private static IntPtr n_GetAgentID(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AgentID);
		}

		public virtual unsafe string AgentID {
			[Register("getAgentID", "()Ljava/lang/String;", "GetGetAgentIDHandler")]
			get {
				// Same call-and-copy path as AccessToken, against getAgentID.
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAgentID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetApiURLHandler()
		{
			if (cb_getApiURL == null)
				cb_getApiURL = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetApiURL);
			return cb_getApiURL;
		}

		private static IntPtr n_GetApiURL(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's getApiURL call to the managed virtual ApiURL and returns a new Java
			// string.
			return JNIEnv.NewString(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ApiURL);
		}

		public virtual unsafe string ApiURL {
			[Register("getApiURL", "()Ljava/lang/String;", "GetGetApiURLHandler")]
			get {
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getApiURL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetAuthURLHandler()
		{
			if (cb_getAuthURL == null)
				cb_getAuthURL = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAuthURL);
			return cb_getAuthURL;
		}

		private static IntPtr n_GetAuthURL(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's getAuthURL call to the managed virtual AuthURL and returns a new
			// Java string.
			return JNIEnv.NewString(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AuthURL);
		}

		public virtual unsafe string AuthURL {
			[Register("getAuthURL", "()Ljava/lang/String;", "GetGetAuthURLHandler")]
			get {
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAuthURL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string BuildTimestamp {
			// The handler name is empty because a static Java method cannot be overridden, so
			// there is no callback path and no cb_ field for it.
			[Register("getBuildTimestamp", "()Ljava/lang/String;", "")]
			get {
				// StaticMethods invokes on the class itself, with no instance involved.
				return JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getBuildTimestamp.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for getBusinessUnitID, like the other
		/// Get...Handler methods.
		/// </summary>
		private static Delegate GetGetBusinessUnitIDHandler()
		{
			if (cb_getBusinessUnitID == null)
				cb_getBusinessUnitID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBusinessUnitID);
			return cb_getBusinessUnitID;
		}

		private static IntPtr n_GetBusinessUnitID(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BusinessUnitID);
		}

		/// <summary>
		/// Setter callbacks use Action rather than Func because the Java method returns void, and
		/// they take one extra IntPtr for the argument.
		/// </summary>
		private static Delegate GetSetBusinessUnitID_Ljava_lang_String_Handler()
		{
			if (cb_setBusinessUnitID_Ljava_lang_String_ == null)
				cb_setBusinessUnitID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBusinessUnitID_Ljava_lang_String_);
			return cb_setBusinessUnitID_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, so neither is transferred. GetString
		/// copies the Java string into a managed one before the managed setter runs, which a
		/// subclass may override.
		/// </summary>
		private static void n_SetBusinessUnitID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_businessUnitID)
		{
			GalvolorMessaging __this = GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string businessUnitID = JNIEnv.GetString(native_businessUnitID, JniHandleOwnership.DoNotTransfer);
			__this.BusinessUnitID = businessUnitID;
		}

		public virtual unsafe string BusinessUnitID {
			[Register("getBusinessUnitID", "()Ljava/lang/String;", "GetGetBusinessUnitIDHandler")]
			get {
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getBusinessUnitID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The getter and setter register separately, so a managed subclass can override either
			// side on its own.
			[Register("setBusinessUnitID", "(Ljava/lang/String;)V", "GetSetBusinessUnitID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					// One stackalloc slot holds the single argument, so no heap allocation happens
					// per call. The slot is only valid inside this call frame.
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setBusinessUnitID.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The local string reference is released after the Java call has returned. If
					// Java stored the string, it holds its own reference.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		private static Delegate GetGetCalltypeHandler()
		{
			if (cb_getCalltype == null)
				cb_getCalltype = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCalltype);
			return cb_getCalltype;
		}

		private static IntPtr n_GetCalltype(IntPtr jnienv, IntPtr native__this)
		{
			// Object results go back through ToLocalJniHandle, which gives Java a new local
			// reference to the peer of the managed CALLTYPE value.
			return JNIEnv.ToLocalJniHandle(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Calltype);
		}

		private static Delegate GetSetCalltype_Lcom_normenex_chat_GalvolorMessaging_CALLTYPE_Handler()
		{
			if (cb_setCalltype_Lcom_normenex_chat_GalvolorMessaging_CALLTYPE_ == null)
				cb_setCalltype_Lcom_normenex_chat_GalvolorMessaging_CALLTYPE_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCalltype_Lcom_normenex_chat_GalvolorMessaging_CALLTYPE_);
			return cb_setCalltype_Lcom_normenex_chat_GalvolorMessaging_CALLTYPE_;
		}

		private static void n_SetCalltype_Lcom_normenex_chat_GalvolorMessaging_CALLTYPE_(IntPtr jnienv, IntPtr native__this, IntPtr native_calltype)
		{
			GalvolorMessaging __this = GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java CALLTYPE object in its managed peer without taking ownership
			// of the caller's reference.
			GalvolorMessaging.CALLTYPE calltype = GetObject<GalvolorMessaging.CALLTYPE>(native_calltype, JniHandleOwnership.DoNotTransfer);
			__this.Calltype = calltype;
		}

		public virtual unsafe GalvolorMessaging.CALLTYPE Calltype {
			[Register("getCalltype", "()Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;", "GetGetCalltypeHandler")]
			get {
				// Getting the same Java object twice can yield the same managed wrapper, because
				// GetObject resolves peers by handle.
				return GetObject<GalvolorMessaging.CALLTYPE>(_members.InstanceMethods.InvokeVirtualObjectMethod("getCalltype.()Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setCalltype", "(Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;)V", "GetSetCalltype_Lcom_normenex_chat_GalvolorMessaging_CALLTYPE_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// A null value is passed to Java as a null reference. Otherwise the wrapper's
					// existing handle is passed as is, with no new reference created, so nothing
					// needs deleting afterwards.
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setCalltype.(Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;)V", this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so
					// collection cannot release its handle while Java is still using it.
					GC.KeepAlive(value);
				}
			}
		}

		private static Delegate GetGetClientWebViewHandler()
		{
			if (cb_getClientWebView == null)
				cb_getClientWebView = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetClientWebView);
			return cb_getClientWebView;
		}

		private static IntPtr n_GetClientWebView(IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed ClientWebView's Java peer to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClientWebView);
		}

		public virtual unsafe WebView ClientWebView {
			[Register("getClientWebView", "()Landroid/webkit/WebView;", "GetGetClientWebViewHandler")]
			get {
				// Java returns a WebView reference, and GetObject maps it to an existing managed
				// peer or creates one.
				return GetObject<WebView>(_members.InstanceMethods.InvokeVirtualObjectMethod("getClientWebView.()Landroid/webkit/WebView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetCloseChatServiceHandler()
		{
			if (cb_getCloseChatService == null)
				cb_getCloseChatService = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCloseChatService);
			return cb_getCloseChatService;
		}

		private static IntPtr n_GetCloseChatService(IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed CloseChatService value's Java peer to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CloseChatService);
		}

		public virtual unsafe ClientMessage CloseChatService {
			[Register("getCloseChatService", "()Lcom/normenex/chat/interfaces/ClientMessage;", "GetGetCloseChatServiceHandler")]
			get {
				// The result is typed as the ClientMessage interface, so GetObject produces a
				// wrapper that exposes only that interface's members.
				return GetObject<ClientMessage>(_members.InstanceMethods.InvokeVirtualObjectMethod("getCloseChatService.()Lcom/normenex/chat/interfaces/ClientMessage;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetContextHandler()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetContext);
			return cb_getContext;
		}

		private static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Context value's Java peer to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Context);
		}

		public virtual unsafe Android.Content.Context Context {
			[Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// The Context comes from the Java object's own getContext method, so each read
				// crosses into Java rather than reading a cached managed value.
				return GetObject<Android.Content.Context>(_members.InstanceMethods.InvokeVirtualObjectMethod("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetCustomerIDHandler()
		{
			if (cb_getCustomerID == null)
				cb_getCustomerID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCustomerID);
			return cb_getCustomerID;
		}

		/// <summary>
		/// Converts the managed CustomerID value into a new Java string for the Java caller.
		/// </summary>
		private static IntPtr n_GetCustomerID(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustomerID);
		}

		private static Delegate GetSetCustomerID_Ljava_lang_String_Handler()
		{
			if (cb_setCustomerID_Ljava_lang_String_ == null)
				cb_setCustomerID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCustomerID_Ljava_lang_String_);
			return cb_setCustomerID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java customer ID argument into a managed string and then assigns it through
		/// the virtual managed setter.
		/// </summary>
		private static void n_SetCustomerID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_customerID)
		{
			GalvolorMessaging __this = GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customerID = JNIEnv.GetString(native_customerID, JniHandleOwnership.DoNotTransfer);
			__this.CustomerID = customerID;
		}

		public virtual unsafe string CustomerID {
			[Register("getCustomerID", "()Ljava/lang/String;", "GetGetCustomerIDHandler")]
			get {
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCustomerID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setCustomerID", "(Ljava/lang/String;)V", "GetSetCustomerID_Ljava_lang_String_Handler")]
			set {
				// Same pattern as the BusinessUnitID setter: create a local string reference, pass
				// it in one stack slot, and delete it in finally.
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setCustomerID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		private static Delegate GetGetCustomerNameHandler()
		{
			if (cb_getCustomerName == null)
				cb_getCustomerName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCustomerName);
			return cb_getCustomerName;
		}

		/// <summary>
		/// Converts the managed CustomerName value into a new Java string for the Java caller.
		/// </summary>
		private static IntPtr n_GetCustomerName(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustomerName);
		}

		private static Delegate GetSetCustomerName_Ljava_lang_String_Handler()
		{
			if (cb_setCustomerName_Ljava_lang_String_ == null)
				cb_setCustomerName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCustomerName_Ljava_lang_String_);
			return cb_setCustomerName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java parameter here is named name, not customerName. The string is copied with
		/// DoNotTransfer because the Java caller keeps ownership of the reference.
		/// </summary>
		private static void n_SetCustomerName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			GalvolorMessaging __this = GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
			__this.CustomerName = name;
		}
	}
}
