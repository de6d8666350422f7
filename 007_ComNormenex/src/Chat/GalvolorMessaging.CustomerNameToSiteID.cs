/*
 * Exposes the getters and setters of a Java messaging object as .NET properties on a partial
 * wrapper class, crossing JNI in both directions. Each property accessor packs its argument into a
 * JNI value, calls the Java method named by a "name.signature" string through _members, and turns
 * the returned handle back into a managed string, dictionary or wrapper. For instance properties,
 * a static connector lazily builds and caches a delegate to an n_ callback. The runtime uses that
 * callback when a .NET subclass overrides the property: it resolves the Java this handle to its
 * wrapper and forwards to the managed accessor. The two static properties call Java static methods
 * and register no callback.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat
{
	public partial class GalvolorMessaging : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Wraps Java getCustomerName and setCustomerName. The property is virtual so a managed
		/// subclass can override either accessor, and Java-side calls then reach the override
		/// through the connector named in the Register attribute.
		/// </summary>
		public virtual unsafe string CustomerName {
			[Register ("getCustomerName", "()Ljava/lang/String;", "GetGetCustomerNameHandler")]
			get {
				// The Java call hands back a local reference. GetString copies its characters into
				// a new .NET string, and TransferLocalRef releases that reference, so repeated
				// reads do not pile up local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomerName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerName", "(Ljava/lang/String;)V", "GetSetCustomerName_Ljava_lang_String_Handler")]
			set {
				// NewString creates a fresh Java string as a local reference owned by this setter.
				// The finally block below deletes it even if the Java call throws.
				IntPtr native_customerName = JNIEnv.NewString (value);
				try {
					// The signature (Ljava/lang/String;)V has exactly one parameter, so one
					// argument slot is allocated. stackalloc keeps the buffer off the heap and is
					// why the property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_customerName);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCustomerName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// This releases only this frame's handle. If the Java setter kept the string
					// in a field, Java holds its own reference and the value stays alive.
					JNIEnv.DeleteLocalRef (native_customerName);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector's name matches the third Register argument on the EngagementID getter. It
		/// builds the delegate on first request and returns the cached one afterwards. The cast to
		/// _JniMarshal_PP_L fixes the native shape: env and this pointers in, one reference out,
		/// matching ()Ljava/lang/String;.
		/// </summary>
		static Delegate GetGetEngagementIDHandler ()
		{
			// There is no lock around this check. Two threads racing here can each create a
			// delegate, and the last write is kept, but both wrap the same callback.
			if (cb_getEngagementID == null)
				cb_getEngagementID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagementID);
			return cb_getEngagementID;
		}

		/// <summary>
		/// Runs when Java calls getEngagementID on an object whose .NET type overrides
		/// EngagementID. The managed getter result is marshalled back to Java as a string.
		/// </summary>
		static IntPtr n_GetEngagementID (IntPtr jnienv, IntPtr native__this)
		{
			// The this handle belongs to the JNI call frame, so DoNotTransfer leaves its ownership
			// there. The lookup returns the managed peer that the override lives on.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string goes back to Java as a local reference in this native frame. The
			// JVM releases it when the frame returns, so no delete appears here.
			return JNIEnv.NewString (__this.EngagementID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector. _JniMarshal_PPL_V stands for env, this, one reference argument and a
		/// void return, the native form of (Ljava/lang/String;)V.
		/// </summary>
		static Delegate GetSetEngagementID_Ljava_lang_String_Handler ()
		{
			if (cb_setEngagementID_Ljava_lang_String_ == null)
				cb_setEngagementID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngagementID_Ljava_lang_String_);
			return cb_setEngagementID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for setEngagementID. It converts the Java argument and assigns it
		/// through the property, so a managed override of the setter runs.
		/// </summary>
		static void n_SetEngagementID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagementID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is owned by the Java caller, hence DoNotTransfer. GetString only
			// copies the characters and leaves the reference for the JVM to free.
			var engagementID = JNIEnv.GetString (native_engagementID, JniHandleOwnership.DoNotTransfer);
			__this.EngagementID = engagementID;
		}
#pragma warning restore 0169

		public virtual unsafe string EngagementID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getEngagementID' and count(parameter)=0]"
			[Register ("getEngagementID", "()Ljava/lang/String;", "GetGetEngagementIDHandler")]
			get {
				// Same pattern as the other string getters: the virtual Java call is made by name
				// and signature, then the result is copied and the local reference released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEngagementID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='setEngagementID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEngagementID", "(Ljava/lang/String;)V", "GetSetEngagementID_Ljava_lang_String_Handler")]
			set {
				// A local Java string is created for the call and freed in finally, whatever the
				// Java setter does with it.
				IntPtr native_engagementID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_engagementID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEngagementID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_engagementID);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for FcmToken, cached in cb_getFcmToken after the first lookup.
		/// </summary>
		static Delegate GetGetFcmTokenHandler ()
		{
			if (cb_getFcmToken == null)
				cb_getFcmToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFcmToken);
			return cb_getFcmToken;
		}

		/// <summary>
		/// Callback that returns the managed FcmToken value to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetFcmToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FcmToken);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for FcmToken. The delegate shape follows the one-String-argument, void
		/// signature.
		/// </summary>
		static Delegate GetSetFcmToken_Ljava_lang_String_Handler ()
		{
			if (cb_setFcmToken_Ljava_lang_String_ == null)
				cb_setFcmToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFcmToken_Ljava_lang_String_);
			return cb_setFcmToken_Ljava_lang_String_;
		}

		static void n_SetFcmToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fcmToken)
		{
			// The Java receiver and the incoming string both use DoNotTransfer, because the
			// calling JNI frame owns those references.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fcmToken = JNIEnv.GetString (native_fcmToken, JniHandleOwnership.DoNotTransfer);
			__this.FcmToken = fcmToken;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string property over Java getFcmToken and setFcmToken. Both accessors cross
		/// JNI on every access and nothing is cached on the .NET side.
		/// </summary>
		public virtual unsafe string FcmToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getFcmToken' and count(parameter)=0]"
			[Register ("getFcmToken", "()Ljava/lang/String;", "GetGetFcmTokenHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFcmToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='setFcmToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFcmToken", "(Ljava/lang/String;)V", "GetSetFcmToken_Ljava_lang_String_Handler")]
			set {
				// The local reference made here lives only for the duration of the Java call and
				// is deleted in finally.
				IntPtr native_fcmToken = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_fcmToken);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFcmToken.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_fcmToken);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// FileUploadURL has only a getter, so there is a get connector but no set connector.
		/// </summary>
		static Delegate GetGetFileUploadURLHandler ()
		{
			if (cb_getFileUploadURL == null)
				cb_getFileUploadURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileUploadURL);
			return cb_getFileUploadURL;
		}

		/// <summary>
		/// Returns the managed FileUploadURL result to Java as a new local string.
		/// </summary>
		static IntPtr n_GetFileUploadURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FileUploadURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over getFileUploadURL. No setter is registered, so .NET code cannot
		/// assign this value through the binding.
		/// </summary>
		public virtual unsafe string FileUploadURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getFileUploadURL' and count(parameter)=0]"
			[Register ("getFileUploadURL", "()Ljava/lang/String;", "GetGetFileUploadURLHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFileUploadURL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for GroupID, created once and reused.
		/// </summary>
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupID);
			return cb_getGroupID;
		}

		/// <summary>
		/// Callback for Java calls to getGroupID on an overriding managed subclass.
		/// </summary>
		static IntPtr n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for GroupID, matching signature (Ljava/lang/String;)V.
		/// </summary>
		static Delegate GetSetGroupID_Ljava_lang_String_Handler ()
		{
			if (cb_setGroupID_Ljava_lang_String_ == null)
				cb_setGroupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupID_Ljava_lang_String_);
			return cb_setGroupID_Ljava_lang_String_;
		}

		static void n_SetGroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID)
		{
			// Resolves the Java receiver, copies the incoming string, then assigns it so any
			// managed setter override runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			__this.GroupID = groupID;
		}
#pragma warning restore 0169

		public virtual unsafe string GroupID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getGroupID' and count(parameter)=0]"
			[Register ("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler")]
			get {
				// Copies the Java result into a .NET string and releases the local reference in
				// one step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='setGroupID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupID", "(Ljava/lang/String;)V", "GetSetGroupID_Ljava_lang_String_Handler")]
			set {
				// Converts the managed value to a local Java string, which finally deletes after
				// the call.
				IntPtr native_groupID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupID);
				}
			}
		}

		/// <summary>
		/// Static property over Java getInstance. The empty connector string means no callback is
		/// registered, since a static member cannot be overridden.
		/// </summary>
		public static unsafe global::Com.Normenex.Chat.GalvolorMessaging? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/normenex/chat/GalvolorMessaging;", "")]
			get {
				// This uses the static method table, so no instance is passed. GetObject turns the
				// returned local reference into a managed wrapper and releases the reference. A
				// null Java result yields a null wrapper, hence the nullable type.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/normenex/chat/GalvolorMessaging;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for MessageAPIInstance. It is read-only, so there is no setter
		/// connector.
		/// </summary>
		static Delegate GetGetMessageAPIInstanceHandler ()
		{
			if (cb_getMessageAPIInstance == null)
				cb_getMessageAPIInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageAPIInstance);
			return cb_getMessageAPIInstance;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides MessageAPIInstance. It returns a Java
		/// handle for the managed result.
		/// </summary>
		static IntPtr n_GetMessageAPIInstance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the peer of the returned
			// object, or a null handle when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.MessageAPIInstance);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Normenex.Chat.GetMessageAPI? MessageAPIInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getMessageAPIInstance' and count(parameter)=0]"
			[Register ("getMessageAPIInstance", "()Lcom/normenex/chat/GetMessageAPI;", "GetGetMessageAPIInstanceHandler")]
			get {
				// The Java result is typed com/normenex/chat/GetMessageAPI in the signature and is
				// wrapped as the matching .NET type. The local reference is consumed by
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GetMessageAPI> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessageAPIInstance.()Lcom/normenex/chat/GetMessageAPI;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for MessageOnMinimizedListner. It uses the same delegate shape as every
		/// other no-argument getter here.
		/// </summary>
		static Delegate GetGetMessageOnMinimizedListnerHandler ()
		{
			if (cb_getMessageOnMinimizedListner == null)
				cb_getMessageOnMinimizedListner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageOnMinimizedListner);
			return cb_getMessageOnMinimizedListner;
		}

		/// <summary>
		/// Returns the listener from a managed override to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMessageOnMinimizedListner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageOnMinimizedListner);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java return type is an interface, so GetObject produces an interface wrapper over
		/// whatever Java object implements it.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Listener.IOnSuccessListener? MessageOnMinimizedListner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getMessageOnMinimizedListner' and count(parameter)=0]"
			[Register ("getMessageOnMinimizedListner", "()Lcom/normenex/Listener/OnSuccessListener;", "GetGetMessageOnMinimizedListnerHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessageOnMinimizedListner.()Lcom/normenex/Listener/OnSuccessListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for MessagingInstance, cached in cb_getMessagingInstance.
		/// </summary>
		static Delegate GetGetMessagingInstanceHandler ()
		{
			if (cb_getMessagingInstance == null)
				cb_getMessagingInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessagingInstance);
			return cb_getMessagingInstance;
		}

		/// <summary>
		/// Callback for overriding subclasses. It converts the managed MessagingAPI back to its
		/// Java handle.
		/// </summary>
		static IntPtr n_GetMessagingInstance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessagingInstance);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Normenex.Chat.MessagingAPI? MessagingInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getMessagingInstance' and count(parameter)=0]"
			[Register ("getMessagingInstance", "()Lcom/normenex/chat/MessagingAPI;", "GetGetMessagingInstanceHandler")]
			get {
				// Wraps the Java result as MessagingAPI and releases the local reference. A null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessagingInstance.()Lcom/normenex/chat/MessagingAPI;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for NinaVars. The map is read-only through this binding.
		/// </summary>
		static Delegate GetGetNinaVarsHandler ()
		{
			if (cb_getNinaVars == null)
				cb_getNinaVars = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNinaVars);
			return cb_getNinaVars;
		}

		/// <summary>
		/// Callback path for a managed override of NinaVars, returning its dictionary to Java.
		/// </summary>
		static IntPtr n_GetNinaVars (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle gives Java a map handle for the dictionary. A plain
			// .NET dictionary is copied into a new Java map, so Java sees a snapshot of it, not a
			// live view.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.NinaVars);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method declares HashMap, but the binding exposes only the
		/// IDictionary&lt;string, string&gt; interface.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? NinaVars {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getNinaVars' and count(parameter)=0]"
			[Register ("getNinaVars", "()Ljava/util/HashMap;", "GetGetNinaVarsHandler")]
			get {
				// FromJniHandle wraps the returned Java map instead of copying it. Each lookup on
				// the result therefore goes back through JNI to that map.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNinaVars.()Ljava/util/HashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for NinaVarsObject.
		/// </summary>
		static Delegate GetGetNinaVarsObjectHandler ()
		{
			if (cb_getNinaVarsObject == null)
				cb_getNinaVarsObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNinaVarsObject);
			return cb_getNinaVarsObject;
		}

		/// <summary>
		/// Returns the managed JSONObject from an override to Java as a local reference.
		/// </summary>
		static IntPtr n_GetNinaVarsObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NinaVarsObject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same data family as NinaVars, but returned as an org.json JSONObject wrapper instead of
		/// a dictionary.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject? NinaVarsObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getNinaVarsObject' and count(parameter)=0]"
			[Register ("getNinaVarsObject", "()Lorg/json/JSONObject;", "GetGetNinaVarsObjectHandler")]
			get {
				// GetObject wraps the JSONObject handle and consumes the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNinaVarsObject.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for NormenexMessagingActivity.
		/// </summary>
		static Delegate GetGetNormenexMessagingActivityHandler ()
		{
			if (cb_getNormenexMessagingActivity == null)
				cb_getNormenexMessagingActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNormenexMessagingActivity);
			return cb_getNormenexMessagingActivity;
		}

		/// <summary>
		/// Callback that returns the Activity supplied by a managed override to Java.
		/// </summary>
		static IntPtr n_GetNormenexMessagingActivity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NormenexMessagingActivity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only access to an Android Activity held on the Java side. Null is possible if Java
		/// returns none.
		/// </summary>
		public virtual unsafe global::Android.App.Activity? NormenexMessagingActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getNormenexMessagingActivity' and count(parameter)=0]"
			[Register ("getNormenexMessagingActivity", "()Landroid/app/Activity;", "GetGetNormenexMessagingActivityHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNormenexMessagingActivity.()Landroid/app/Activity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for ProfileManager.
		/// </summary>
		static Delegate GetGetProfileManagerHandler ()
		{
			if (cb_getProfileManager == null)
				cb_getProfileManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfileManager);
			return cb_getProfileManager;
		}

		/// <summary>
		/// Callback for a managed override of ProfileManager, returning its Java peer handle.
		/// </summary>
		static IntPtr n_GetProfileManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProfileManager);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Normenex.Profile.ProfileManager? ProfileManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getProfileManager' and count(parameter)=0]"
			[Register ("getProfileManager", "()Lcom/normenex/profile/ProfileManager;", "GetGetProfileManagerHandler")]
			get {
				// Wraps the returned Java ProfileManager object and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProfileManager.()Lcom/normenex/profile/ProfileManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static, read-only string from Java getQAVersion. Like Instance, it has no connector.
		/// </summary>
		public static unsafe string? QAVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getQAVersion' and count(parameter)=0]"
			[Register ("getQAVersion", "()Ljava/lang/String;", "")]
			get {
				// No instance is passed because the call goes through the static method table. The
				// nullable string covers a null Java result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getQAVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for RecommendationListener.
		/// </summary>
		static Delegate GetGetRecommendationListenerHandler ()
		{
			if (cb_getRecommendationListener == null)
				cb_getRecommendationListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecommendationListener);
			return cb_getRecommendationListener;
		}

		/// <summary>
		/// Returns the listener from a managed override to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRecommendationListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecommendationListener);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector. The mangled name encodes the parameter type
		/// com/normenex/Listener/RecommendationListener, following the same pattern as the string
		/// setters.
		/// </summary>
		static Delegate GetSetRecommendationListener_Lcom_normenex_Listener_RecommendationListener_Handler ()
		{
			if (cb_setRecommendationListener_Lcom_normenex_Listener_RecommendationListener_ == null)
				cb_setRecommendationListener_Lcom_normenex_Listener_RecommendationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRecommendationListener_Lcom_normenex_Listener_RecommendationListener_);
			return cb_setRecommendationListener_Lcom_normenex_Listener_RecommendationListener_;
		}

		/// <summary>
		/// Java-to-.NET setter path. Both handles are borrowed from the Java caller.
		/// </summary>
		static void n_SetRecommendationListener_Lcom_normenex_Listener_RecommendationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is wrapped as the managed interface without taking ownership
			// of the handle. A Java null arrives as null.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IRecommendationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RecommendationListener = listener;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write listener property. Unlike the string properties, the setter passes an
		/// existing Java handle instead of creating a new one.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Listener.IRecommendationListener? RecommendationListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getRecommendationListener' and count(parameter)=0]"
			[Register ("getRecommendationListener", "()Lcom/normenex/Listener/RecommendationListener;", "GetGetRecommendationListenerHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IRecommendationListener> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRecommendationListener.()Lcom/normenex/Listener/RecommendationListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='setRecommendationListener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.RecommendationListener']]"
			[Register ("setRecommendationListener", "(Lcom/normenex/Listener/RecommendationListener;)V", "GetSetRecommendationListener_Lcom_normenex_Listener_RecommendationListener_Handler")]
			set {
				// No new local reference is created in this setter, so finally has nothing to
				// delete, only a lifetime guard.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a null Java reference. A non-null value must derive
					// from Java.Lang.Object to have a handle; otherwise the cast throws
					// InvalidCastException before Java is called.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRecommendationListener.(Lcom/normenex/Listener/RecommendationListener;)V", this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle cannot be collected while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for Resources, whose values are arbitrary Java objects.
		/// </summary>
		static Delegate GetGetResourcesHandler ()
		{
			if (cb_getResources == null)
				cb_getResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResources);
			return cb_getResources;
		}

		/// <summary>
		/// Returns a managed override's Resources dictionary to Java as a Map handle.
		/// </summary>
		static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Resources);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for Resources. The mangled name records the java.util.Map parameter.
		/// </summary>
		static Delegate GetSetResources_Ljava_util_Map_Handler ()
		{
			if (cb_setResources_Ljava_util_Map_ == null)
				cb_setResources_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResources_Ljava_util_Map_);
			return cb_setResources_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-.NET setter for Resources. It wraps the incoming map and assigns it through the
		/// property.
		/// </summary>
		static void n_SetResources_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resources)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's map reference alone. The resulting dictionary
			// wraps that Java map rather than copying its entries.
			var resources = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_resources, JniHandleOwnership.DoNotTransfer);
			__this.Resources = resources;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? Resources {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getResources' and count(parameter)=0]"
			[Register ("getResources", "()Ljava/util/Map;", "GetGetResourcesHandler")]
			get {
				// The Java return is declared as Map, and FromJniHandle wraps it without copying.
				// A null Java map gives a null dictionary.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResources.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='setResources' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;']]"
			[Register ("setResources", "(Ljava/util/Map;)V", "GetSetResources_Ljava_util_Map_Handler")]
			set {
				// The dictionary is converted to a Java map local reference; a plain .NET
				// dictionary is first copied into a new Java map. That reference must be freed
				// after the call.
				IntPtr native_resources = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_resources);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setResources.(Ljava/util/Map;)V", this, __args);
				} finally {
					// Deletes the local map reference created above. If Java kept the map, its own
					// reference keeps it alive.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_resources);
					// Keeps value reachable through the call, in case its own Java handle is the
					// one passed in.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for SSVPUrl. This property is read-only.
		/// </summary>
		static Delegate GetGetSSVPUrlHandler ()
		{
			if (cb_getSSVPUrl == null)
				cb_getSSVPUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSSVPUrl);
			return cb_getSSVPUrl;
		}

		/// <summary>
		/// Returns a managed override's SSVPUrl to Java as a new local string.
		/// </summary>
		static IntPtr n_GetSSVPUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SSVPUrl);
		}
#pragma warning restore 0169

		public virtual unsafe string SSVPUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getSSVPUrl' and count(parameter)=0]"
			[Register ("getSSVPUrl", "()Ljava/lang/String;", "GetGetSSVPUrlHandler")]
			get {
				// Copies the Java string into .NET and consumes the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSSVPUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for SiteID.
		/// </summary>
		static Delegate GetGetSiteIDHandler ()
		{
			if (cb_getSiteID == null)
				cb_getSiteID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSiteID);
			return cb_getSiteID;
		}

		/// <summary>
		/// Callback returning the managed SiteID to Java.
		/// </summary>
		static IntPtr n_GetSiteID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SiteID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for SiteID, with the same delegate shape as the other one-string
		/// setters.
		/// </summary>
		static Delegate GetSetSiteID_Ljava_lang_String_Handler ()
		{
			if (cb_setSiteID_Ljava_lang_String_ == null)
				cb_setSiteID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSiteID_Ljava_lang_String_);
			return cb_setSiteID_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java receiver and the incoming siteID, then assigns the value through the
		/// property.
		/// </summary>
		static void n_SetSiteID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var siteID = JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer);
			__this.SiteID = siteID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string property over Java getSiteID and setSiteID.
		/// </summary>
		public virtual unsafe string SiteID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='getSiteID' and count(parameter)=0]"
			[Register ("getSiteID", "()Ljava/lang/String;", "GetGetSiteIDHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSiteID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='setSiteID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSiteID", "(Ljava/lang/String;)V", "GetSetSiteID_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string argument. It is deleted in finally once setSiteID
				// returns or throws.
				IntPtr native_siteID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_siteID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSiteID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_siteID);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for SurveyURL, using the same lazy, cached delegate pattern.
		/// </summary>
		static Delegate GetGetSurveyURLHandler ()
		{
			if (cb_getSurveyURL == null)
				cb_getSurveyURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSurveyURL);
			return cb_getSurveyURL;
		}

		/// <summary>
		/// Callback returning the managed SurveyURL to Java as a new local string.
		/// </summary>
		static IntPtr n_GetSurveyURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SurveyURL);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for SurveyURL. The delegate wraps n_SetSurveyURL_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetSurveyURL_Ljava_lang_String_Handler ()
		{
			if (cb_setSurveyURL_Ljava_lang_String_ == null)
				cb_setSurveyURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSurveyURL_Ljava_lang_String_);
			return cb_setSurveyURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for setSurveyURL. The parameter here is named url rather than after
		/// the property.
		/// </summary>
		static void n_SetSurveyURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied string through the SurveyURL setter, so any managed override
			// runs.
			__this.SurveyURL = url;
		}
#pragma warning restore 0169
	}
}
