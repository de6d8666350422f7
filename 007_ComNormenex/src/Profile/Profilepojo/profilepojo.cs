/*
 * Exposes two Java profile classes, Agent and ApplicationAttributes, to managed code as
 * Java.Lang.Object peers, carrying property reads, writes and method calls across JNI in both
 * directions. Managed calls go from a virtual property or method through the static _members
 * table, which invokes the Java method named by a name-plus-signature id and converts the result
 * into strings, lists, sets or dictionaries. Calls arriving from Java enter the static n_ methods,
 * whose delegates the Get…Handler connectors named in each Register attribute build once and cache
 * in cb_ fields. Each n_ method finds the managed peer and calls the same virtual member, so a
 * managed override also answers Java callers. Every local JNI reference a method creates to pass
 * an argument is deleted in a finally block once the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Profilepojo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']"
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/Agent", DoNotGenerateAcw=true)]
	public class Agent : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field caches the delegate for one Java-to-managed callback; it stays null until
		/// its Get…Handler connector first runs, and because the fields are static the delegate is
		/// then shared by all Agent instances.
		/// </summary>
		static Delegate cb_getAdditionalProperties;
		static Delegate cb_getAgentGroups;
		static Delegate cb_setAgentGroups_Ljava_util_List_;
		static Delegate cb_getAgentType;
		static Delegate cb_setAgentType_Ljava_lang_String_;
		static Delegate cb_getAlias;
		static Delegate cb_setAlias_Ljava_lang_String_;
		static Delegate cb_getBusinessUnits;
		static Delegate cb_setBusinessUnits_Ljava_util_List_;
		static Delegate cb_getId;
		static Delegate cb_setId_Ljava_lang_String_;
		static Delegate cb_getName;
		static Delegate cb_setName_Ljava_lang_String_;
		/// <summary>
		/// The two-argument setAdditionalProperty callback needs a marshal shape with two reference
		/// parameters, unlike the single-argument setters above it.
		/// </summary>
		static Delegate cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;

		/// <summary>
		/// This returns the Java class handle for com/normenex/profile/profilepojo/Agent, resolved
		/// through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the property from debugger views and editor completion; it hands
		/// the base Java.Lang.Object the shared _members table so member lookups use this class's
		/// Java members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the same Java class handle that class_ref returns, read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the managed type _members was built with, typeof(Agent) here.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists: javaReference is wrapped, and transfer tells the
		/// base class whether this peer takes ownership of that reference or only borrows it.
		/// </summary>
		protected Agent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/constructor[@name='Agent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Agent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance, no new one is created and the
			// constructor ends here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than typeof(Agent) lets a managed subclass be
				// matched to its own Java class; "()V" selects the Java constructor with no
				// parameters.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef gives this peer ownership of the local reference from
				// StartCreateInstance; the handle is bound before FinishCreateInstance so that
				// step can address this instance.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Must use the same "()V" signature as the start call, since the two steps
				// describe one construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector named in the Register attribute on the AdditionalProperties getter; the
		/// runtime calls it to obtain the native entry point for Java's getAdditionalProperties.
		/// </summary>
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			// The null check makes delegate creation lazy, so JNINativeWrapper wraps
			// n_GetAdditionalProperties only on first use and the cached delegate is returned
			// afterwards.
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		/// <summary>
		/// Java-to-managed entry for getAdditionalProperties: it finds the managed Agent for
		/// native__this, reads the virtual AdditionalProperties and returns a new local reference
		/// to a Java map, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the ! asserts that a
			// managed peer is found for it.
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalProperties);
		}

		/// <summary>
		/// Same lazy connector pattern as GetGetAdditionalPropertiesHandler, here for Java's
		/// getAgentGroups.
		/// </summary>
		static Delegate GetGetAgentGroupsHandler ()
		{
			if (cb_getAgentGroups == null)
				cb_getAgentGroups = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAgentGroups);
			return cb_getAgentGroups;
		}

		static IntPtr n_GetAgentGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<string> turns the managed list into a Java List local reference that
			// becomes the JNI return value.
			return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AgentGroups);
		}

		static Delegate GetSetAgentGroups_Ljava_util_List_Handler ()
		{
			if (cb_setAgentGroups_Ljava_util_List_ == null)
				cb_setAgentGroups_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAgentGroups_Ljava_util_List_);
			return cb_setAgentGroups_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setAgentGroups, taking the list reference Java passed as its
		/// single argument.
		/// </summary>
		static void n_SetAgentGroups_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agentGroups)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is read with DoNotTransfer
			// and left for JNI to release.
			global::System.Collections.Generic.IList<string>? agentGroups = Android.Runtime.JavaList<string>.FromJniHandle (native_agentGroups, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property means an override in a managed subclass also
			// sees lists set from Java.
			__this.AgentGroups = agentGroups;
		}

		static Delegate GetGetAgentTypeHandler ()
		{
			if (cb_getAgentType == null)
				cb_getAgentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAgentType);
			return cb_getAgentType;
		}

		static IntPtr n_GetAgentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string local reference for the managed value, returned to
			// Java as the method result.
			return JNIEnv.NewString (__this.AgentType);
		}

		static Delegate GetSetAgentType_Ljava_lang_String_Handler ()
		{
			if (cb_setAgentType_Ljava_lang_String_ == null)
				cb_setAgentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAgentType_Ljava_lang_String_);
			return cb_setAgentType_Ljava_lang_String_;
		}

		static void n_SetAgentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agentType)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string; a null Java reference gives
			// null, which is then assigned as is.
			string? agentType = JNIEnv.GetString (native_agentType, JniHandleOwnership.DoNotTransfer);
			__this.AgentType = agentType;
		}

		static Delegate GetGetAliasHandler ()
		{
			if (cb_getAlias == null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlias);
			return cb_getAlias;
		}

		/// <summary>
		/// Java-to-managed getter for alias, following the same lookup-then-read path as
		/// n_GetAgentType.
		/// </summary>
		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Alias);
		}

		static Delegate GetSetAlias_Ljava_lang_String_Handler ()
		{
			if (cb_setAlias_Ljava_lang_String_ == null)
				cb_setAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlias_Ljava_lang_String_);
			return cb_setAlias_Ljava_lang_String_;
		}

		static void n_SetAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			// As with the other setters, the value goes through the virtual Alias property rather
			// than any stored field.
			__this.Alias = alias;
		}

		/// <summary>
		/// Connector for Java's getBusinessUnits; its name must match the third argument of the
		/// Register attribute on the BusinessUnits getter.
		/// </summary>
		static Delegate GetGetBusinessUnitsHandler ()
		{
			if (cb_getBusinessUnits == null)
				cb_getBusinessUnits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusinessUnits);
			return cb_getBusinessUnits;
		}

		static IntPtr n_GetBusinessUnits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.BusinessUnits);
		}

		static Delegate GetSetBusinessUnits_Ljava_util_List_Handler ()
		{
			if (cb_setBusinessUnits_Ljava_util_List_ == null)
				cb_setBusinessUnits_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusinessUnits_Ljava_util_List_);
			return cb_setBusinessUnits_Ljava_util_List_;
		}

		static void n_SetBusinessUnits_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_businessUnits)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Read with DoNotTransfer, so the Java caller keeps ownership of native_businessUnits
			// after the assignment.
			global::System.Collections.Generic.IList<string>? businessUnits = Android.Runtime.JavaList<string>.FromJniHandle (native_businessUnits, JniHandleOwnership.DoNotTransfer)!;
			__this.BusinessUnits = businessUnits;
		}

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java-to-managed getter for id; the managed peer is looked up from native__this on every
		/// call rather than cached.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}

		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java id reference becomes a null managed string before reaching the virtual
			// Id setter.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned local reference is released by JNI once this native method returns to
			// Java.
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}

		/// <summary>
		/// Connector for the two-argument setAdditionalProperty callback, cached in its own cb_
		/// field like the single-argument ones.
		/// </summary>
		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.Agent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Agent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// name! suppresses the nullability warning only; a null Java string still arrives at
			// SetAdditionalProperty as null.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// GetObject yields the managed object for the Java reference, or null when the
			// reference is null.
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetAdditionalProperty (name!, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/method[@name='getAdditionalProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AdditionalProperties {
			[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				// __id pairs the Java method name with its JNI signature; _members uses this
				// string as the key for finding the Java method.
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
				// The argument pointer is null because the Java getter takes no parameters; the
				// result arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the dictionary conversion, so it
				// is not deleted here.
				return Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/method[@name='getAgentGroups' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? AgentGroups {
			[Register ("getAgentGroups", "()Ljava/util/List;", "GetGetAgentGroupsHandler")]
			get {
				const string __id = "getAgentGroups.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAgentGroups", "(Ljava/util/List;)V", "GetSetAgentGroups_Ljava_util_List_Handler")]
			set {
				// ToLocalJniHandle turns the managed list into a Java List local reference, which
				// the finally block deletes after the call.
				IntPtr native_value = Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					// stackalloc places the one-element argument array on the stack, which the
					// unsafe modifier on the property permits.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setAgentGroups.(Ljava/util/List;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference frees the JNI reference slot; if Java kept the
					// list, the object itself stays reachable on the Java side.
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive stops the garbage collector from reclaiming value before the Java
					// call returns, since nothing after the conversion uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/method[@name='getAgentType' and count(parameter)=0]"
		public virtual unsafe string? AgentType {
			[Register ("getAgentType", "()Ljava/lang/String;", "GetGetAgentTypeHandler")]
			get {
				const string __id = "getAgentType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java string is copied into a managed string, and TransferLocalRef
				// lets GetString release its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAgentType", "(Ljava/lang/String;)V", "GetSetAgentType_Ljava_lang_String_Handler")]
			set {
				// NewString gives a zero handle for a null value, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setAgentType.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is removed even when the Java call throws, because the
					// deletion sits in finally.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/method[@name='getAlias' and count(parameter)=0]"
		public virtual unsafe string? Alias {
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
			get {
				const string __id = "getAlias.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as the AgentType getter: a Java null comes back as a null
				// managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlias", "(Ljava/lang/String;)V", "GetSetAlias_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setAlias.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/method[@name='getBusinessUnits' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? BusinessUnits {
			[Register ("getBusinessUnits", "()Ljava/util/List;", "GetGetBusinessUnitsHandler")]
			get {
				const string __id = "getBusinessUnits.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusinessUnits", "(Ljava/util/List;)V", "GetSetBusinessUnits_Ljava_util_List_Handler")]
			set {
				// The same list conversion and cleanup as the AgentGroups setter, for the
				// businessUnits Java method.
				IntPtr native_value = Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setBusinessUnits.(Ljava/util/List;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read calls Java again, so the value always reflects the Java object's
				// current state rather than a managed copy.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setId.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The getter reads through Java, so an override of getName in a Java subclass
				// shapes the result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setName.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Agent']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetAdditionalProperty (string name, global::Java.Lang.Object? value)
		{
			// Only the name needs a new Java string; the value already has its own handle.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null value is passed as a zero handle, Java null; otherwise the object's
				// existing handle is passed directly, so no extra local reference is created for
				// it.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only native_name was created in this method, so it is the only reference
				// deleted.
				JNIEnv.DeleteLocalRef (native_name);
				// KeepAlive keeps value, and with it the handle passed to Java, valid until the
				// call has finished.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Shared member table for Agent: class_ref, the threshold properties, the constructor and
		/// every property and method resolve their Java class and members through it. Its Java
		/// class name must match the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/Agent", typeof (Agent));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='ApplicationAttributes']"
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/ApplicationAttributes", DoNotGenerateAcw=true)]
	public class ApplicationAttributes : global::Java.Lang.Object {
		/// <summary>
		/// Callback delegate caches for the two Java-visible members of ApplicationAttributes, each
		/// filled lazily by its connector.
		/// </summary>
		static Delegate cb_getAdditionalProperties;
		static Delegate cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_;

		/// <summary>
		/// Java class handle for ApplicationAttributes read from _members; new hides the base
		/// class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own _members so base lookups use the ApplicationAttributes Java
			// class.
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
		/// Wraps an existing Java object, with transfer deciding whether this peer owns the
		/// reference.
		/// </summary>
		protected ApplicationAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='ApplicationAttributes']/constructor[@name='ApplicationAttributes' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ApplicationAttributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same two-step creation as Agent's constructor, with the runtime type choosing
				// the Java class.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for Java's getAdditionalProperties on ApplicationAttributes, independent of
		/// Agent's connector with the same name.
		/// </summary>
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.ApplicationAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.ApplicationAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each map value is a managed collection of strings; the whole dictionary goes back to
			// Java as a new Map local reference.
			return Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.ICollection<string>>.ToLocalJniHandle (__this.AdditionalProperties);
		}

		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_;
		}

		/// <summary>
		/// Java-to-managed entry for setAdditionalProperty, taking a name string and a Java Set of
		/// strings.
		/// </summary>
		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.ApplicationAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.ApplicationAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The incoming Java Set is read as an ICollection<string> without taking ownership of
			// the reference.
			global::System.Collections.Generic.ICollection<string>? value = Android.Runtime.JavaSet<string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual method lets a managed override handle values that Java sets.
			__this.SetAdditionalProperty (name!, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='ApplicationAttributes']/method[@name='getAdditionalProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.ICollection<string>>? AdditionalProperties {
			[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The map's Java local reference is handed to the conversion through
				// TransferLocalRef.
				return Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.ICollection<string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='ApplicationAttributes']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set']]"
		[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/util/Set;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_Handler")]
		public virtual unsafe void SetAdditionalProperty (string name, global::System.Collections.Generic.ICollection<string>? value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			// The collection becomes a Java Set, so duplicate strings in value collapse into one
			// entry on the Java side.
			IntPtr native_value = Android.Runtime.JavaSet<string>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/util/Set;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Both name and set references were created in this method, so both are deleted,
				// unlike Agent.SetAdditionalProperty, which passes the value's own handle.
				JNIEnv.DeleteLocalRef (native_value);
				// KeepAlive holds value until the Java call has returned.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Member table for ApplicationAttributes, keyed by its Java class name and used by every
		/// member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/ApplicationAttributes", typeof (ApplicationAttributes));
	}
}
