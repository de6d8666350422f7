/*
 * Exposes a Java event object to .NET as properties. Each property reaches its Java getter or
 * setter through the shared `_members` table. Three properties carry string-to-string maps, three
 * carry strings and one carries a boxed Java Boolean. The static `n_` callbacks handle the
 * opposite direction: Java calls them, they find the managed peer and read or write the same
 * property. Because the properties are virtual, a managed override is the code that runs in that
 * case. Every local JNI reference created to pass a value is deleted once the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Object = Java.Lang.Object;
using Com.Normenex.Richengine.Event;

namespace Com.Normenex.Richengine.Event {

	/// <summary>
	/// <para>Corresponds to the Java class <c>com.normenex.richengine.event.EngageEvent</c>.</para>
	/// </summary>
	[Register ("com/normenex/richengine/event/EngageEvent", DoNotGenerateAcw=true)]
	public partial class EngageEvent : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the getAgentAttributes callback delegate, filled on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getAgentAttributes;

		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on the
		/// AgentAttributes getter, so renaming it breaks that link. It wraps n_GetAgentAttributes
		/// only once.
		/// </summary>
		static Delegate GetGetAgentAttributesHandler ()
		{
			if (cb_getAgentAttributes is null)
				cb_getAgentAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAgentAttributes);
			return cb_getAgentAttributes;
		}

		/// <summary>
		/// Java-to-managed entry point for getAgentAttributes. It looks up the managed peer without
		/// taking over the `this` reference, which stays owned by the JNI call. It then reads the
		/// virtual property, so a subclass override supplies the value.
		/// </summary>
		static IntPtr n_GetAgentAttributes (IntPtr jnienv, IntPtr native__this)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary into a new local Java map reference that is handed
			// back to the Java caller.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.AgentAttributes);
		}

		/// <summary>
		/// Cache for the setAgentAttributes callback delegate, created lazily like the getter's.
		/// </summary>
		static Delegate? cb_setAgentAttributes_Ljava_util_HashMap_;

		static Delegate GetSetAgentAttributes_Ljava_util_HashMap_Handler ()
		{
			if (cb_setAgentAttributes_Ljava_util_HashMap_ is null)
				cb_setAgentAttributes_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAgentAttributes_Ljava_util_HashMap_);
			return cb_setAgentAttributes_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java-to-managed entry point for setAgentAttributes. It wraps the incoming map handle and
		/// assigns it to the virtual property.
		/// </summary>
		static void n_SetAgentAttributes_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agentAttributes)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The map reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::System.Collections.Generic.IDictionary<string, string>? agentAttributes = JavaDictionary<string, string>.FromJniHandle (native_agentAttributes, JniHandleOwnership.DoNotTransfer);
			__this.AgentAttributes = agentAttributes;
		}
		/// <summary>
		/// Binding table keyed by the Java class name. Every property below resolves and invokes
		/// its Java method through it, using ids of the form name.signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/event/EngageEvent", typeof (EngageEvent));

		/// <summary>
		/// JNI class handle of the Java class, taken from the shared binding table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so base-class invocation code uses this class's method lookups.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding
		/// represents. The base class compares them against the runtime type when invoking members.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the binding table, which is EngageEvent itself.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java instance. `transfer` decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected EngageEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getBuzy;

		static Delegate GetGetBuzyHandler ()
		{
			if (cb_getBuzy is null)
				cb_getBuzy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBuzy);
			return cb_getBuzy;
		}

		/// <summary>
		/// Java-to-managed path for getBuzy. It returns a new Java string built from the managed
		/// property value.
		/// </summary>
		static IntPtr n_GetBuzy (IntPtr jnienv, IntPtr native__this)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Buzy);
		}

		static Delegate? cb_setBuzy_Ljava_lang_String_;

		static Delegate GetSetBuzy_Ljava_lang_String_Handler ()
		{
			if (cb_setBuzy_Ljava_lang_String_ is null)
				cb_setBuzy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBuzy_Ljava_lang_String_);
			return cb_setBuzy_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setBuzy. It copies the Java string into a managed string
		/// without releasing the caller's reference.
		/// </summary>
		static void n_SetBuzy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buzy)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? buzy = JNIEnv.GetString (native_buzy, JniHandleOwnership.DoNotTransfer)!;
			__this.Buzy = buzy;
		}

		static Delegate? cb_getCheckAgent;

		static Delegate GetGetCheckAgentHandler ()
		{
			if (cb_getCheckAgent is null)
				cb_getCheckAgent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCheckAgent);
			return cb_getCheckAgent;
		}

		/// <summary>
		/// Java-to-managed path for getCheckAgent. The value is already a Java object, so only a
		/// new local reference to it is returned.
		/// </summary>
		static IntPtr n_GetCheckAgent (IntPtr jnienv, IntPtr native__this)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CheckAgent);
		}

		static Delegate? cb_setCheckAgent_Ljava_lang_Boolean_;

		static Delegate GetSetCheckAgent_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCheckAgent_Ljava_lang_Boolean_ is null)
				cb_setCheckAgent_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCheckAgent_Ljava_lang_Boolean_);
			return cb_setCheckAgent_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed path for setCheckAgent. It wraps the incoming Java Boolean, or null, and
		/// assigns it to the property.
		/// </summary>
		static void n_SetCheckAgent_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_checkAgent)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? checkAgent = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_checkAgent, JniHandleOwnership.DoNotTransfer);
			__this.CheckAgent = checkAgent;
		}

		static Delegate? cb_getDatapass;

		static Delegate GetGetDatapassHandler ()
		{
			if (cb_getDatapass is null)
				cb_getDatapass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatapass);
			return cb_getDatapass;
		}

		/// <summary>
		/// Java-to-managed path for getDatapass, converting the dictionary as AgentAttributes does.
		/// </summary>
		static IntPtr n_GetDatapass (IntPtr jnienv, IntPtr native__this)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.Datapass);
		}

		static Delegate? cb_setDatapass_Ljava_util_HashMap_;

		static Delegate GetSetDatapass_Ljava_util_HashMap_Handler ()
		{
			if (cb_setDatapass_Ljava_util_HashMap_ is null)
				cb_setDatapass_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDatapass_Ljava_util_HashMap_);
			return cb_setDatapass_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java-to-managed path for setDatapass. The map is wrapped without taking ownership.
		/// </summary>
		static void n_SetDatapass_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_datapass)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? datapass = JavaDictionary<string, string>.FromJniHandle (native_datapass, JniHandleOwnership.DoNotTransfer);
			__this.Datapass = datapass;
		}

		static Delegate? cb_getEventData;

		static Delegate GetGetEventDataHandler ()
		{
			if (cb_getEventData is null)
				cb_getEventData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventData);
			return cb_getEventData;
		}

		/// <summary>
		/// Java-to-managed path for getEventData, built on the same dictionary conversion.
		/// </summary>
		static IntPtr n_GetEventData (IntPtr jnienv, IntPtr native__this)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.EventData);
		}

		static Delegate? cb_setEventData_Ljava_util_HashMap_;

		static Delegate GetSetEventData_Ljava_util_HashMap_Handler ()
		{
			if (cb_setEventData_Ljava_util_HashMap_ is null)
				cb_setEventData_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventData_Ljava_util_HashMap_);
			return cb_setEventData_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java-to-managed path for setEventData.
		/// </summary>
		static void n_SetEventData_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventData)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? eventData = JavaDictionary<string, string>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer);
			__this.EventData = eventData;
		}

		static Delegate? cb_getIsNotHop;

		static Delegate GetGetIsNotHopHandler ()
		{
			if (cb_getIsNotHop is null)
				cb_getIsNotHop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsNotHop);
			return cb_getIsNotHop;
		}

		/// <summary>
		/// Java-to-managed path for getIsNotHop, returning a new Java string.
		/// </summary>
		static IntPtr n_GetIsNotHop (IntPtr jnienv, IntPtr native__this)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.IsNotHop);
		}

		static Delegate? cb_setIsNotHop_Ljava_lang_String_;

		static Delegate GetSetIsNotHop_Ljava_lang_String_Handler ()
		{
			if (cb_setIsNotHop_Ljava_lang_String_ is null)
				cb_setIsNotHop_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsNotHop_Ljava_lang_String_);
			return cb_setIsNotHop_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setIsNotHop.
		/// </summary>
		static void n_SetIsNotHop_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isNotHop)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? isNotHop = JNIEnv.GetString (native_isNotHop, JniHandleOwnership.DoNotTransfer)!;
			__this.IsNotHop = isNotHop;
		}

		static Delegate? cb_getOffline;

		static Delegate GetGetOfflineHandler ()
		{
			if (cb_getOffline is null)
				cb_getOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOffline);
			return cb_getOffline;
		}

		/// <summary>
		/// Java-to-managed path for getOffline.
		/// </summary>
		static IntPtr n_GetOffline (IntPtr jnienv, IntPtr native__this)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Offline);
		}

		static Delegate? cb_setOffline_Ljava_lang_String_;

		static Delegate GetSetOffline_Ljava_lang_String_Handler ()
		{
			if (cb_setOffline_Ljava_lang_String_ is null)
				cb_setOffline_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOffline_Ljava_lang_String_);
			return cb_setOffline_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setOffline.
		/// </summary>
		static void n_SetOffline_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offline)
		{
			EngageEvent __this = global::Java.Lang.Object.GetObject<EngageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? offline = JNIEnv.GetString (native_offline, JniHandleOwnership.DoNotTransfer)!;
			__this.Offline = offline;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='EngageEvent']/method[@name='getAgentAttributes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? AgentAttributes {
			// The third Register argument names the handler method above. The type descriptor must
			// match the Java method exactly, or the lookup fails at run time.
			[Register ("getAgentAttributes", "()Ljava/util/HashMap;", "GetGetAgentAttributesHandler")]
			get {
				const string __id = "getAgentAttributes.()Ljava/util/HashMap;";
				// Calls the Java getter virtually, so an override in a Java subclass is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion take over and release the local reference
				// that the call returned.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAgentAttributes", "(Ljava/util/HashMap;)V", "GetSetAgentAttributes_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setAgentAttributes.(Ljava/util/HashMap;)V";
				// Builds a local Java map reference for the dictionary. A null dictionary is
				// passed to Java as a null argument.
				IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally keeps repeated sets from filling the
					// JNI local reference table, even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed dictionary reachable until the Java call has returned.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='EngageEvent']/method[@name='getBuzy' and count(parameter)=0]"
		public virtual unsafe string? Buzy {
			[Register ("getBuzy", "()Ljava/lang/String;", "GetGetBuzyHandler")]
			get {
				const string __id = "getBuzy.()Ljava/lang/String;";
				// Calls the Java getter, then turns the returned local string reference into a
				// managed string and frees the reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBuzy", "(Ljava/lang/String;)V", "GetSetBuzy_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBuzy.(Ljava/lang/String;)V";
				// Creates a new Java string holding the value, which the finally block deletes
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='EngageEvent']/method[@name='getCheckAgent' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean? CheckAgent {
			[Register ("getCheckAgent", "()Ljava/lang/Boolean;", "GetGetCheckAgentHandler")]
			get {
				const string __id = "getCheckAgent.()Ljava/lang/Boolean;";
				// The returned Boolean reference is wrapped as a managed peer, which takes over
				// the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCheckAgent", "(Ljava/lang/Boolean;)V", "GetSetCheckAgent_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setCheckAgent.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle of the Boolean wrapper directly. No new reference
					// is created, so none is deleted, and null becomes a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops the Boolean wrapper from being collected, and its handle from being
					// released, while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='EngageEvent']/method[@name='getDatapass' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? Datapass {
			[Register ("getDatapass", "()Ljava/util/HashMap;", "GetGetDatapassHandler")]
			get {
				const string __id = "getDatapass.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDatapass", "(Ljava/util/HashMap;)V", "GetSetDatapass_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setDatapass.(Ljava/util/HashMap;)V";
				// Same conversion and cleanup pattern as the AgentAttributes setter.
				IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='EngageEvent']/method[@name='getEventData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? EventData {
			[Register ("getEventData", "()Ljava/util/HashMap;", "GetGetEventDataHandler")]
			get {
				const string __id = "getEventData.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEventData", "(Ljava/util/HashMap;)V", "GetSetEventData_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setEventData.(Ljava/util/HashMap;)V";
				// Same map conversion as the other dictionary setters, with the reference freed
				// and the dictionary kept alive in finally.
				IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='EngageEvent']/method[@name='getIsNotHop' and count(parameter)=0]"
		public virtual unsafe string? IsNotHop {
			[Register ("getIsNotHop", "()Ljava/lang/String;", "GetGetIsNotHopHandler")]
			get {
				const string __id = "getIsNotHop.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIsNotHop", "(Ljava/lang/String;)V", "GetSetIsNotHop_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIsNotHop.(Ljava/lang/String;)V";
				// A new Java string is created per set and released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='EngageEvent']/method[@name='getOffline' and count(parameter)=0]"
		public virtual unsafe string? Offline {
			[Register ("getOffline", "()Ljava/lang/String;", "GetGetOfflineHandler")]
			get {
				const string __id = "getOffline.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOffline", "(Ljava/lang/String;)V", "GetSetOffline_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOffline.(Ljava/lang/String;)V";
				// Same string passing as Buzy and IsNotHop.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.event']/class[@name='EngageEvent']/constructor[@name='EngageEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EngageEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already bound when a Java instance exists for this object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts construction using the runtime type, so a managed subclass gets an
				// instance of its own Java class, not the base one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds the new Java object to this wrapper, which takes over the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the newly bound instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
