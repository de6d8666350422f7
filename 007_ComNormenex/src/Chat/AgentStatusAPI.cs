/*
 * Binds the Java AgentStatusAPI class for asking whether agents are available. Builder() starts a
 * staged chain: ISiteID, then IBusinessUnitID, then IAgentGroupID, which yields an
 * AgentAvailabilityBuilder. On that builder, the queue threshold, agent attributes and listeners
 * can be set, and Build returns the AgentStatusAPI. GetAgentAvailabilityStatus on the built object
 * sends the request, and outcomes arrive only through the listeners. Managed calls go to Java
 * through a shared JniPeerMembers descriptor, found by "name.signature" strings. The static n_
 * methods run the other way, so Java can reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Normenex.Chat
{
	/// <summary>
	/// <para>Provides visibility into the availability of agents to handle chat and voice requests. Organizations deploying a voice and/or chat queue use this API to inform customers about agent availability and wait times.</para>
	/// </summary>
	/// <java-name>com/normenex/chat/AgentStatusAPI</java-name>
	[global::Android.Runtime.Register ("com/normenex/chat/AgentStatusAPI", DoNotGenerateAcw=true)]
	public partial class AgentStatusAPI : global::Com.Normenex.Chat.Interfaces.ElneRo {
		/// <summary>
		/// Delegate for Java-to-managed calls of getAgentAvailabilityStatus; built once, on the
		/// first request for the handler.
		/// </summary>
		static Delegate? cb_getAgentAvailabilityStatus;
#pragma warning disable 0169
		static Delegate GetGetAgentAvailabilityStatusHandler ()
		{
			if (cb_getAgentAvailabilityStatus == null)
				cb_getAgentAvailabilityStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetAgentAvailabilityStatus);
			return cb_getAgentAvailabilityStatus;
		}

		/// <summary>
		/// Java lands here when the method is called on an object whose managed type overrides
		/// GetAgentAvailabilityStatus. The existing managed peer is found without taking over the
		/// handle, and the void call is forwarded.
		/// </summary>
		static void n_GetAgentAvailabilityStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.AgentStatusAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAgentAvailabilityStatus ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the JNI class handle for com/normenex/chat/AgentStatusAPI, taken from the shared
		/// peer members rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an already existing Java object rather than creating one; transfer tells the base
		/// class whether the handle is borrowed or taken over. In the code shown, callers get
		/// instances from Builder followed by Build.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'javaReference' is required to construct the base class.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'transfer' is required to construct the base class.")]
		protected AgentStatusAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
#pragma warning disable 0169, 0414
		/// <summary>
		/// A single descriptor shared by all instances. It caches the class reference and the
		/// method IDs that the invoke calls look up by their "name.signature" strings, so each
		/// string must match the Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/AgentStatusAPI", typeof (AgentStatusAPI));
#pragma warning restore 0169, 0414

		/// <summary>
		/// Returning the shared descriptor lets the base class resolve members against
		/// com/normenex/chat/AgentStatusAPI.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			// The declared Java class serves as the threshold, so base-class calls resolve against
			// AgentStatusAPI itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <java-name>
		/// builder
		/// </java-name>
		[global::Android.Runtime.Register ("builder", "()Lcom/normenex/chat/AgentStatusAPI$SiteID;", "")]
		public static unsafe global::Com.Normenex.Chat.AgentStatusAPI.ISiteID? Builder ()
		{
			// A static call, so no instance is needed. Ownership of the returned local reference
			// passes to the wrapper through TransferLocalRef. When no managed peer exists,
			// GetObject wraps the result as ISiteID, which makes SiteID the only first call
			// available.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.ISiteID?> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lcom/normenex/chat/AgentStatusAPI$SiteID;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Send a request to the chat server to determine availability of agents to handle chat requests.</para>
		/// <para>Before calling this method, use the builder (AgentStatusAPI.Builder()) to construct a AgentStatusAPI object to set the input parameters.</para>
		/// <para>This method triggers either an onSuccess or an onError.</para>
		/// </summary>
		/// <java-name>
		/// getAgentAvailabilityStatus
		/// </java-name>
		[global::Android.Runtime.Register ("getAgentAvailabilityStatus", "()V", "GetGetAgentAvailabilityStatusHandler")]
		public virtual unsafe void GetAgentAvailabilityStatus ()
		{
			// Dispatched virtually in Java, so a Java-side override runs. The request is carried
			// out in Java, and this method returns nothing; success or failure is reported only to
			// the listeners given to the builder before Build.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getAgentAvailabilityStatus.()V", this, null);
		}
		/// <summary>
		/// <para>Builder that collects the input parameters of an agent availability request and builds the AgentStatusAPI object.</para>
		/// </summary>
		/// <java-name>com/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder</java-name>
		[global::Android.Runtime.Register ("com/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder", DoNotGenerateAcw=true)]
		public partial class AgentAvailabilityBuilder : global::Java.Lang.Object, global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID, global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID, global::Com.Normenex.Chat.AgentStatusAPI.ISiteID {
			/// <summary>
			/// Each cb_ field in this class follows one pattern: a delegate created once, on the
			/// first request, so that Java can call a managed override of the matching builder
			/// method.
			/// </summary>
			static Delegate? cb_agentAttributes_Ljava_util_HashMap_;
#pragma warning disable 0169
			static Delegate GetAgentAttributes_Ljava_util_HashMap_Handler ()
			{
				if (cb_agentAttributes_Ljava_util_HashMap_ == null)
					cb_agentAttributes_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AgentAttributes_Ljava_util_HashMap_);
				return cb_agentAttributes_Ljava_util_HashMap_;
			}

			/// <summary>
			/// The Java HashMap handle is borrowed from the caller and read as an IDictionary of
			/// string to string with DoNotTransfer. The returned builder goes back to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_AgentAttributes_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aAttributes)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? aAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_aAttributes, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AgentAttributes (aAttributes));
			}
#pragma warning restore 0169

			static Delegate? cb_agentGroupID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAgentGroupID_Ljava_lang_String_Handler ()
			{
				if (cb_agentGroupID_Ljava_lang_String_ == null)
					cb_agentGroupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AgentGroupID_Ljava_lang_String_);
				return cb_agentGroupID_Ljava_lang_String_;
			}

			/// <summary>
			/// Same path as the invoker callbacks: a borrowed string handle is read, the override
			/// is called, and its builder is returned as a local reference.
			/// </summary>
			static IntPtr n_AgentGroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agID)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? agID = global::Android.Runtime.JNIEnv.GetString (native_agID, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AgentGroupID (agID));
			}
#pragma warning restore 0169

			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Takes no arguments; the AgentStatusAPI built by the managed override is passed back
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static Delegate? cb_businessUnitID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetBusinessUnitID_Ljava_lang_String_Handler ()
			{
				if (cb_businessUnitID_Ljava_lang_String_ == null)
					cb_businessUnitID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BusinessUnitID_Ljava_lang_String_);
				return cb_businessUnitID_Ljava_lang_String_;
			}

			static IntPtr n_BusinessUnitID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buID)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? buID = global::Android.Runtime.JNIEnv.GetString (native_buID, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BusinessUnitID (buID));
			}
#pragma warning restore 0169

			static Delegate? cb_queueThreshold_D;
#pragma warning disable 0169
			static Delegate GetQueueThreshold_DHandler ()
			{
				if (cb_queueThreshold_D == null)
					cb_queueThreshold_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_QueueThreshold_D);
				return cb_queueThreshold_D;
			}

			/// <summary>
			/// The double arrives by value, so unlike the string and map callbacks there is no
			/// handle to read or release.
			/// </summary>
			static IntPtr n_QueueThreshold_D (IntPtr jnienv, IntPtr native__this, double qt)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.QueueThreshold (qt));
			}
#pragma warning restore 0169

			static Delegate? cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
			static Delegate GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
			{
				if (cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ == null)
					cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetErrorListener_Lcom_normenex_Listener_OnErrorListener_);
				return cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;
			}

			static IntPtr n_SetErrorListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eListener)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The borrowed listener handle is wrapped as its interface. The ! operator has no
				// effect at run time, so a null Java listener still reaches the override as null.
				global::Com.Normenex.Listener.IOnErrorListener? eListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_eListener, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetErrorListener (eListener));
			}
#pragma warning restore 0169

			static Delegate? cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;
#pragma warning disable 0169
			static Delegate GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler ()
			{
				if (cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ == null)
					cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_);
				return cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;
			}

			static IntPtr n_SetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sListener)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Listener.IOnSuccessListener? sListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_sListener, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetSuccessListener (sListener));
			}
#pragma warning restore 0169

			static Delegate? cb_siteID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSiteID_Ljava_lang_String_Handler ()
			{
				if (cb_siteID_Ljava_lang_String_ == null)
					cb_siteID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SiteID_Ljava_lang_String_);
				return cb_siteID_Ljava_lang_String_;
			}

			static IntPtr n_SiteID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? siteID = global::Android.Runtime.JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SiteID (siteID));
			}
#pragma warning restore 0169

			/// <summary>
			/// Class handle of the nested AgentAvailabilityBuilder Java class; it hides the outer
			/// class_ref, which has the same name.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'javaReference' is required to construct the base class.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'transfer' is required to construct the base class.")]
			protected AgentAvailabilityBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
#pragma warning disable 0169, 0414
			/// <summary>
			/// A separate descriptor for the nested Java class. The method names and signatures
			/// passed to InvokeVirtualObjectMethod in this class are resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder", typeof (AgentAvailabilityBuilder));
#pragma warning restore 0169, 0414

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				// The declared builder class is the threshold, so base calls resolve against
				// AgentAvailabilityBuilder.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type? ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// <para>Set agent attributes as a HashMap of name/value set level pairs.</para>
			/// </summary>
			/// <returns>
			/// <para>AgentAvailabilityBuilder object.</para>
			/// </returns>
			/// <param name="aAttributes">
			/// attributes of agent
			/// </param>
			/// <java-name>
			/// agentAttributes
			/// </java-name>
			[global::Android.Runtime.Register ("agentAttributes", "(Ljava/util/HashMap;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", "GetAgentAttributes_Ljava_util_HashMap_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder AgentAttributes (global::System.Collections.Generic.IDictionary<string, string>? aAttributes)
			{
				// Turns the dictionary into a local reference to a Java map for the call. The
				// finally block deletes that reference whether or not the Java call throws.
				global::System.IntPtr native_aAttributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (aAttributes);
				try {
					// One argument slot on the stack, so each call needs no heap array.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_aAttributes);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("agentAttributes.(Ljava/util/HashMap;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", this, __args);
					// TransferLocalRef gives the returned local reference to the wrapper, so no
					// separate delete is needed. The ! asserts the Java method never returns null
					// here.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_aAttributes);
					// Keeps the dictionary reachable until the Java call has finished, so a Java
					// object behind it cannot be finalized while Java may still be reading it.
					global::System.GC.KeepAlive (aAttributes);
				}
			}

			/// <summary>
			/// <para>Set agent group ID in the request.</para>
			/// </summary>
			/// <returns>
			/// <para>AgentAvailabilityBuilder object.</para>
			/// </returns>
			/// <param name="agID">
			/// Agent group ID
			/// </param>
			/// <java-name>
			/// agentGroupID
			/// </java-name>
			[global::Android.Runtime.Register ("agentGroupID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", "GetAgentGroupID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder? AgentGroupID (string? agID)
			{
				// The group ID becomes a new local Java string owned by this method, which the
				// finally block frees.
				global::System.IntPtr native_agID = global::Android.Runtime.JNIEnv.NewString (agID);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_agID);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("agentGroupID.(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", this, __args);
					// Unlike AgentAttributes, the result stays nullable, so a null from Java
					// reaches the caller as null.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_agID);
				}
			}

			/// <summary>
			///  Build the AgentStatusAPI object.
			/// </summary>
			/// <returns>
			/// <para>AgentStatusAPI object.</para>
			/// </returns>
			/// <java-name>
			/// build
			/// </java-name>
			[global::Android.Runtime.Register ("build", "()Lcom/normenex/chat/AgentStatusAPI;", "GetBuildHandler")]
			public virtual unsafe global::Com.Normenex.Chat.AgentStatusAPI Build ()
			{
				// Returns the AgentStatusAPI configured by the earlier calls. No managed check is
				// made of which values were set, so any such rule lives in the Java build method.
				// The result's local reference is taken over by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/normenex/chat/AgentStatusAPI;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// <para>Set business unit ID in the request.</para>
			/// </summary>
			/// <returns>
			/// <para>AgentGroupID step of the builder.</para>
			/// </returns>
			/// <param name="buID">
			/// Business unit ID
			/// </param>
			/// <java-name>
			/// businessUnitID
			/// </java-name>
			[global::Android.Runtime.Register ("businessUnitID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$AgentGroupID;", "GetBusinessUnitID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID? BusinessUnitID (string? buID)
			{
				// The business unit ID is passed as a local Java string, released in finally even
				// if the call throws.
				global::System.IntPtr native_buID = global::Android.Runtime.JNIEnv.NewString (buID);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_buID);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("businessUnitID.(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$AgentGroupID;", this, __args);
					// The next step comes back typed as IAgentGroupID, so the caller must set the
					// group ID before reaching the full builder. GetObject returns either an
					// existing managed peer or a new wrapper for the handle.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buID);
				}
			}

			/// <summary>
			/// <para>Set queue threshold in the request.</para>
			/// </summary>
			/// <returns>
			/// <para>AgentAvailabilityBuilder object.</para>
			/// </returns>
			/// <param name="qt">
			/// Queue threshold
			/// </param>
			/// <java-name>
			/// queueThreshold
			/// </java-name>
			[global::Android.Runtime.Register ("queueThreshold", "(D)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", "GetQueueThreshold_DHandler")]
			public virtual unsafe global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder QueueThreshold (double qt)
			{
				// A double is a primitive, so no local reference is created and nothing needs
				// freeing; that is why this method has no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (qt);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("queueThreshold.(D)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			///  Set error listener.
			/// </summary>
			/// <returns>
			/// <para>AgentAvailabilityBuilder object.</para>
			/// </returns>
			/// <param name="eListener">
			/// OnErrorListener object.
			/// </param>
			/// <java-name>
			/// setErrorListener
			/// </java-name>
			[global::Android.Runtime.Register ("setErrorListener", "(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", "GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder SetErrorListener (global::Com.Normenex.Listener.IOnErrorListener eListener)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null listener is passed as a zero handle, which Java sees as null. A
					// non-null listener must derive from Java.Lang.Object, or the cast throws
					// InvalidCastException before Java is reached.
					__args [0] = new JniArgumentValue ((eListener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) eListener).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setErrorListener.(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Only the raw handle crossed into Java, so the managed listener is kept
					// reachable until the call returns.
					global::System.GC.KeepAlive (eListener);
				}
			}

			/// <summary>
			/// <para> Set success listener.</para>
			/// </summary>
			/// <returns>
			/// <para>AgentAvailabilityBuilder object.</para>
			/// </returns>
			/// <param name="sListener">
			/// OnSuccessListener object.
			/// </param>
			/// <java-name>
			/// setSuccessListener
			/// </java-name>
			[global::Android.Runtime.Register ("setSuccessListener", "(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", "GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder SetSuccessListener (global::Com.Normenex.Listener.IOnSuccessListener sListener)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Follows the same rules as SetErrorListener: null becomes a zero handle, and
					// a listener that is not a Java.Lang.Object fails the cast before the call.
					__args [0] = new JniArgumentValue ((sListener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) sListener).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSuccessListener.(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (sListener);
				}
			}

			/// <summary>
			/// <para>Set site ID in the request.</para>
			/// </summary>
			/// <returns>
			/// <para>BusinessUnitID step of the builder.</para>
			/// </returns>
			/// <param name="siteID">
			/// Site ID
			/// </param>
			/// <java-name>
			/// siteID
			/// </java-name>
			[global::Android.Runtime.Register ("siteID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$BusinessUnitID;", "GetSiteID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID? SiteID (string? siteID)
			{
				// The site ID is the first value in the chain. Its local Java string is released
				// in finally even when the call throws.
				global::System.IntPtr native_siteID = global::Android.Runtime.JNIEnv.NewString (siteID);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_siteID);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("siteID.(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$BusinessUnitID;", this, __args);
					// The result is typed as IBusinessUnitID, which exposes only BusinessUnitID,
					// so the business unit must be set next. A null from Java stays null.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_siteID);
				}
			}

		}
	}
}
