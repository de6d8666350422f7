/*
 * Wraps a Java object so managed code can read and write its parts. Each property getter and
 * setter, and SetAdditionalProperty, forwards to the matching Java method through the shared
 * static _members table, converting strings, lists, maps and peer objects across JNI. Calls from
 * Java reach managed overrides by the reverse path: each Get...Handler lazily builds and caches a
 * delegate over an n_ method, which finds the managed peer for the Java this pointer, converts the
 * arguments and calls the virtual member. Results from Java are wrapped with TransferLocalRef so
 * the wrapper owns the local reference, while arguments arriving from Java use DoNotTransfer
 * because the calling frame still owns them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Normenex.Profile.Profilepojo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']"
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/Profile", DoNotGenerateAcw=true)]
	public class Profile : global::Java.Lang.Object
	{
		/// <summary>
		/// Static JNI handle of the Java class, read from the shared _members table; it is the same
		/// value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the per-class member table, so its method lookups
		/// resolve against this class's Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the Java.Lang.Object base; paired with
		/// ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is typeof(Profile), as passed to _members, so a subclass instance still
		/// reports Profile here rather than its own runtime type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists, as the GetObject&lt;Profile&gt;
		/// calls in the n_ callbacks do; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/constructor[@name='Profile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already bound to this peer, for instance because Java itself
			// constructed the object, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates a Java object of the class mapped to
				// this.GetType(), so a managed subclass gets its own Java type; SetHandle takes
				// ownership of the returned local reference.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above, after
				// SetHandle has bound it to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAdditionalProperties callback; null until the
		/// handler below first runs.
		/// </summary>
		static Delegate cb_getAdditionalProperties;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AdditionalProperties; builds
		/// the delegate once through JNINativeWrapper.CreateDelegate and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		/// <summary>
		/// Runs when Java calls getAdditionalProperties on an object whose managed class overrides
		/// the property: finds the managed peer for native__this and returns its dictionary to
		/// Java.
		/// </summary>
		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference for the managed dictionary as the
			// native method's return value.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on the managed side; entries are added through SetAdditionalProperty.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> AdditionalProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/method[@name='getAdditionalProperties' and count(parameter)=0]"
			[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
		
				// The lookup id joins the Java method name and its JNI signature, so either one
				// changing must be matched here and in the Register attribute above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the dictionary wrapper own the local reference returned
				// by the call, so no separate DeleteLocalRef is needed.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConversionsContainer;
#pragma warning disable 0169
		static Delegate GetGetConversionsContainerHandler ()
		{
			if (cb_getConversionsContainer == null)
				cb_getConversionsContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversionsContainer);
			return cb_getConversionsContainer;
		}

		/// <summary>
		/// Java-to-managed counterpart of getConversionsContainer for managed overrides;
		/// JNIEnv.ToLocalJniHandle returns a new local reference to the peer's Java object, or zero
		/// when the property is null.
		/// </summary>
		static IntPtr n_GetConversionsContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConversionsContainer);
		}
#pragma warning restore 0169

		static Delegate cb_setConversionsContainer_Lcom_normenex_profile_profilepojo_ConversionsContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the setter's delegate in the same lazy way as the getter handlers.
		/// </summary>
		static Delegate GetSetConversionsContainer_Lcom_normenex_profile_profilepojo_ConversionsContainer_Handler ()
		{
			if (cb_setConversionsContainer_Lcom_normenex_profile_profilepojo_ConversionsContainer_ == null)
				cb_setConversionsContainer_Lcom_normenex_profile_profilepojo_ConversionsContainer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConversionsContainer_Lcom_normenex_profile_profilepojo_ConversionsContainer_);
			return cb_setConversionsContainer_Lcom_normenex_profile_profilepojo_ConversionsContainer_;
		}

		static void n_SetConversionsContainer_Lcom_normenex_profile_profilepojo_ConversionsContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversionsContainer)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming container is wrapped with DoNotTransfer because the calling Java frame
			// owns that reference; a zero handle gives a null container.
			global::Com.Normenex.Profile.Profilepojo.ConversionsContainer conversionsContainer = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.ConversionsContainer> (native_conversionsContainer, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property reaches the managed override.
			__this.ConversionsContainer = conversionsContainer;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.ConversionsContainer ConversionsContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/method[@name='getConversionsContainer' and count(parameter)=0]"
			[Register ("getConversionsContainer", "()Lcom/normenex/profile/profilepojo/ConversionsContainer;", "GetGetConversionsContainerHandler")]
			get {
				const string __id = "getConversionsContainer.()Lcom/normenex/profile/profilepojo/ConversionsContainer;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Looks up or creates a ConversionsContainer peer for the result, which takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.ConversionsContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConversionsContainer", "(Lcom/normenex/profile/profilepojo/ConversionsContainer;)V", "GetSetConversionsContainer_Lcom_normenex_profile_profilepojo_ConversionsContainer_Handler")]
			set {
				const string __id = "setConversionsContainer.(Lcom/normenex/profile/profilepojo/ConversionsContainer;)V";
		
				// One JNI argument slot on the stack, so there is no heap allocation and nothing
				// to free.
				var __args = stackalloc JniArgumentValue [1];
				// A null container is passed as a zero handle, which Java receives as null;
				// otherwise the peer's own handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed peer reachable until the Java call has returned, so its
					// handle is not released while Java still uses it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getEngagementsContainer;
#pragma warning disable 0169
		static Delegate GetGetEngagementsContainerHandler ()
		{
			if (cb_getEngagementsContainer == null)
				cb_getEngagementsContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagementsContainer);
			return cb_getEngagementsContainer;
		}

		static IntPtr n_GetEngagementsContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the ConversionsContainer callback, for the engagements container.
			return JNIEnv.ToLocalJniHandle (__this.EngagementsContainer);
		}
#pragma warning restore 0169

		static Delegate cb_setEngagementsContainer_Lcom_normenex_profile_profilepojo_EngagementsContainer_;
#pragma warning disable 0169
		static Delegate GetSetEngagementsContainer_Lcom_normenex_profile_profilepojo_EngagementsContainer_Handler ()
		{
			if (cb_setEngagementsContainer_Lcom_normenex_profile_profilepojo_EngagementsContainer_ == null)
				cb_setEngagementsContainer_Lcom_normenex_profile_profilepojo_EngagementsContainer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngagementsContainer_Lcom_normenex_profile_profilepojo_EngagementsContainer_);
			return cb_setEngagementsContainer_Lcom_normenex_profile_profilepojo_EngagementsContainer_;
		}

		static void n_SetEngagementsContainer_Lcom_normenex_profile_profilepojo_EngagementsContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagementsContainer)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Profile.Profilepojo.EngagementsContainer engagementsContainer = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementsContainer> (native_engagementsContainer, JniHandleOwnership.DoNotTransfer);
			__this.EngagementsContainer = engagementsContainer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as ConversionsContainer, with EngagementsContainer as the Java
		/// type in both signatures.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.EngagementsContainer EngagementsContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/method[@name='getEngagementsContainer' and count(parameter)=0]"
			[Register ("getEngagementsContainer", "()Lcom/normenex/profile/profilepojo/EngagementsContainer;", "GetGetEngagementsContainerHandler")]
			get {
				const string __id = "getEngagementsContainer.()Lcom/normenex/profile/profilepojo/EngagementsContainer;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementsContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEngagementsContainer", "(Lcom/normenex/profile/profilepojo/EngagementsContainer;)V", "GetSetEngagementsContainer_Lcom_normenex_profile_profilepojo_EngagementsContainer_Handler")]
			set {
				const string __id = "setEngagementsContainer.(Lcom/normenex/profile/profilepojo/EngagementsContainer;)V";
		
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getGenInfo;
#pragma warning disable 0169
		static Delegate GetGetGenInfoHandler ()
		{
			if (cb_getGenInfo == null)
				cb_getGenInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGenInfo);
			return cb_getGenInfo;
		}

		static IntPtr n_GetGenInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setGenInfo_Lcom_normenex_profile_profilepojo_GenInfo_;
#pragma warning disable 0169
		static Delegate GetSetGenInfo_Lcom_normenex_profile_profilepojo_GenInfo_Handler ()
		{
			if (cb_setGenInfo_Lcom_normenex_profile_profilepojo_GenInfo_ == null)
				cb_setGenInfo_Lcom_normenex_profile_profilepojo_GenInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGenInfo_Lcom_normenex_profile_profilepojo_GenInfo_);
			return cb_setGenInfo_Lcom_normenex_profile_profilepojo_GenInfo_;
		}

		static void n_SetGenInfo_Lcom_normenex_profile_profilepojo_GenInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_genInfo)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Profile.Profilepojo.GenInfo genInfo = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (native_genInfo, JniHandleOwnership.DoNotTransfer);
			__this.GenInfo = genInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern again for GenInfo; assigning null passes a Java null, as in the container
		/// setters.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.GenInfo GenInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/method[@name='getGenInfo' and count(parameter)=0]"
			[Register ("getGenInfo", "()Lcom/normenex/profile/profilepojo/GenInfo;", "GetGetGenInfoHandler")]
			get {
				const string __id = "getGenInfo.()Lcom/normenex/profile/profilepojo/GenInfo;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGenInfo", "(Lcom/normenex/profile/profilepojo/GenInfo;)V", "GetSetGenInfo_Lcom_normenex_profile_profilepojo_GenInfo_Handler")]
			set {
				const string __id = "setGenInfo.(Lcom/normenex/profile/profilepojo/GenInfo;)V";
		
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getKeyObject;
#pragma warning disable 0169
		static Delegate GetGetKeyObjectHandler ()
		{
			if (cb_getKeyObject == null)
				cb_getKeyObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyObject);
			return cb_getKeyObject;
		}

		static IntPtr n_GetKeyObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference for the managed list returned by the override.
			return JavaList<string>.ToLocalJniHandle (__this.KeyObject);
		}
#pragma warning restore 0169

		static Delegate cb_setKeyObject_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetKeyObject_Ljava_util_List_Handler ()
		{
			if (cb_setKeyObject_Ljava_util_List_ == null)
				cb_setKeyObject_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyObject_Ljava_util_List_);
			return cb_setKeyObject_Ljava_util_List_;
		}

		static void n_SetKeyObject_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyObject)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List as a JavaList<string> without taking ownership,
			// since the calling Java frame still holds the reference.
			global::System.Collections.Generic.IList<string> keyObject = global::Android.Runtime.JavaList<string>.FromJniHandle (native_keyObject, JniHandleOwnership.DoNotTransfer);
			__this.KeyObject = keyObject;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<string> KeyObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/method[@name='getKeyObject' and count(parameter)=0]"
			[Register ("getKeyObject", "()Ljava/util/List;", "GetGetKeyObjectHandler")]
			get {
				const string __id = "getKeyObject.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list wrapper owns the local reference returned by getKeyObject.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setKeyObject", "(Ljava/util/List;)V", "GetSetKeyObject_Ljava_util_List_Handler")]
			set {
				const string __id = "setKeyObject.(Ljava/util/List;)V";
		
				// Unlike the peer setters, this conversion yields a local reference the setter
				// itself owns, hence the DeleteLocalRef in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases that local reference even when the Java call throws; otherwise
					// repeated assignments would pile up local references in the current JNI
					// frame.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has finished with it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getSiteID;
#pragma warning disable 0169
		static Delegate GetGetSiteIDHandler ()
		{
			if (cb_getSiteID == null)
				cb_getSiteID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSiteID);
			return cb_getSiteID;
		}

		static IntPtr n_GetSiteID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString makes a new Java string local reference from the managed value; a
			// null string becomes a zero handle, which Java sees as null.
			return JNIEnv.NewString (__this.SiteID);
		}
#pragma warning restore 0169

		static Delegate cb_setSiteID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSiteID_Ljava_lang_String_Handler ()
		{
			if (cb_setSiteID_Ljava_lang_String_ == null)
				cb_setSiteID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSiteID_Ljava_lang_String_);
			return cb_setSiteID_Ljava_lang_String_;
		}

		static void n_SetSiteID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string; DoNotTransfer leaves the reference with
			// the caller.
			string siteID = JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer);
			__this.SiteID = siteID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Strings cross as Java strings created for each call rather than as shared peers, so each
		/// getter result and setter value is converted anew.
		/// </summary>
		public virtual unsafe string SiteID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/method[@name='getSiteID' and count(parameter)=0]"
			[Register ("getSiteID", "()Ljava/lang/String;", "GetGetSiteIDHandler")]
			get {
				const string __id = "getSiteID.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the result and, with TransferLocalRef, also deletes its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSiteID", "(Ljava/lang/String;)V", "GetSetSiteID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSiteID.(Ljava/lang/String;)V";
		
				// A new Java string is created on every assignment, so the finally block must
				// delete it; no GC.KeepAlive is needed because a managed string has no Java peer.
				IntPtr native_value = JNIEnv.NewString (value);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getVisitsContainer;
#pragma warning disable 0169
		static Delegate GetGetVisitsContainerHandler ()
		{
			if (cb_getVisitsContainer == null)
				cb_getVisitsContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisitsContainer);
			return cb_getVisitsContainer;
		}

		static IntPtr n_GetVisitsContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VisitsContainer);
		}
#pragma warning restore 0169

		static Delegate cb_setVisitsContainer_Lcom_normenex_profile_profilepojo_VisitsContainer_;
#pragma warning disable 0169
		static Delegate GetSetVisitsContainer_Lcom_normenex_profile_profilepojo_VisitsContainer_Handler ()
		{
			if (cb_setVisitsContainer_Lcom_normenex_profile_profilepojo_VisitsContainer_ == null)
				cb_setVisitsContainer_Lcom_normenex_profile_profilepojo_VisitsContainer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVisitsContainer_Lcom_normenex_profile_profilepojo_VisitsContainer_);
			return cb_setVisitsContainer_Lcom_normenex_profile_profilepojo_VisitsContainer_;
		}

		static void n_SetVisitsContainer_Lcom_normenex_profile_profilepojo_VisitsContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visitsContainer)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Profile.Profilepojo.VisitsContainer visitsContainer = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitsContainer> (native_visitsContainer, JniHandleOwnership.DoNotTransfer);
			__this.VisitsContainer = visitsContainer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as the other containers, for VisitsContainer.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.VisitsContainer VisitsContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/method[@name='getVisitsContainer' and count(parameter)=0]"
			[Register ("getVisitsContainer", "()Lcom/normenex/profile/profilepojo/VisitsContainer;", "GetGetVisitsContainerHandler")]
			get {
				const string __id = "getVisitsContainer.()Lcom/normenex/profile/profilepojo/VisitsContainer;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitsContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVisitsContainer", "(Lcom/normenex/profile/profilepojo/VisitsContainer;)V", "GetSetVisitsContainer_Lcom_normenex_profile_profilepojo_VisitsContainer_Handler")]
			set {
				const string __id = "setVisitsContainer.(Lcom/normenex/profile/profilepojo/VisitsContainer;)V";
		
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls setAdditionalProperty on a managed override; converts the name to a
		/// managed string and the value to a peer, neither taking ownership, then calls the virtual
		/// method.
		/// </summary>
		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// A Java null value arrives as a zero handle and becomes a null Object.
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetAdditionalProperty (name, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Profile']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetAdditionalProperty (string name, global::Java.Lang.Object value)
		{
			const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
		
			// A null name gives a zero handle, so Java receives a null key.
			IntPtr native_name = JNIEnv.NewString (name);
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			// The value is passed by its peer's existing handle, so no reference is created for
			// it.
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only native_name is deleted, as it is the one reference this method created; the
				// value's handle stays with its peer, which GC.KeepAlive holds until here.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Static member table shared by every Profile instance and accessor; it binds the Java
		/// class name to typeof(Profile), and every Java call above is looked up through it by its
		/// id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/Profile", typeof (Profile));
	}
}
#pragma warning restore 1591
