/*
 * Wraps a Java engagement record for managed code. Each property forwards to a Java getter or
 * setter on the wrapped object, so no field values are held on the managed side. Reads go through
 * _members, which resolves a method from a "name.descriptor" key, invokes it on this peer, and
 * turns the result into a managed bool, int, string, list, dictionary or wrapper. Writes turn the
 * managed value into JNI arguments, call the Java setter, and then release any local reference
 * they created. The reverse path runs through the static cb_ delegate caches, the Get*Handler
 * methods named in each Register attribute, and the n_ methods, which let Java calls reach
 * overrides of these virtual members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Normenex.Profile.Profilepojo;

namespace Com.Normenex.Profile.Profilepojo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']"
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/Engagement", DoNotGenerateAcw=true)]
	public class Engagement : global::Java.Lang.Object {
		/// <summary>
		/// Caches the delegate through which Java reaches n_IsAbandoned. It stays null until
		/// GetIsAbandonedHandler first runs and is reused after that. Every other cb_ field below
		/// plays the same role for its own n_ method.
		/// </summary>
		static Delegate cb_isAbandoned;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on the Abandoned getter. The
		/// runtime looks it up by that name when a Java call to isAbandoned has to be routed into
		/// managed code. If this method is renamed, the attribute string must be changed with it,
		/// because nothing else refers to it.
		/// </summary>
		static Delegate GetIsAbandonedHandler ()
		{
			// The null check makes creation lazy, so the delegate is built on the first request
			// only. The marshal delegate type must have the same shape as n_IsAbandoned:
			// environment, object reference and a bool result.
			if (cb_isAbandoned == null)
				cb_isAbandoned = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAbandoned);
			return cb_isAbandoned;
		}

		/// <summary>
		/// Java lands here for isAbandoned. The method turns the raw object reference back into the
		/// managed peer and reads the virtual Abandoned property, so an override in a managed
		/// subclass answers instead of the plain Java call.
		/// </summary>
		static bool n_IsAbandoned (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call that is in
			// progress. Taking ownership here would delete a reference that the caller still owns.
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Abandoned;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setAbandoned callback. It is filled on first use by
		/// GetSetAbandoned_ZHandler, in the same way as cb_isAbandoned.
		/// </summary>
		static Delegate cb_setAbandoned_Z;
#pragma warning disable 0169
		static Delegate GetSetAbandoned_ZHandler ()
		{
			if (cb_setAbandoned_Z == null)
				cb_setAbandoned_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAbandoned_Z);
			return cb_setAbandoned_Z;
		}

		/// <summary>
		/// The boolean arrives already converted to a bool, so after the peer lookup the value only
		/// has to be passed to the virtual setter. There is no handle to create or release.
		/// </summary>
		static void n_SetAbandoned_Z (IntPtr jnienv, IntPtr native__this, bool abandoned)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Abandoned = abandoned;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get or set is a live JNI call on the Java object. Changes made from the Java side
		/// are therefore visible at once, and nothing needs to be kept in sync.
		/// </summary>
		public virtual unsafe bool Abandoned {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='isAbandoned' and count(parameter)=0]"
			[Register ("isAbandoned", "()Z", "GetIsAbandonedHandler")]
			get {
				// The key is the Java method name followed by its JNI descriptor, where "()Z"
				// means no arguments and a boolean result. _members resolves the method from this
				// exact text, so the descriptor must match the Java declaration or the lookup
				// fails.
				const string __id = "isAbandoned.()Z";
				
			try {
				// This is a virtual call with no arguments, which is why the argument pointer is
				// null. If the Java object is a subclass that overrides isAbandoned, that override
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setAbandoned' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAbandoned", "(Z)V", "GetSetAbandoned_ZHandler")]
			set {
				// "(Z)V" means one boolean argument and no result.
				const string __id = "setAbandoned.(Z)V";
				// A primitive needs only one argument slot, allocated on the stack. Nothing is
				// created that must be released, which is why this setter has no finally block,
				// unlike the setters for lists, strings and objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getAdditionalProperties callback. No setter cache exists for this
		/// member, because the property has only a getter.
		/// </summary>
		static Delegate cb_getAdditionalProperties;
#pragma warning disable 0169
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		/// <summary>
		/// Java calls this to obtain the map from a managed override. The managed dictionary is
		/// turned into a java.util.Map local reference, which becomes the method's return value.
		/// </summary>
		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// Extra name/value pairs kept by the Java object. There is no setter. In this class, the
		/// only way to write to it is SetAdditionalProperty(name, value) further down.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> AdditionalProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getAdditionalProperties' and count(parameter)=0]"
			[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				// The descriptor only says java.util.Map, because Java generics do not appear in
				// it. The string keys and Java.Lang.Object values come from the property's
				// declared type, not from anything the call checks.
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
				
			try {
				// InvokeVirtualObjectMethod returns a JNI local reference in __rm. Its Handle is
				// read once and then handed on.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the dictionary wrapper,
				// which becomes responsible for it. The same reference must not be deleted again
				// in this getter.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Delegate cache for the getAgentGroups callback, filled lazily like the others.
		/// </summary>
		static Delegate cb_getAgentGroups;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the AgentGroups getter.
		/// </summary>
		static Delegate GetGetAgentGroupsHandler ()
		{
			if (cb_getAgentGroups == null)
				cb_getAgentGroups = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAgentGroups);
			return cb_getAgentGroups;
		}

		static IntPtr n_GetAgentGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list becomes a java.util.List local reference, which is returned to the
			// Java caller. Once the reference is returned, the caller's JNI frame owns it.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AgentGroups);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setAgentGroups callback.
		/// </summary>
		static Delegate cb_setAgentGroups_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAgentGroups_Ljava_util_List_Handler ()
		{
			if (cb_setAgentGroups_Ljava_util_List_ == null)
				cb_setAgentGroups_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAgentGroups_Ljava_util_List_);
			return cb_setAgentGroups_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this to pass a list to a managed override of the AgentGroups setter.
		/// </summary>
		static void n_SetAgentGroups_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agentGroups)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list is wrapped with DoNotTransfer, because Java owns that reference
			// for the length of the call. The wrapper is then assigned through the virtual setter.
			global::System.Collections.Generic.IList<string> agentGroups = global::Android.Runtime.JavaList<string>.FromJniHandle (native_agentGroups, JniHandleOwnership.DoNotTransfer);
			__this.AgentGroups = agentGroups;
		}
#pragma warning restore 0169

		/// <summary>
		/// A list of strings stored on the Java object. Each read returns a new wrapper over
		/// whatever list the Java getter hands back.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> AgentGroups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getAgentGroups' and count(parameter)=0]"
			[Register ("getAgentGroups", "()Ljava/util/List;", "GetGetAgentGroupsHandler")]
			get {
				// "()Ljava/util/List;" means no arguments and a java.util.List result. The String
				// element type is not part of the descriptor.
				const string __id = "getAgentGroups.()Ljava/util/List;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the JavaList wrapper take over the result reference, so
				// this getter does not release it itself.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setAgentGroups' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setAgentGroups", "(Ljava/util/List;)V", "GetSetAgentGroups_Ljava_util_List_Handler")]
			set {
				// "(Ljava/util/List;)V" means one List argument and no result.
				const string __id = "setAgentGroups.(Ljava/util/List;)V";
				// This creates a Java list local reference that represents value. The setter owns
				// it and must delete it on every path.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				// The try/finally makes sure the local reference is released even if the Java
				// setter throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument slot carries the raw handle made above, not the managed list.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this delete, repeated calls within one native frame would keep
					// filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps the managed list reachable until the Java call has returned.
					// This stops it from being collected while Java may still be working with the
					// list that represents it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getAgentLineCount callback.
		/// </summary>
		static Delegate cb_getAgentLineCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the AgentLineCount getter, named in its Register attribute.
		/// </summary>
		static Delegate GetGetAgentLineCountHandler ()
		{
			if (cb_getAgentLineCount == null)
				cb_getAgentLineCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAgentLineCount);
			return cb_getAgentLineCount;
		}

		/// <summary>
		/// Returns the int from the managed AgentLineCount property directly, because ints cross
		/// JNI without conversion.
		/// </summary>
		static int n_GetAgentLineCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AgentLineCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setAgentLineCount callback.
		/// </summary>
		static Delegate cb_setAgentLineCount_I;
#pragma warning disable 0169
		static Delegate GetSetAgentLineCount_IHandler ()
		{
			if (cb_setAgentLineCount_I == null)
				cb_setAgentLineCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAgentLineCount_I);
			return cb_setAgentLineCount_I;
		}

		/// <summary>
		/// The int arrives as-is and is stored through the virtual setter. No references are
		/// involved.
		/// </summary>
		static void n_SetAgentLineCount_I (IntPtr jnienv, IntPtr native__this, int agentLineCount)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AgentLineCount = agentLineCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// An integer count read from and written to the Java object on each access. The code
		/// applies no range check, so any int value, including negatives, is passed through
		/// unchanged.
		/// </summary>
		public virtual unsafe int AgentLineCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getAgentLineCount' and count(parameter)=0]"
			[Register ("getAgentLineCount", "()I", "GetGetAgentLineCountHandler")]
			get {
				// "()I" means no arguments and an int result.
				const string __id = "getAgentLineCount.()I";
				
			try {
				// The 32-bit invoke matches the Java int, so the value needs no conversion or
				// narrowing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setAgentLineCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAgentLineCount", "(I)V", "GetSetAgentLineCount_IHandler")]
			set {
				// "(I)V" means one int argument and no result.
				const string __id = "setAgentLineCount.(I)V";
				// A single stack slot holds the int. As with the boolean setters, nothing is left
				// to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getAgents callback.
		/// </summary>
		static Delegate cb_getAgents;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Agents getter.
		/// </summary>
		static Delegate GetGetAgentsHandler ()
		{
			if (cb_getAgents == null)
				cb_getAgents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAgents);
			return cb_getAgents;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides Agents.
		/// </summary>
		static IntPtr n_GetAgents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed list of Agent wrappers to Java as a java.util.List local
			// reference.
			return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Agent>.ToLocalJniHandle (__this.Agents);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setAgents callback.
		/// </summary>
		static Delegate cb_setAgents_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAgents_Ljava_util_List_Handler ()
		{
			if (cb_setAgents_Ljava_util_List_ == null)
				cb_setAgents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAgents_Ljava_util_List_);
			return cb_setAgents_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this with a List reference that it still owns.
		/// </summary>
		static void n_SetAgents_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agents)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The elements are exposed as Agent wrappers when they are read through the resulting
			// IList.
			global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Agent> agents = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Agent>.FromJniHandle (native_agents, JniHandleOwnership.DoNotTransfer);
			__this.Agents = agents;
		}
#pragma warning restore 0169

		/// <summary>
		/// The agents attached to this engagement, as a list of Agent wrappers.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Agent> Agents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getAgents' and count(parameter)=0]"
			[Register ("getAgents", "()Ljava/util/List;", "GetGetAgentsHandler")]
			get {
				// The descriptor only says java.util.List. The Agent element type is asserted by
				// the property, not checked by JNI.
				const string __id = "getAgents.()Ljava/util/List;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As with AgentGroups, the result's local reference is handed to the list wrapper.
				return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Agent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setAgents' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.normenex.profile.profilepojo.Agent&gt;']]"
			[Register ("setAgents", "(Ljava/util/List;)V", "GetSetAgents_Ljava_util_List_Handler")]
			set {
				// The setter uses the same one-argument List descriptor as setAgentGroups.
				const string __id = "setAgents.(Ljava/util/List;)V";
				// This local reference to a Java list is owned here and is deleted in the finally
				// block.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Agent>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Release the list reference created above, whether or not the Java call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getAutomatons callback.
		/// </summary>
		static Delegate cb_getAutomatons;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Automatons getter.
		/// </summary>
		static Delegate GetGetAutomatonsHandler ()
		{
			if (cb_getAutomatons == null)
				cb_getAutomatons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAutomatons);
			return cb_getAutomatons;
		}

		/// <summary>
		/// Java reaches this when Automatons is overridden in managed code.
		/// </summary>
		static IntPtr n_GetAutomatons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list of Automaton wrappers into a Java List local reference for
			// the caller.
			return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Automaton>.ToLocalJniHandle (__this.Automatons);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setAutomatons callback.
		/// </summary>
		static Delegate cb_setAutomatons_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAutomatons_Ljava_util_List_Handler ()
		{
			if (cb_setAutomatons_Ljava_util_List_ == null)
				cb_setAutomatons_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAutomatons_Ljava_util_List_);
			return cb_setAutomatons_Ljava_util_List_;
		}

		/// <summary>
		/// Receives the List reference from Java without owning it.
		/// </summary>
		static void n_SetAutomatons_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_automatons)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming list as IList of Automaton without taking the reference, then
			// assigns it through the virtual setter.
			global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Automaton> automatons = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Automaton>.FromJniHandle (native_automatons, JniHandleOwnership.DoNotTransfer);
			__this.Automatons = automatons;
		}
#pragma warning restore 0169

		/// <summary>
		/// A list of Automaton wrappers kept on the Java object. It follows the same read and write
		/// pattern as Agents.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Automaton> Automatons {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getAutomatons' and count(parameter)=0]"
			[Register ("getAutomatons", "()Ljava/util/List;", "GetGetAutomatonsHandler")]
			get {
				// The method key for getAutomatons. The element type is not part of it.
				const string __id = "getAutomatons.()Ljava/util/List;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Automaton>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setAutomatons' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.normenex.profile.profilepojo.Automaton&gt;']]"
			[Register ("setAutomatons", "(Ljava/util/List;)V", "GetSetAutomatons_Ljava_util_List_Handler")]
			set {
				// The key for the one-argument List setter.
				const string __id = "setAutomatons.(Ljava/util/List;)V";
				// A new local list reference that the finally block deletes.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Automaton>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Release the reference even if the call throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable for the whole Java call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getBusinessRuleAttributes callback.
		/// </summary>
		static Delegate cb_getBusinessRuleAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the BusinessRuleAttributes getter.
		/// </summary>
		static Delegate GetGetBusinessRuleAttributesHandler ()
		{
			if (cb_getBusinessRuleAttributes == null)
				cb_getBusinessRuleAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusinessRuleAttributes);
			return cb_getBusinessRuleAttributes;
		}

		/// <summary>
		/// Java reaches this when the getter is overridden in a managed subclass.
		/// </summary>
		static IntPtr n_GetBusinessRuleAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives Java a new local reference to the Java object behind
			// the managed wrapper, as the return value.
			return JNIEnv.ToLocalJniHandle (__this.BusinessRuleAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setBusinessRuleAttributes callback.
		/// </summary>
		static Delegate cb_setBusinessRuleAttributes_Lcom_normenex_profile_profilepojo_BusinessRuleAttributes_;
#pragma warning disable 0169
		static Delegate GetSetBusinessRuleAttributes_Lcom_normenex_profile_profilepojo_BusinessRuleAttributes_Handler ()
		{
			if (cb_setBusinessRuleAttributes_Lcom_normenex_profile_profilepojo_BusinessRuleAttributes_ == null)
				cb_setBusinessRuleAttributes_Lcom_normenex_profile_profilepojo_BusinessRuleAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusinessRuleAttributes_Lcom_normenex_profile_profilepojo_BusinessRuleAttributes_);
			return cb_setBusinessRuleAttributes_Lcom_normenex_profile_profilepojo_BusinessRuleAttributes_;
		}

		/// <summary>
		/// Java passes a reference to a BusinessRuleAttributes object here.
		/// </summary>
		static void n_SetBusinessRuleAttributes_Lcom_normenex_profile_profilepojo_BusinessRuleAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_businessRuleAttributes)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates the managed peer for the incoming reference without
			// taking it over. The variable is nullable because Java may pass null.
			global::Com.Normenex.Profile.Profilepojo.BusinessRuleAttributes? businessRuleAttributes = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.BusinessRuleAttributes> (native_businessRuleAttributes, JniHandleOwnership.DoNotTransfer);
			__this.BusinessRuleAttributes = businessRuleAttributes;
		}
#pragma warning restore 0169

		/// <summary>
		/// A single nested object rather than a list. Reads return its managed peer, and writes
		/// pass its existing handle.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.BusinessRuleAttributes? BusinessRuleAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getBusinessRuleAttributes' and count(parameter)=0]"
			[Register ("getBusinessRuleAttributes", "()Lcom/normenex/profile/profilepojo/BusinessRuleAttributes;", "GetGetBusinessRuleAttributesHandler")]
			get {
				// The descriptor names the full JNI class path of the result type.
				const string __id = "getBusinessRuleAttributes.()Lcom/normenex/profile/profilepojo/BusinessRuleAttributes;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the result reference while it looks up
				// or creates the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.BusinessRuleAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setBusinessRuleAttributes' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.profilepojo.BusinessRuleAttributes']]"
			[Register ("setBusinessRuleAttributes", "(Lcom/normenex/profile/profilepojo/BusinessRuleAttributes;)V", "GetSetBusinessRuleAttributes_Lcom_normenex_profile_profilepojo_BusinessRuleAttributes_Handler")]
			set {
				// The setter key carries the same class path as an argument, followed by a void
				// result.
				const string __id = "setBusinessRuleAttributes.(Lcom/normenex/profile/profilepojo/BusinessRuleAttributes;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero, which Java receives as null. Otherwise the
					// wrapper's existing handle is passed, so no new reference is made and none
					// has to be deleted.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// With no reference to free, the finally block only keeps the wrapper alive,
					// so that its handle stays valid until Java returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getBusinessRuleName callback.
		/// </summary>
		static Delegate cb_getBusinessRuleName;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the BusinessRuleName getter.
		/// </summary>
		static Delegate GetGetBusinessRuleNameHandler ()
		{
			if (cb_getBusinessRuleName == null)
				cb_getBusinessRuleName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusinessRuleName);
			return cb_getBusinessRuleName;
		}

		/// <summary>
		/// Java reaches this to get the name from a managed override.
		/// </summary>
		static IntPtr n_GetBusinessRuleName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a java.lang.String local reference from the managed string, which
			// becomes the return value.
			return JNIEnv.NewString (__this.BusinessRuleName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setBusinessRuleName callback.
		/// </summary>
		static Delegate cb_setBusinessRuleName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBusinessRuleName_Ljava_lang_String_Handler ()
		{
			if (cb_setBusinessRuleName_Ljava_lang_String_ == null)
				cb_setBusinessRuleName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusinessRuleName_Ljava_lang_String_);
			return cb_setBusinessRuleName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes a String reference, which is read without taking ownership.
		/// </summary>
		static void n_SetBusinessRuleName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_businessRuleName)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string. The reference is left for the
			// JNI caller to release.
			string businessRuleName = JNIEnv.GetString (native_businessRuleName, JniHandleOwnership.DoNotTransfer);
			__this.BusinessRuleName = businessRuleName;
		}
#pragma warning restore 0169

		/// <summary>
		/// A text value held on the Java object and converted at every read and write.
		/// </summary>
		public virtual unsafe string? BusinessRuleName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getBusinessRuleName' and count(parameter)=0]"
			[Register ("getBusinessRuleName", "()Ljava/lang/String;", "GetGetBusinessRuleNameHandler")]
			get {
				// "()Ljava/lang/String;" means no arguments and a String result.
				const string __id = "getBusinessRuleName.()Ljava/lang/String;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the result to a managed string and, with TransferLocalRef,
				// takes care of the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setBusinessRuleName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBusinessRuleName", "(Ljava/lang/String;)V", "GetSetBusinessRuleName_Ljava_lang_String_Handler")]
			set {
				// "(Ljava/lang/String;)V" means one String argument and no result.
				const string __id = "setBusinessRuleName.(Ljava/lang/String;)V";
				// The managed string is turned into a new Java string local reference, which this
				// setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java string. No KeepAlive is needed, because nothing
					// on the Java side depends on the managed string object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getBusinessRuleType callback.
		/// </summary>
		static Delegate cb_getBusinessRuleType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the BusinessRuleType getter.
		/// </summary>
		static Delegate GetGetBusinessRuleTypeHandler ()
		{
			if (cb_getBusinessRuleType == null)
				cb_getBusinessRuleType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusinessRuleType);
			return cb_getBusinessRuleType;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides BusinessRuleType.
		/// </summary>
		static IntPtr n_GetBusinessRuleType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local reference built from the managed value.
			return JNIEnv.NewString (__this.BusinessRuleType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setBusinessRuleType callback.
		/// </summary>
		static Delegate cb_setBusinessRuleType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBusinessRuleType_Ljava_lang_String_Handler ()
		{
			if (cb_setBusinessRuleType_Ljava_lang_String_ == null)
				cb_setBusinessRuleType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusinessRuleType_Ljava_lang_String_);
			return cb_setBusinessRuleType_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a String reference from Java without taking it over.
		/// </summary>
		static void n_SetBusinessRuleType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_businessRuleType)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string, leaving the reference to its owner.
			string businessRuleType = JNIEnv.GetString (native_businessRuleType, JniHandleOwnership.DoNotTransfer);
			__this.BusinessRuleType = businessRuleType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another string field, handled exactly like BusinessRuleName.
		/// </summary>
		public virtual unsafe string? BusinessRuleType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getBusinessRuleType' and count(parameter)=0]"
			[Register ("getBusinessRuleType", "()Ljava/lang/String;", "GetGetBusinessRuleTypeHandler")]
			get {
				// The getter key with a String result.
				const string __id = "getBusinessRuleType.()Ljava/lang/String;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and lets GetString deal with the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setBusinessRuleType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBusinessRuleType", "(Ljava/lang/String;)V", "GetSetBusinessRuleType_Ljava_lang_String_Handler")]
			set {
				// The setter key with one String argument.
				const string __id = "setBusinessRuleType.(Ljava/lang/String;)V";
				// A temporary Java string that belongs to this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string reference on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getBusinessUnits callback.
		/// </summary>
		static Delegate cb_getBusinessUnits;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the BusinessUnits getter.
		/// </summary>
		static Delegate GetGetBusinessUnitsHandler ()
		{
			if (cb_getBusinessUnits == null)
				cb_getBusinessUnits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusinessUnits);
			return cb_getBusinessUnits;
		}

		/// <summary>
		/// Java reaches this when BusinessUnits is overridden.
		/// </summary>
		static IntPtr n_GetBusinessUnits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string list into a Java List local reference to return.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.BusinessUnits);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setBusinessUnits callback.
		/// </summary>
		static Delegate cb_setBusinessUnits_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBusinessUnits_Ljava_util_List_Handler ()
		{
			if (cb_setBusinessUnits_Ljava_util_List_ == null)
				cb_setBusinessUnits_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusinessUnits_Ljava_util_List_);
			return cb_setBusinessUnits_Ljava_util_List_;
		}

		/// <summary>
		/// Receives a List reference from Java.
		/// </summary>
		static void n_SetBusinessUnits_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_businessUnits)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is typed as nullable, unlike AgentGroups, because Java may pass null
			// here.
			global::System.Collections.Generic.IList<string>? businessUnits = global::Android.Runtime.JavaList<string>.FromJniHandle (native_businessUnits, JniHandleOwnership.DoNotTransfer);
			__this.BusinessUnits = businessUnits;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string list like AgentGroups, except that it is declared nullable. Callers should
		/// expect a null result when the Java side has no list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? BusinessUnits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getBusinessUnits' and count(parameter)=0]"
			[Register ("getBusinessUnits", "()Ljava/util/List;", "GetGetBusinessUnitsHandler")]
			get {
				// The key for the List-returning getter.
				const string __id = "getBusinessUnits.()Ljava/util/List;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setBusinessUnits' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setBusinessUnits", "(Ljava/util/List;)V", "GetSetBusinessUnits_Ljava_util_List_Handler")]
			set {
				// The key for the List-taking setter.
				const string __id = "setBusinessUnits.(Ljava/util/List;)V";
				// The local list reference created for value, which belongs to this setter.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes that reference once the Java call is done.
					JNIEnv.DeleteLocalRef (native_value);
					// Holds the managed list until after the call has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isCobrowse callback.
		/// </summary>
		static Delegate cb_isCobrowse;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Cobrowse getter.
		/// </summary>
		static Delegate GetIsCobrowseHandler ()
		{
			if (cb_isCobrowse == null)
				cb_isCobrowse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCobrowse);
			return cb_isCobrowse;
		}

		/// <summary>
		/// Java reaches this for isCobrowse, and it answers from the virtual managed property.
		/// </summary>
		static bool n_IsCobrowse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cobrowse;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setCobrowse callback.
		/// </summary>
		static Delegate cb_setCobrowse_Z;
#pragma warning disable 0169
		static Delegate GetSetCobrowse_ZHandler ()
		{
			if (cb_setCobrowse_Z == null)
				cb_setCobrowse_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCobrowse_Z);
			return cb_setCobrowse_Z;
		}

		/// <summary>
		/// Stores the boolean received from Java through the virtual setter.
		/// </summary>
		static void n_SetCobrowse_Z (IntPtr jnienv, IntPtr native__this, bool cobrowse)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cobrowse = cobrowse;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boolean flag read and written through the Java object, with the same shape as
		/// Abandoned.
		/// </summary>
		public virtual unsafe bool Cobrowse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='isCobrowse' and count(parameter)=0]"
			[Register ("isCobrowse", "()Z", "GetIsCobrowseHandler")]
			get {
				// "()Z" means no arguments and a boolean result.
				const string __id = "isCobrowse.()Z";
				
			try {
				// A virtual boolean call on the peer.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setCobrowse' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCobrowse", "(Z)V", "GetSetCobrowse_ZHandler")]
			set {
				// "(Z)V" means one boolean argument.
				const string __id = "setCobrowse.(Z)V";
				// A single stack slot. Nothing needs releasing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isConference callback.
		/// </summary>
		static Delegate cb_isConference;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Conference getter.
		/// </summary>
		static Delegate GetIsConferenceHandler ()
		{
			if (cb_isConference == null)
				cb_isConference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConference);
			return cb_isConference;
		}

		/// <summary>
		/// Java reaches this when Conference is overridden in managed code.
		/// </summary>
		static bool n_IsConference (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Conference;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setConference callback.
		/// </summary>
		static Delegate cb_setConference_Z;
#pragma warning disable 0169
		static Delegate GetSetConference_ZHandler ()
		{
			if (cb_setConference_Z == null)
				cb_setConference_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetConference_Z);
			return cb_setConference_Z;
		}

		/// <summary>
		/// Passes the boolean from Java into the virtual setter.
		/// </summary>
		static void n_SetConference_Z (IntPtr jnienv, IntPtr native__this, bool conference)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Conference = conference;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boolean flag, handled exactly like Cobrowse.
		/// </summary>
		public virtual unsafe bool Conference {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='isConference' and count(parameter)=0]"
			[Register ("isConference", "()Z", "GetIsConferenceHandler")]
			get {
				// The key for isConference.
				const string __id = "isConference.()Z";
				
			try {
				// A virtual boolean call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setConference' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setConference", "(Z)V", "GetSetConference_ZHandler")]
			set {
				// The key for setConference.
				const string __id = "setConference.(Z)V";
				// One primitive argument on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getCustomerLineCount callback.
		/// </summary>
		static Delegate cb_getCustomerLineCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the CustomerLineCount getter.
		/// </summary>
		static Delegate GetGetCustomerLineCountHandler ()
		{
			if (cb_getCustomerLineCount == null)
				cb_getCustomerLineCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCustomerLineCount);
			return cb_getCustomerLineCount;
		}

		/// <summary>
		/// Returns the managed override's int straight to Java.
		/// </summary>
		static int n_GetCustomerLineCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CustomerLineCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setCustomerLineCount callback.
		/// </summary>
		static Delegate cb_setCustomerLineCount_I;
#pragma warning disable 0169
		static Delegate GetSetCustomerLineCount_IHandler ()
		{
			if (cb_setCustomerLineCount_I == null)
				cb_setCustomerLineCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCustomerLineCount_I);
			return cb_setCustomerLineCount_I;
		}

		/// <summary>
		/// Passes the int from Java into the virtual setter.
		/// </summary>
		static void n_SetCustomerLineCount_I (IntPtr jnienv, IntPtr native__this, int customerLineCount)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CustomerLineCount = customerLineCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// An integer count like AgentLineCount. The code does not validate the value.
		/// </summary>
		public virtual unsafe int CustomerLineCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getCustomerLineCount' and count(parameter)=0]"
			[Register ("getCustomerLineCount", "()I", "GetGetCustomerLineCountHandler")]
			get {
				// "()I" means no arguments and an int result.
				const string __id = "getCustomerLineCount.()I";
				
			try {
				// A 32-bit virtual call that matches the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setCustomerLineCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCustomerLineCount", "(I)V", "GetSetCustomerLineCount_IHandler")]
			set {
				// "(I)V" means one int argument.
				const string __id = "setCustomerLineCount.(I)V";
				// One stack slot for the int, with no cleanup required.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getDeviceType callback.
		/// </summary>
		static Delegate cb_getDeviceType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DeviceType getter.
		/// </summary>
		static Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceType);
			return cb_getDeviceType;
		}

		/// <summary>
		/// Returns a new Java string built from the managed override's value.
		/// </summary>
		static IntPtr n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setDeviceType callback.
		/// </summary>
		static Delegate cb_setDeviceType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceType_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceType_Ljava_lang_String_ == null)
				cb_setDeviceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceType_Ljava_lang_String_);
			return cb_setDeviceType_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a Java String reference.
		/// </summary>
		static void n_SetDeviceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceType)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads it into a managed string without taking ownership of the reference.
			string deviceType = JNIEnv.GetString (native_deviceType, JniHandleOwnership.DoNotTransfer);
			__this.DeviceType = deviceType;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property that follows the same conversion pattern as BusinessRuleName.
		/// </summary>
		public virtual unsafe string? DeviceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getDeviceType' and count(parameter)=0]"
			[Register ("getDeviceType", "()Ljava/lang/String;", "GetGetDeviceTypeHandler")]
			get {
				// The key for the String-returning getter.
				const string __id = "getDeviceType.()Ljava/lang/String;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result to a managed string, with the local reference handed over to
				// GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setDeviceType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDeviceType", "(Ljava/lang/String;)V", "GetSetDeviceType_Ljava_lang_String_Handler")]
			set {
				// The key for the one-String setter.
				const string __id = "setDeviceType.(Ljava/lang/String;)V";
				// A temporary Java string owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getEngagementAttributes callback.
		/// </summary>
		static Delegate cb_getEngagementAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the EngagementAttributes getter.
		/// </summary>
		static Delegate GetGetEngagementAttributesHandler ()
		{
			if (cb_getEngagementAttributes == null)
				cb_getEngagementAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagementAttributes);
			return cb_getEngagementAttributes;
		}

		/// <summary>
		/// Java reaches this when EngagementAttributes is overridden.
		/// </summary>
		static IntPtr n_GetEngagementAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the managed value.
			return JNIEnv.ToLocalJniHandle (__this.EngagementAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setEngagementAttributes callback.
		/// </summary>
		static Delegate cb_setEngagementAttributes_Lcom_normenex_profile_profilepojo_EngagementAttributes_;
#pragma warning disable 0169
		static Delegate GetSetEngagementAttributes_Lcom_normenex_profile_profilepojo_EngagementAttributes_Handler ()
		{
			if (cb_setEngagementAttributes_Lcom_normenex_profile_profilepojo_EngagementAttributes_ == null)
				cb_setEngagementAttributes_Lcom_normenex_profile_profilepojo_EngagementAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngagementAttributes_Lcom_normenex_profile_profilepojo_EngagementAttributes_);
			return cb_setEngagementAttributes_Lcom_normenex_profile_profilepojo_EngagementAttributes_;
		}

		/// <summary>
		/// Java passes an EngagementAttributes reference here.
		/// </summary>
		static void n_SetEngagementAttributes_Lcom_normenex_profile_profilepojo_EngagementAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagementAttributes)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed peer without taking over the reference. The value may
			// be null.
			global::Com.Normenex.Profile.Profilepojo.EngagementAttributes? engagementAttributes = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementAttributes> (native_engagementAttributes, JniHandleOwnership.DoNotTransfer);
			__this.EngagementAttributes = engagementAttributes;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nested object held by the Java record, handled like BusinessRuleAttributes.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.EngagementAttributes? EngagementAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getEngagementAttributes' and count(parameter)=0]"
			[Register ("getEngagementAttributes", "()Lcom/normenex/profile/profilepojo/EngagementAttributes;", "GetGetEngagementAttributesHandler")]
			get {
				// The descriptor gives the full JNI path of the result class.
				const string __id = "getEngagementAttributes.()Lcom/normenex/profile/profilepojo/EngagementAttributes;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the result reference and returns the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setEngagementAttributes' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.profilepojo.EngagementAttributes']]"
			[Register ("setEngagementAttributes", "(Lcom/normenex/profile/profilepojo/EngagementAttributes;)V", "GetSetEngagementAttributes_Lcom_normenex_profile_profilepojo_EngagementAttributes_Handler")]
			set {
				// The setter key with the class-typed argument.
				const string __id = "setEngagementAttributes.(Lcom/normenex/profile/profilepojo/EngagementAttributes;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes IntPtr.Zero, and otherwise the wrapper's own handle is passed.
					// No reference is created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive so its handle stays valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getEngagementEndDate callback.
		/// </summary>
		static Delegate cb_getEngagementEndDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the EngagementEndDate getter.
		/// </summary>
		static Delegate GetGetEngagementEndDateHandler ()
		{
			if (cb_getEngagementEndDate == null)
				cb_getEngagementEndDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagementEndDate);
			return cb_getEngagementEndDate;
		}

		/// <summary>
		/// Returns a local reference to the Java Long behind the managed value.
		/// </summary>
		static IntPtr n_GetEngagementEndDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EngagementEndDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setEngagementEndDate callback.
		/// </summary>
		static Delegate cb_setEngagementEndDate_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetEngagementEndDate_Ljava_lang_Long_Handler ()
		{
			if (cb_setEngagementEndDate_Ljava_lang_Long_ == null)
				cb_setEngagementEndDate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngagementEndDate_Ljava_lang_Long_);
			return cb_setEngagementEndDate_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java passes a java.lang.Long reference, which may be null.
		/// </summary>
		static void n_SetEngagementEndDate_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagementEndDate)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Long as a Java.Lang.Long peer without owning the reference.
			global::Java.Lang.Long? engagementEndDate = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_engagementEndDate, JniHandleOwnership.DoNotTransfer);
			__this.EngagementEndDate = engagementEndDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as the boxed Java Long rather than a C# long, so a missing date can still be
		/// null. Callers that need the number read it with LongValue() after checking for null. The
		/// code does no conversion to a date type, so the unit is whatever the Java side stores.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? EngagementEndDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getEngagementEndDate' and count(parameter)=0]"
			[Register ("getEngagementEndDate", "()Ljava/lang/Long;", "GetGetEngagementEndDateHandler")]
			get {
				// "()Ljava/lang/Long;" means no arguments and a boxed Long result.
				const string __id = "getEngagementEndDate.()Ljava/lang/Long;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the Long peer and takes over the result reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setEngagementEndDate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setEngagementEndDate", "(Ljava/lang/Long;)V", "GetSetEngagementEndDate_Ljava_lang_Long_Handler")]
			set {
				// The setter key with one Long argument.
				const string __id = "setEngagementEndDate.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null date is sent to Java as null through IntPtr.Zero. Otherwise the
					// Long's existing handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Long wrapper reachable until Java has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getEngagementID callback.
		/// </summary>
		static Delegate cb_getEngagementID;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the EngagementID getter.
		/// </summary>
		static Delegate GetGetEngagementIDHandler ()
		{
			if (cb_getEngagementID == null)
				cb_getEngagementID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagementID);
			return cb_getEngagementID;
		}

		/// <summary>
		/// Returns a new Java string built from the managed override's identifier.
		/// </summary>
		static IntPtr n_GetEngagementID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EngagementID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setEngagementID callback.
		/// </summary>
		static Delegate cb_setEngagementID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEngagementID_Ljava_lang_String_Handler ()
		{
			if (cb_setEngagementID_Ljava_lang_String_ == null)
				cb_setEngagementID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngagementID_Ljava_lang_String_);
			return cb_setEngagementID_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a Java String reference for the identifier.
		/// </summary>
		static void n_SetEngagementID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagementID)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads it into a managed string without taking ownership.
			string engagementID = JNIEnv.GetString (native_engagementID, JniHandleOwnership.DoNotTransfer);
			__this.EngagementID = engagementID;
		}
#pragma warning restore 0169

		/// <summary>
		/// The identifier of the record, as a nullable string. The code does not check its format.
		/// </summary>
		public virtual unsafe string? EngagementID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getEngagementID' and count(parameter)=0]"
			[Register ("getEngagementID", "()Ljava/lang/String;", "GetGetEngagementIDHandler")]
			get {
				// The key for the String-returning getter.
				const string __id = "getEngagementID.()Ljava/lang/String;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and hands its local reference to GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setEngagementID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEngagementID", "(Ljava/lang/String;)V", "GetSetEngagementID_Ljava_lang_String_Handler")]
			set {
				// The key for the one-String setter.
				const string __id = "setEngagementID.(Ljava/lang/String;)V";
				// A temporary Java string owned here.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getEngagementStartDate callback.
		/// </summary>
		static Delegate cb_getEngagementStartDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the EngagementStartDate getter.
		/// </summary>
		static Delegate GetGetEngagementStartDateHandler ()
		{
			if (cb_getEngagementStartDate == null)
				cb_getEngagementStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagementStartDate);
			return cb_getEngagementStartDate;
		}

		/// <summary>
		/// Returns a local reference to the Java Long behind the managed value.
		/// </summary>
		static IntPtr n_GetEngagementStartDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EngagementStartDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setEngagementStartDate callback.
		/// </summary>
		static Delegate cb_setEngagementStartDate_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetEngagementStartDate_Ljava_lang_Long_Handler ()
		{
			if (cb_setEngagementStartDate_Ljava_lang_Long_ == null)
				cb_setEngagementStartDate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngagementStartDate_Ljava_lang_Long_);
			return cb_setEngagementStartDate_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java passes a Long reference here, which may be null.
		/// </summary>
		static void n_SetEngagementStartDate_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagementStartDate)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Long without taking over the reference.
			global::Java.Lang.Long? engagementStartDate = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_engagementStartDate, JniHandleOwnership.DoNotTransfer);
			__this.EngagementStartDate = engagementStartDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Long like EngagementEndDate. No ordering between the start and end values is
		/// enforced here.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? EngagementStartDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getEngagementStartDate' and count(parameter)=0]"
			[Register ("getEngagementStartDate", "()Ljava/lang/Long;", "GetGetEngagementStartDateHandler")]
			get {
				// The key for the Long-returning getter.
				const string __id = "getEngagementStartDate.()Ljava/lang/Long;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the Long peer, which owns the result reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setEngagementStartDate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setEngagementStartDate", "(Ljava/lang/Long;)V", "GetSetEngagementStartDate_Ljava_lang_Long_Handler")]
			set {
				// The key for the Long setter.
				const string __id = "setEngagementStartDate.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to IntPtr.Zero, and otherwise the existing handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument alive across the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isEscalated callback.
		/// </summary>
		static Delegate cb_isEscalated;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Escalated getter.
		/// </summary>
		static Delegate GetIsEscalatedHandler ()
		{
			if (cb_isEscalated == null)
				cb_isEscalated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEscalated);
			return cb_isEscalated;
		}

		/// <summary>
		/// Answers Java's isEscalated from the virtual managed property.
		/// </summary>
		static bool n_IsEscalated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Escalated;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setEscalated callback.
		/// </summary>
		static Delegate cb_setEscalated_Z;
#pragma warning disable 0169
		static Delegate GetSetEscalated_ZHandler ()
		{
			if (cb_setEscalated_Z == null)
				cb_setEscalated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEscalated_Z);
			return cb_setEscalated_Z;
		}

		/// <summary>
		/// Passes Java's boolean into the virtual setter.
		/// </summary>
		static void n_SetEscalated_Z (IntPtr jnienv, IntPtr native__this, bool escalated)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Escalated = escalated;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boolean flag with the same pattern as Abandoned.
		/// </summary>
		public virtual unsafe bool Escalated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='isEscalated' and count(parameter)=0]"
			[Register ("isEscalated", "()Z", "GetIsEscalatedHandler")]
			get {
				// The key for isEscalated.
				const string __id = "isEscalated.()Z";
				
			try {
				// A virtual boolean call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setEscalated' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEscalated", "(Z)V", "GetSetEscalated_ZHandler")]
			set {
				// The key for setEscalated.
				const string __id = "setEscalated.(Z)V";
				// One stack slot, with no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getLastUpdatedDate callback.
		/// </summary>
		static Delegate cb_getLastUpdatedDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the LastUpdatedDate getter.
		/// </summary>
		static Delegate GetGetLastUpdatedDateHandler ()
		{
			if (cb_getLastUpdatedDate == null)
				cb_getLastUpdatedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastUpdatedDate);
			return cb_getLastUpdatedDate;
		}

		/// <summary>
		/// Returns a local reference to the managed value's Java Long.
		/// </summary>
		static IntPtr n_GetLastUpdatedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastUpdatedDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setLastUpdatedDate callback.
		/// </summary>
		static Delegate cb_setLastUpdatedDate_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetLastUpdatedDate_Ljava_lang_Long_Handler ()
		{
			if (cb_setLastUpdatedDate_Ljava_lang_Long_ == null)
				cb_setLastUpdatedDate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastUpdatedDate_Ljava_lang_Long_);
			return cb_setLastUpdatedDate_Ljava_lang_Long_;
		}

		/// <summary>
		/// Receives a Long reference from Java, which may be null.
		/// </summary>
		static void n_SetLastUpdatedDate_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastUpdatedDate)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps it as a Java.Lang.Long peer without ownership.
			global::Java.Lang.Long? lastUpdatedDate = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_lastUpdatedDate, JniHandleOwnership.DoNotTransfer);
			__this.LastUpdatedDate = lastUpdatedDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another boxed Long that can be null. Nothing in this class updates it automatically when
		/// other properties change.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? LastUpdatedDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getLastUpdatedDate' and count(parameter)=0]"
			[Register ("getLastUpdatedDate", "()Ljava/lang/Long;", "GetGetLastUpdatedDateHandler")]
			get {
				// The key for the Long-returning getter.
				const string __id = "getLastUpdatedDate.()Ljava/lang/Long;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the Long peer, which takes over the reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setLastUpdatedDate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setLastUpdatedDate", "(Ljava/lang/Long;)V", "GetSetLastUpdatedDate_Ljava_lang_Long_Handler")]
			set {
				// The key for the Long setter.
				const string __id = "setLastUpdatedDate.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a Java null, and otherwise the wrapper's handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getRoutingAttributes callback.
		/// </summary>
		static Delegate cb_getRoutingAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the RoutingAttributes getter.
		/// </summary>
		static Delegate GetGetRoutingAttributesHandler ()
		{
			if (cb_getRoutingAttributes == null)
				cb_getRoutingAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoutingAttributes);
			return cb_getRoutingAttributes;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind the managed value.
		/// </summary>
		static IntPtr n_GetRoutingAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RoutingAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setRoutingAttributes callback.
		/// </summary>
		static Delegate cb_setRoutingAttributes_Lcom_normenex_profile_profilepojo_RoutingAttributes_;
#pragma warning disable 0169
		static Delegate GetSetRoutingAttributes_Lcom_normenex_profile_profilepojo_RoutingAttributes_Handler ()
		{
			if (cb_setRoutingAttributes_Lcom_normenex_profile_profilepojo_RoutingAttributes_ == null)
				cb_setRoutingAttributes_Lcom_normenex_profile_profilepojo_RoutingAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRoutingAttributes_Lcom_normenex_profile_profilepojo_RoutingAttributes_);
			return cb_setRoutingAttributes_Lcom_normenex_profile_profilepojo_RoutingAttributes_;
		}

		/// <summary>
		/// Java passes a RoutingAttributes reference here.
		/// </summary>
		static void n_SetRoutingAttributes_Lcom_normenex_profile_profilepojo_RoutingAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_routingAttributes)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the peer without taking the reference. The value may be null.
			global::Com.Normenex.Profile.Profilepojo.RoutingAttributes? routingAttributes = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.RoutingAttributes> (native_routingAttributes, JniHandleOwnership.DoNotTransfer);
			__this.RoutingAttributes = routingAttributes;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nested object handled like the other attribute objects.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.RoutingAttributes? RoutingAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getRoutingAttributes' and count(parameter)=0]"
			[Register ("getRoutingAttributes", "()Lcom/normenex/profile/profilepojo/RoutingAttributes;", "GetGetRoutingAttributesHandler")]
			get {
				// The descriptor with the result class path.
				const string __id = "getRoutingAttributes.()Lcom/normenex/profile/profilepojo/RoutingAttributes;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.RoutingAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setRoutingAttributes' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.profilepojo.RoutingAttributes']]"
			[Register ("setRoutingAttributes", "(Lcom/normenex/profile/profilepojo/RoutingAttributes;)V", "GetSetRoutingAttributes_Lcom_normenex_profile_profilepojo_RoutingAttributes_Handler")]
			set {
				// The setter key with the class-typed argument.
				const string __id = "setRoutingAttributes.(Lcom/normenex/profile/profilepojo/RoutingAttributes;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null or the existing handle, so no new reference is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until Java returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isSalesQualified callback.
		/// </summary>
		static Delegate cb_isSalesQualified;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the SalesQualified getter.
		/// </summary>
		static Delegate GetIsSalesQualifiedHandler ()
		{
			if (cb_isSalesQualified == null)
				cb_isSalesQualified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSalesQualified);
			return cb_isSalesQualified;
		}

		/// <summary>
		/// Answers Java's isSalesQualified from the virtual property.
		/// </summary>
		static bool n_IsSalesQualified (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SalesQualified;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSalesQualified callback.
		/// </summary>
		static Delegate cb_setSalesQualified_Z;
#pragma warning disable 0169
		static Delegate GetSetSalesQualified_ZHandler ()
		{
			if (cb_setSalesQualified_Z == null)
				cb_setSalesQualified_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSalesQualified_Z);
			return cb_setSalesQualified_Z;
		}

		/// <summary>
		/// Passes Java's boolean into the virtual setter.
		/// </summary>
		static void n_SetSalesQualified_Z (IntPtr jnienv, IntPtr native__this, bool salesQualified)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SalesQualified = salesQualified;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boolean flag. This class keeps no link between it and SalesQualifiedDate.
		/// </summary>
		public virtual unsafe bool SalesQualified {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='isSalesQualified' and count(parameter)=0]"
			[Register ("isSalesQualified", "()Z", "GetIsSalesQualifiedHandler")]
			get {
				// The key for isSalesQualified.
				const string __id = "isSalesQualified.()Z";
				
			try {
				// A virtual boolean call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setSalesQualified' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSalesQualified", "(Z)V", "GetSetSalesQualified_ZHandler")]
			set {
				// The key for setSalesQualified.
				const string __id = "setSalesQualified.(Z)V";
				// One stack slot, with no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getSalesQualifiedDate callback. The setter has its own cache
		/// further down, next to SetSalesQualifiedDate.
		/// </summary>
		static Delegate cb_getSalesQualifiedDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the SalesQualifiedDate getter.
		/// </summary>
		static Delegate GetGetSalesQualifiedDateHandler ()
		{
			if (cb_getSalesQualifiedDate == null)
				cb_getSalesQualifiedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSalesQualifiedDate);
			return cb_getSalesQualifiedDate;
		}

		/// <summary>
		/// Returns a local reference to the managed value's Java object.
		/// </summary>
		static IntPtr n_GetSalesQualifiedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SalesQualifiedDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only because Java declares getSalesQualifiedDate as returning java.lang.Object
		/// while setSalesQualifiedDate takes a Long, so the two do not pair into one property.
		/// Writes go through SetSalesQualifiedDate. Readers get a plain Java.Lang.Object and must
		/// check and cast it before treating it as a number.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? SalesQualifiedDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='getSalesQualifiedDate' and count(parameter)=0]"
			[Register ("getSalesQualifiedDate", "()Ljava/lang/Object;", "GetGetSalesQualifiedDateHandler")]
			get {
				// "()Ljava/lang/Object;" means the result is typed only as Object.
				const string __id = "getSalesQualifiedDate.()Ljava/lang/Object;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a generic Java.Lang.Object peer, and the local
				// reference is handed over.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Delegate cache for the isTransferred callback.
		/// </summary>
		static Delegate cb_isTransferred;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Transferred getter.
		/// </summary>
		static Delegate GetIsTransferredHandler ()
		{
			if (cb_isTransferred == null)
				cb_isTransferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTransferred);
			return cb_isTransferred;
		}

		/// <summary>
		/// Answers Java's isTransferred from the virtual property.
		/// </summary>
		static bool n_IsTransferred (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Transferred;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setTransferred callback.
		/// </summary>
		static Delegate cb_setTransferred_Z;
#pragma warning disable 0169
		static Delegate GetSetTransferred_ZHandler ()
		{
			if (cb_setTransferred_Z == null)
				cb_setTransferred_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTransferred_Z);
			return cb_setTransferred_Z;
		}

		/// <summary>
		/// Passes Java's boolean into the virtual setter.
		/// </summary>
		static void n_SetTransferred_Z (IntPtr jnienv, IntPtr native__this, bool transferred)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Transferred = transferred;
		}
#pragma warning restore 0169

		/// <summary>
		/// The last boolean flag, with the same pattern as Abandoned.
		/// </summary>
		public virtual unsafe bool Transferred {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='isTransferred' and count(parameter)=0]"
			[Register ("isTransferred", "()Z", "GetIsTransferredHandler")]
			get {
				// The key for isTransferred.
				const string __id = "isTransferred.()Z";
				
			try {
				// A virtual boolean call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setTransferred' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTransferred", "(Z)V", "GetSetTransferred_ZHandler")]
			set {
				// The key for setTransferred.
				const string __id = "setTransferred.(Z)V";
				// One stack slot, with no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The JNI handle of the Java class, read through _members on every access rather than
		/// stored in a second field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/7384, https://github.com/dotnet/android/issues/7385")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/7384, https://github.com/dotnet/android/issues/7385")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/7384, https://github.com/dotnet/android/issues/7385")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type that _members was built for, which is Engagement itself.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/7384, https://github.com/dotnet/android/issues/7385")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/normenex/profile/profilepojo/Engagement", typeof (global::Com.Normenex.Profile.Profilepojo.Engagement));

		/// <summary>
		/// Used when an existing Java object is wrapped, for example by GetObject. The transfer
		/// value decides whether the new wrapper takes over javaReference or leaves it to its
		/// current owner.
		/// </summary>
		protected Engagement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the setAdditionalProperty callback.
		/// </summary>
		static Delegate cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of SetAdditionalProperty.
		/// </summary>
		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java passes two references here, a name and a value, and the JNI call owns both.
		/// </summary>
		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the name into a managed string without taking the reference.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Finds or creates a peer for the value, which may be null. Any Java object type is
			// accepted.
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override receives the entry.
			__this.SetAdditionalProperty (name, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetAdditionalProperty (string? name, global::Java.Lang.Object? value)
		{
			// "(Ljava/lang/String;Ljava/lang/Object;)V" takes a String and an Object and returns
			// nothing, so two argument slots are needed.
			const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			// Only the name needs a new local reference. The value is passed through its existing
			// handle.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null value is sent as a Java null, and the code does nothing else to stop it
				// from being added.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary name string, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the value's wrapper alive until Java has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the setSalesQualifiedDate callback. This member is a method rather
		/// than a property setter, so its cache sits apart from the getter's.
		/// </summary>
		static Delegate cb_setSalesQualifiedDate_Ljava_lang_Long_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of SetSalesQualifiedDate.
		/// </summary>
		static Delegate GetSetSalesQualifiedDate_Ljava_lang_Long_Handler ()
		{
			if (cb_setSalesQualifiedDate_Ljava_lang_Long_ == null)
				cb_setSalesQualifiedDate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSalesQualifiedDate_Ljava_lang_Long_);
			return cb_setSalesQualifiedDate_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java passes a Long reference, which may be null.
		/// </summary>
		static void n_SetSalesQualifiedDate_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_salesQualifiedDate)
		{
			global::Com.Normenex.Profile.Profilepojo.Engagement __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Long without taking ownership, then forwards it to the virtual method.
			global::Java.Lang.Long? salesQualifiedDate = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_salesQualifiedDate, JniHandleOwnership.DoNotTransfer);
			__this.SetSalesQualifiedDate (salesQualifiedDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Engagement']/method[@name='setSalesQualifiedDate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("setSalesQualifiedDate", "(Ljava/lang/Long;)V", "GetSetSalesQualifiedDate_Ljava_lang_Long_Handler")]
		public virtual unsafe void SetSalesQualifiedDate (global::Java.Lang.Long? salesQualifiedDate)
		{
			// The write half of the sales-qualified date. A Long, or null, is sent to the Java
			// setter, but reading it back through SalesQualifiedDate gives a plain
			// Java.Lang.Object.
			const string __id = "setSalesQualifiedDate.(Ljava/lang/Long;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, and otherwise the Long's own handle is passed, so
				// there is nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((salesQualifiedDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) salesQualifiedDate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Long wrapper reachable for the whole call.
				GC.KeepAlive (salesQualifiedDate);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/7384, https://github.com/dotnet/android/issues/7385")]
		[Register (".ctor", "()V", "")]
		public unsafe Engagement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// After the base call, Handle is normally zero. It is already set only if the runtime
			// attached a Java object to this instance before the constructor ran, and in that case
			// creating a second Java object would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" selects the Java constructor that takes no arguments.
			const string __id = "()V";
			try {
				// GetType() is passed instead of the fixed type so that a managed subclass gets an
				// instance of its own Java class rather than the base Java class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes over the new local reference as this peer's handle. Later lookups of the
				// same Java object can then find this instance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction now that the handle is set. When StartCreateInstance only
				// allocated the object, this is where the Java constructor runs, so callbacks made
				// during it can already reach this peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
