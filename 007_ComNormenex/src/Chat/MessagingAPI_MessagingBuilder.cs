/*
 * Wraps the Java builder class nested in MessagingAPI so that C# code can configure an engagement
 * one call at a time and then produce it with Build. Each managed method converts its argument to
 * a JNI value, invokes the Java method of the same name through the shared peer-members table,
 * frees any local reference it created, and wraps the Java result as the next builder interface.
 * The return types form a chain: SiteID, then BusinessUnitID, AgentGroupID, BusinessRuleID and
 * InitialMessage. InitialMessage and every other setter return the general engagement builder, and
 * Build returns the engagement. The static n_ methods and their cached delegates carry calls from
 * Java back into these virtual methods, so overrides in a managed subclass also run when Java code
 * calls the builder.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Normenex.Chat {
	public partial class MessagingAPI
	{
		[Register ("com/normenex/chat/MessagingAPI$MessagingBuilder", DoNotGenerateAcw=true)]
		public partial class MessagingBuilder : global::Java.Lang.Object, global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementAgentGroupID, global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessRuleID, global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessUnitID, global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder, global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementInitialMessage, global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementSiteID
		{
			/// <summary>
			/// Keyed by the nested class's JNI name, where $ separates the outer and inner class.
			/// Every invocation below looks up its Java method through this table, and all
			/// instances share it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/MessagingAPI$MessagingBuilder", typeof (MessagingBuilder));

			/// <summary>
			/// Raw handle of the Java class, obtained through the shared table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns this class's own table, so the base Java.Lang.Object machinery resolves
			/// members against this Java class and not a parent's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this names the Java class and managed type that this
			/// binding was declared for, for use by the base object machinery.
			/// </summary>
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
			/// Used when the runtime wraps a Java object that already exists. transfer says whether
			/// this wrapper takes ownership of javaReference and must release it later.
			/// </summary>
			protected MessagingBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/constructor[@name='MessagingAPI.MessagingBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MessagingBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call starts with no handle, so the Java object is created here. "()V"
				// is the JNI signature of the Java no-argument constructor that returns void.
				const string __id = "()V";

				// A non-zero handle means a Java instance is already attached to this wrapper.
				// Stopping here prevents a second Java object from being created for the same
				// wrapper.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Passing the runtime type lets a managed subclass allocate an instance of its own
				// Java counterpart instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper takes over the new local reference. The handle is set before
				// FinishCreateInstance, so the object is already linked to this wrapper when the
				// Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the instance allocated above, which
				// completes construction.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='agentAttributes' and count(parameter)=1 and parameter[1][@type='java.util.HashMap<java.lang.String, java.lang.String>']]"
			[Register ("agentAttributes", "(Ljava/util/HashMap;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetAgentAttributes_Ljava_util_HashMap_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder AgentAttributes (global::System.Collections.Generic.IDictionary<string, string>? aAttributes)
			{
				// JNI key made of the Java method name, a dot and the method signature. It must
				// match the Java declaration exactly, or the method lookup fails when the method
				// is called.
				const string __id = "agentAttributes.(Ljava/util/HashMap;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				// Converts the managed dictionary into a Java map and returns a new local
				// reference that this method owns. A null dictionary becomes a null reference.
				var native_aAttributes = JavaDictionary<string, string>.ToLocalJniHandle (aAttributes);
				// The try block covers everything after the reference is created, so the finally
				// block below releases it on every exit path.
				try {
					// A single JNI argument slot on the stack. It is only valid during this call,
					// and stackalloc is why the method is marked unsafe.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_aAttributes);
					// A virtual invocation, so an override on the Java side decides what comes
					// back.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned local reference is handed to the wrapper with TransferLocalRef.
					// A null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so a failed call does not leak the
					// reference created for the map.
					JNIEnv.DeleteLocalRef (native_aAttributes);
					// Keeps the managed dictionary reachable until the Java call has finished, so
					// nothing tied to it is collected while Java may still read the map.
					GC.KeepAlive (aAttributes);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='agentGroupID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("agentGroupID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$BusinessRuleID;", "GetAgentGroupID_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessRuleID AgentGroupID (string? agID)
			{
				// Reached from BusinessUnitID's result. It returns the business-rule-ID interface,
				// so by the interface types the agent group is given before the business rule.
				const string __id = "agentGroupID.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$BusinessRuleID;";
				// NewString copies agID into a new Java string, returned as a local reference. A
				// null agID is passed as a null Java reference.
				var native_agID = JNIEnv.NewString (agID);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_agID);
					// The string reference goes to Java as the only argument. Java only borrows it
					// for the call and does not release it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessRuleID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string after the call, whether the call succeeded or not. The
					// managed string is unaffected.
					JNIEnv.DeleteLocalRef (native_agID);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='automationID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("automationID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetAutomationID_JHandler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder AutomationID (long aID)
			{
				// The long is passed by value under JNI type code J. No reference is created, so
				// nothing needs freeing and there is no try/finally.
				const string __id = "automationID.(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				var __args = stackalloc JniArgumentValue [1];
				// The argument is stored directly in the slot, with no conversion.
				__args [0] = new JniArgumentValue (aID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='brAttributes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("brAttributes", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetBrAttributes_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder BrAttributes (string? brAttributes)
			{
				// Takes the attributes as one string, unlike AgentAttributes, which takes a map.
				// It follows the same pattern: create the string, call, then delete in finally.
				const string __id = "brAttributes.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				// Creates the Java copy of brAttributes that is freed in the finally block.
				var native_brAttributes = JNIEnv.NewString (brAttributes);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_brAttributes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_brAttributes);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/normenex/chat/interfaces/GalvolorEngagement;", "GetBuildHandler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagement Build ()
			{
				// Takes no arguments, so a null argument pointer is passed. It returns the
				// engagement interface, which is the end of the chain.
				const string __id = "build.()Lcom/normenex/chat/interfaces/GalvolorEngagement;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The engagement is wrapped with TransferLocalRef like the other results. A null
				// from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='businessRuleID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("businessRuleID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$InitialMessage;", "GetBusinessRuleID_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementInitialMessage BusinessRuleID (string? brID)
			{
				// Reached from AgentGroupID's result. It returns the initial-message interface,
				// which is the last typed step before the general builder.
				const string __id = "businessRuleID.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$InitialMessage;";
				// The business rule ID crosses to Java as a new string local reference.
				var native_brID = JNIEnv.NewString (brID);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_brID);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementInitialMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_brID);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='businessRuleName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("businessRuleName", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetBusinessRuleName_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder BusinessRuleName (string? brName)
			{
				// A general setter. Like the remaining setters, it returns the engagement-builder
				// interface, so the interface types no longer constrain the order of these calls.
				const string __id = "businessRuleName.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				// Uses the same create-call-delete pattern for the rule name string.
				var native_brName = JNIEnv.NewString (brName);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_brName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_brName);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='businessUnitID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("businessUnitID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$AgentGroupID;", "GetBusinessUnitID_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementAgentGroupID BusinessUnitID (string? buID)
			{
				// Second typed step, reached from SiteID's result. It returns the agent-group-ID
				// interface.
				const string __id = "businessUnitID.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$AgentGroupID;";
				// buID becomes a Java string that Java borrows for the call.
				var native_buID = JNIEnv.NewString (buID);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_buID);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementAgentGroupID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_buID);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='initialMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("initialMessage", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetInitialMessage_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder InitialMessage (string? initialMessage)
			{
				// Ends the typed steps. It returns the same general engagement-builder interface
				// that the other setters return.
				const string __id = "initialMessage.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				// The message text is copied into a Java string, which is released after the call.
				var native_initialMessage = JNIEnv.NewString (initialMessage);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_initialMessage);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_initialMessage);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='isAsyncEngagement' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("isAsyncEngagement", "(Z)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetIsAsyncEngagement_ZHandler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder IsAsyncEngagement (bool async)
			{
				// Z is the JNI type code for boolean. async is passed by value, so there is no
				// reference to release.
				const string __id = "isAsyncEngagement.(Z)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (async);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='launchType' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.constants.LaunchTypes']]"
			[Register ("launchType", "(Lcom/normenex/chat/constants/LaunchTypes;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetLaunchType_Lcom_normenex_chat_constants_LaunchTypes_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder LaunchType (global::Com.Normenex.Chat.Constants.LaunchTypes? type)
			{
				// The LaunchTypes argument is already a Java-backed object, so its current handle
				// is passed instead of creating a new reference.
				const string __id = "launchType.(Lcom/normenex/chat/constants/LaunchTypes;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// null becomes IntPtr.Zero, a null Java reference. The handle is borrowed from
					// the wrapper, which is why nothing is deleted afterwards.
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the wrapper, and therefore its handle, alive until the Java call
					// returns.
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='openerMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("openerMessage", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetOpenerMessage_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder OpenerMessage (string? message)
			{
				// Same string pattern as InitialMessage, but it calls the Java openerMessage
				// method.
				const string __id = "openerMessage.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				// message is copied into a Java string whose local reference is freed in finally.
				var native_message = JNIEnv.NewString (message);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='pageID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("pageID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetPageID_JHandler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder PageID (long pID)
			{
				// pID is a long, passed by value under JNI code J.
				const string __id = "pageID.(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='prioity' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("prioity", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetPrioity_JHandler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder Prioity (long priority)
			{
				// The Java name in this key must stay prioity to match the Java method. The
				// managed name Prioity follows it as written.
				const string __id = "prioity.(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				var __args = stackalloc JniArgumentValue [1];
				// priority is passed by value, and the Java side decides how it is used.
				__args [0] = new JniArgumentValue (priority);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='queueMessagingSpecID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("queueMessagingSpecID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetQueueMessagingSpecID_JHandler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder QueueMessagingSpecID (long qSpecID)
			{
				// A primitive setter like PageID and Prioity, with no references to manage.
				const string __id = "queueMessagingSpecID.(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (qSpecID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='queueThreshold' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("queueThreshold", "(D)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetQueueThreshold_DHandler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder QueueThreshold (double qThreshold)
			{
				// D is the JNI type code for double. qThreshold is passed without conversion or
				// range checks, so any double value, including NaN or infinity, reaches Java as it
				// is.
				const string __id = "queueThreshold.(D)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (qThreshold);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='scriptID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("scriptID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetScriptID_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder ScriptID (string? scriptID)
			{
				// String setter: create the Java string, call, then delete the string in finally.
				const string __id = "scriptID.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				// scriptID becomes a Java string local reference, or a null reference if scriptID
				// is null.
				var native_scriptID = JNIEnv.NewString (scriptID);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_scriptID);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scriptID);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='setAutoDataMap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAutoDataMap", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetAutoDataMap_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder SetAutoDataMap (string? map)
			{
				// The map parameter is a plain string, not a dictionary. It is passed as a Java
				// string like the other text setters.
				const string __id = "setAutoDataMap.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				// Creates the string reference that the finally block releases.
				var native_map = JNIEnv.NewString (map);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_map);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_map);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='setAutomatonFields' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAutomatonFields", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetAutomatonFields_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder SetAutomatonFields (string? field)
			{
				// field is sent as a single Java string, and any structure inside it is for the
				// Java side to interpret.
				const string __id = "setAutomatonFields.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				// Same create-call-delete handling as the other string setters.
				var native_field = JNIEnv.NewString (field);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_field);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_field);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='setErrorListener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.OnErrorListener']]"
			[Register ("setErrorListener", "(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder SetErrorListener (global::Com.Normenex.Listener.IOnErrorListener? fListener)
			{
				// The listener crosses to Java by its existing handle. It must be a
				// Java.Lang.Object, or the cast below throws InvalidCastException.
				const string __id = "setErrorListener.(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object reads the handle of the listener's Java peer. A
					// null listener becomes a null Java reference.
					__args [0] = new JniArgumentValue ((fListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the listener wrapper reachable until the Java call returns, so its
					// handle stays valid during the call.
					GC.KeepAlive (fListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='setSuccessListener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.OnSuccessListener']]"
			[Register ("setSuccessListener", "(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder SetSuccessListener (global::Com.Normenex.Listener.IOnSuccessListener? sListener)
			{
				// Works like SetErrorListener for the success listener, with the same cast
				// requirement and KeepAlive.
				const string __id = "setSuccessListener.(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Passes the listener's existing handle, or IntPtr.Zero for null. No new
					// reference is created, so none is deleted.
					__args [0] = new JniArgumentValue ((sListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (sListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='MessagingAPI.MessagingBuilder']/method[@name='siteID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("siteID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$BusinessUnitID;", "GetSiteID_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessUnitID SiteID (string? siteID)
			{
				// First typed step, and the interface that MessagingAPI.Builder returns. It sets
				// the site ID and returns the business-unit-ID interface.
				const string __id = "siteID.(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$BusinessUnitID;";
				// siteID is copied into a Java string that is freed after the call.
				var native_siteID = JNIEnv.NewString (siteID);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_siteID);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessUnitID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_siteID);
				}
			}

			/// <summary>
			/// Delegate cached for calls from Java into agentAttributes. It stays null until the
			/// handler is first requested.
			/// </summary>
			static Delegate? cb_agentAttributes_Ljava_util_HashMap_;
			/// <summary>
			/// The Register attribute on AgentAttributes names this method. The runtime asks it for
			/// the callback when it registers native methods for a managed subclass that overrides
			/// AgentAttributes.
			/// </summary>
			static Delegate GetAgentAttributes_Ljava_util_HashMap_Handler ()
			{
				// The delegate is created on the first request and reused afterwards. The letters
				// in its type follow the JNI signature: two pointers for env and this, L for the
				// reference parameter, and L after the underscore for the returned reference.
				if (cb_agentAttributes_Ljava_util_HashMap_ == null)
					cb_agentAttributes_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AgentAttributes_Ljava_util_HashMap_);
				return cb_agentAttributes_Ljava_util_HashMap_;
			}

			/// <summary>
			/// Entry point from Java. native__this is the Java builder and native_aAttributes is
			/// the map argument, and both are borrowed only for this call.
			/// </summary>
			static IntPtr n_AgentAttributes_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aAttributes)
			{
				// Finds or creates the managed wrapper for the Java builder. DoNotTransfer is used
				// because Java still owns the reference, and the ! asserts that the result is not
				// null.
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java map as a managed dictionary without taking ownership, so the
				// virtual method receives an IDictionary.
				var aAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_aAttributes, JniHandleOwnership.DoNotTransfer);
				// Calling the virtual method lets an override run. The result goes back to Java as
				// a new local reference, and a null result becomes a null reference.
				return JNIEnv.ToLocalJniHandle( __this.AgentAttributes (aAttributes));
			}

			/// <summary>
			/// Cached callback delegate for agentGroupID. It is null until the handler is first
			/// requested.
			/// </summary>
			static Delegate? cb_agentGroupID_Ljava_lang_String_;
			/// <summary>
			/// Named in the Register attribute of AgentGroupID.
			/// </summary>
			static Delegate GetAgentGroupID_Ljava_lang_String_Handler ()
			{
				if (cb_agentGroupID_Ljava_lang_String_ == null)
					cb_agentGroupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AgentGroupID_Ljava_lang_String_);
				return cb_agentGroupID_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridges a Java call of agentGroupID to the managed AgentGroupID.
			/// </summary>
			static IntPtr n_AgentGroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agID)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string into a managed string. DoNotTransfer leaves the
				// reference for Java to release.
				var agID = JNIEnv.GetString (native_agID, JniHandleOwnership.DoNotTransfer);
				// The returned business-rule-ID object goes back to Java as a local reference.
				return JNIEnv.ToLocalJniHandle( __this.AgentGroupID (agID));
			}

			/// <summary>
			/// Cached delegate for automationID. Its long parameter needs the PPJ_L delegate type.
			/// </summary>
			static Delegate? cb_automationID_J;
			static Delegate GetAutomationID_JHandler ()
			{
				if (cb_automationID_J == null)
					cb_automationID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_AutomationID_J);
				return cb_automationID_J;
			}

			/// <summary>
			/// The long arrives as a plain value, so there is nothing to unwrap before calling
			/// AutomationID.
			/// </summary>
			static IntPtr n_AutomationID_J (IntPtr jnienv, IntPtr native__this, long aID)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle( __this.AutomationID (aID));
			}

			/// <summary>
			/// Cached delegate for brAttributes, built on first request.
			/// </summary>
			static Delegate? cb_brAttributes_Ljava_lang_String_;
			static Delegate GetBrAttributes_Ljava_lang_String_Handler ()
			{
				if (cb_brAttributes_Ljava_lang_String_ == null)
					cb_brAttributes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BrAttributes_Ljava_lang_String_);
				return cb_brAttributes_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string argument and forwards it to BrAttributes.
			/// </summary>
			static IntPtr n_BrAttributes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brAttributes)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java string stays owned by Java because of DoNotTransfer.
				var brAttributes = JNIEnv.GetString (native_brAttributes, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.BrAttributes (brAttributes));
			}

			/// <summary>
			/// Cached delegate for build. It has no parameters, so its delegate type is PP_L.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Forwards to Build and returns a local reference to the engagement it produces.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle( __this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for businessRuleID, created on the first request from the runtime.
			/// </summary>
			static Delegate? cb_businessRuleID_Ljava_lang_String_;
			static Delegate GetBusinessRuleID_Ljava_lang_String_Handler ()
			{
				if (cb_businessRuleID_Ljava_lang_String_ == null)
					cb_businessRuleID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BusinessRuleID_Ljava_lang_String_);
				return cb_businessRuleID_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the rule ID string from Java and calls BusinessRuleID, returning the
			/// initial-message interface object.
			/// </summary>
			static IntPtr n_BusinessRuleID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brID)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string, and a null reference yields a null string.
				var brID = JNIEnv.GetString (native_brID, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.BusinessRuleID (brID));
			}

			/// <summary>
			/// Cached delegate for businessRuleName.
			/// </summary>
			static Delegate? cb_businessRuleName_Ljava_lang_String_;
			static Delegate GetBusinessRuleName_Ljava_lang_String_Handler ()
			{
				if (cb_businessRuleName_Ljava_lang_String_ == null)
					cb_businessRuleName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BusinessRuleName_Ljava_lang_String_);
				return cb_businessRuleName_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the rule name from Java and forwards it to BusinessRuleName.
			/// </summary>
			static IntPtr n_BusinessRuleName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brName)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var brName = JNIEnv.GetString (native_brName, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.BusinessRuleName (brName));
			}

			/// <summary>
			/// Cached delegate for businessUnitID.
			/// </summary>
			static Delegate? cb_businessUnitID_Ljava_lang_String_;
			static Delegate GetBusinessUnitID_Ljava_lang_String_Handler ()
			{
				if (cb_businessUnitID_Ljava_lang_String_ == null)
					cb_businessUnitID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BusinessUnitID_Ljava_lang_String_);
				return cb_businessUnitID_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the business unit ID and forwards it to BusinessUnitID. The returned
			/// agent-group-ID object goes back to Java.
			/// </summary>
			static IntPtr n_BusinessUnitID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buID)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var buID = JNIEnv.GetString (native_buID, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.BusinessUnitID (buID));
			}

			/// <summary>
			/// Cached delegate for initialMessage.
			/// </summary>
			static Delegate? cb_initialMessage_Ljava_lang_String_;
			static Delegate GetInitialMessage_Ljava_lang_String_Handler ()
			{
				if (cb_initialMessage_Ljava_lang_String_ == null)
					cb_initialMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitialMessage_Ljava_lang_String_);
				return cb_initialMessage_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the message text and forwards it to InitialMessage.
			/// </summary>
			static IntPtr n_InitialMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_initialMessage)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var initialMessage = JNIEnv.GetString (native_initialMessage, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.InitialMessage (initialMessage));
			}

			/// <summary>
			/// Cached delegate for isAsyncEngagement. The Z in the field name and delegate type is
			/// JNI boolean.
			/// </summary>
			static Delegate? cb_isAsyncEngagement_Z;
			static Delegate GetIsAsyncEngagement_ZHandler ()
			{
				if (cb_isAsyncEngagement_Z == null)
					cb_isAsyncEngagement_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_IsAsyncEngagement_Z);
				return cb_isAsyncEngagement_Z;
			}

			/// <summary>
			/// The boolean arrives already marshalled and is passed straight to IsAsyncEngagement.
			/// </summary>
			static IntPtr n_IsAsyncEngagement_Z (IntPtr jnienv, IntPtr native__this, bool async)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle( __this.IsAsyncEngagement (async));
			}

			/// <summary>
			/// Cached delegate for launchType. The parameter is an object reference, so it uses
			/// PPL_L.
			/// </summary>
			static Delegate? cb_launchType_Lcom_normenex_chat_constants_LaunchTypes_;
			static Delegate GetLaunchType_Lcom_normenex_chat_constants_LaunchTypes_Handler ()
			{
				if (cb_launchType_Lcom_normenex_chat_constants_LaunchTypes_ == null)
					cb_launchType_Lcom_normenex_chat_constants_LaunchTypes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LaunchType_Lcom_normenex_chat_constants_LaunchTypes_);
				return cb_launchType_Lcom_normenex_chat_constants_LaunchTypes_;
			}

			/// <summary>
			/// Bridges launchType. The argument is a Java LaunchTypes object and is unwrapped
			/// before the call.
			/// </summary>
			static IntPtr n_LaunchType_Lcom_normenex_chat_constants_LaunchTypes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates the managed LaunchTypes wrapper without taking ownership of the
				// reference. A null reference yields null.
				var type = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.LaunchTypes> (native_type, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.LaunchType (type));
			}

			/// <summary>
			/// Cached delegate for openerMessage.
			/// </summary>
			static Delegate? cb_openerMessage_Ljava_lang_String_;
			static Delegate GetOpenerMessage_Ljava_lang_String_Handler ()
			{
				if (cb_openerMessage_Ljava_lang_String_ == null)
					cb_openerMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OpenerMessage_Ljava_lang_String_);
				return cb_openerMessage_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string and forwards it to OpenerMessage.
			/// </summary>
			static IntPtr n_OpenerMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.OpenerMessage (message));
			}

			/// <summary>
			/// Cached delegate for pageID, which takes a long.
			/// </summary>
			static Delegate? cb_pageID_J;
			static Delegate GetPageID_JHandler ()
			{
				if (cb_pageID_J == null)
					cb_pageID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_PageID_J);
				return cb_pageID_J;
			}

			/// <summary>
			/// Passes the long straight to PageID.
			/// </summary>
			static IntPtr n_PageID_J (IntPtr jnienv, IntPtr native__this, long pID)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle( __this.PageID (pID));
			}

			/// <summary>
			/// Cached delegate for prioity. It keeps the Java method name as written.
			/// </summary>
			static Delegate? cb_prioity_J;
			static Delegate GetPrioity_JHandler ()
			{
				if (cb_prioity_J == null)
					cb_prioity_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Prioity_J);
				return cb_prioity_J;
			}

			/// <summary>
			/// Forwards the long to Prioity, which calls the Java method when not overridden.
			/// </summary>
			static IntPtr n_Prioity_J (IntPtr jnienv, IntPtr native__this, long priority)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle( __this.Prioity (priority));
			}

			/// <summary>
			/// Cached delegate for queueMessagingSpecID.
			/// </summary>
			static Delegate? cb_queueMessagingSpecID_J;
			static Delegate GetQueueMessagingSpecID_JHandler ()
			{
				if (cb_queueMessagingSpecID_J == null)
					cb_queueMessagingSpecID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_QueueMessagingSpecID_J);
				return cb_queueMessagingSpecID_J;
			}

			/// <summary>
			/// Passes qSpecID through to QueueMessagingSpecID.
			/// </summary>
			static IntPtr n_QueueMessagingSpecID_J (IntPtr jnienv, IntPtr native__this, long qSpecID)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle( __this.QueueMessagingSpecID (qSpecID));
			}

			/// <summary>
			/// Cached delegate for queueThreshold. Its double parameter needs the PPD_L delegate
			/// type.
			/// </summary>
			static Delegate? cb_queueThreshold_D;
			static Delegate GetQueueThreshold_DHandler ()
			{
				if (cb_queueThreshold_D == null)
					cb_queueThreshold_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_QueueThreshold_D);
				return cb_queueThreshold_D;
			}

			/// <summary>
			/// The double arrives by value and is forwarded unchanged.
			/// </summary>
			static IntPtr n_QueueThreshold_D (IntPtr jnienv, IntPtr native__this, double qThreshold)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle( __this.QueueThreshold (qThreshold));
			}

			/// <summary>
			/// Cached delegate for scriptID.
			/// </summary>
			static Delegate? cb_scriptID_Ljava_lang_String_;
			static Delegate GetScriptID_Ljava_lang_String_Handler ()
			{
				if (cb_scriptID_Ljava_lang_String_ == null)
					cb_scriptID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScriptID_Ljava_lang_String_);
				return cb_scriptID_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the script ID string from Java and forwards it to ScriptID.
			/// </summary>
			static IntPtr n_ScriptID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scriptID)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var scriptID = JNIEnv.GetString (native_scriptID, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.ScriptID (scriptID));
			}

			/// <summary>
			/// Cached delegate for setAutoDataMap.
			/// </summary>
			static Delegate? cb_setAutoDataMap_Ljava_lang_String_;
			static Delegate GetSetAutoDataMap_Ljava_lang_String_Handler ()
			{
				if (cb_setAutoDataMap_Ljava_lang_String_ == null)
					cb_setAutoDataMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAutoDataMap_Ljava_lang_String_);
				return cb_setAutoDataMap_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the map string and forwards it to SetAutoDataMap.
			/// </summary>
			static IntPtr n_SetAutoDataMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var map = JNIEnv.GetString (native_map, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.SetAutoDataMap (map));
			}

			/// <summary>
			/// Cached delegate for setAutomatonFields.
			/// </summary>
			static Delegate? cb_setAutomatonFields_Ljava_lang_String_;
			static Delegate GetSetAutomatonFields_Ljava_lang_String_Handler ()
			{
				if (cb_setAutomatonFields_Ljava_lang_String_ == null)
					cb_setAutomatonFields_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAutomatonFields_Ljava_lang_String_);
				return cb_setAutomatonFields_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the field string and forwards it to SetAutomatonFields.
			/// </summary>
			static IntPtr n_SetAutomatonFields_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.SetAutomatonFields (field));
			}

			/// <summary>
			/// Cached delegate for setErrorListener.
			/// </summary>
			static Delegate? cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;
			static Delegate GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
			{
				if (cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ == null)
					cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetErrorListener_Lcom_normenex_Listener_OnErrorListener_);
				return cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;
			}

			/// <summary>
			/// Bridges setErrorListener. The listener argument is a Java object that is unwrapped
			/// to the managed listener interface.
			/// </summary>
			static IntPtr n_SetErrorListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fListener)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetObject with the interface type finds the existing managed peer, or wraps the
				// Java listener, without taking ownership.
				var fListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_fListener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.SetErrorListener (fListener));
			}

			/// <summary>
			/// Cached delegate for setSuccessListener.
			/// </summary>
			static Delegate? cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;
			static Delegate GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler ()
			{
				if (cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ == null)
					cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_);
				return cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;
			}

			/// <summary>
			/// Works like the error-listener bridge, but for the success listener.
			/// </summary>
			static IntPtr n_SetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sListener)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Unwraps the Java success listener as IOnSuccessListener, and a null reference
				// gives null.
				var sListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_sListener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.SetSuccessListener (sListener));
			}

			/// <summary>
			/// Cached delegate for siteID, the first typed step of the chain.
			/// </summary>
			static Delegate? cb_siteID_Ljava_lang_String_;
			static Delegate GetSiteID_Ljava_lang_String_Handler ()
			{
				if (cb_siteID_Ljava_lang_String_ == null)
					cb_siteID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SiteID_Ljava_lang_String_);
				return cb_siteID_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java for siteID. The string is converted before the virtual call.
			/// </summary>
			static IntPtr n_SiteID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID)
			{
				var __this = Java.Lang.Object.GetObject<global::Com.Normenex.Chat.MessagingAPI.MessagingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The business-unit-ID result is returned to Java as a new local reference.
				var siteID = JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.SiteID (siteID));
			}

		}
	}
}
