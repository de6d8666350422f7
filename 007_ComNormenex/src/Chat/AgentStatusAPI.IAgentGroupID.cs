/*
 * Lets managed code call the agentGroupID method of a Java object that implements the builder step
 * AgentStatusAPI$AgentGroupID. It also lets Java call back into a managed implementation of that
 * method. An invoker checks its handle against the interface class while it is being built and
 * keeps a global reference to the object's runtime class. It looks up the method ID on the first
 * call and frees the class reference on Dispose. This step returns the AgentAvailabilityBuilder,
 * so it closes the chain of ID steps.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Normenex.Chat
{
	public partial class AgentStatusAPI
	{
		/// <summary>
		/// <para>Builder step that sets the agent group ID of an agent availability request.</para>
		/// </summary>
		/// <java-name>com/normenex/chat/AgentStatusAPI$AgentGroupID</java-name>
		[global::Android.Runtime.Register ("com/normenex/chat/AgentStatusAPI$AgentGroupID", "", "Com.Normenex.Chat.AgentStatusAPI/IAgentGroupIDInvoker")]
		public partial interface IAgentGroupID : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// <para>Set agent group ID in the request.</para>
			/// </summary>
			/// <returns>
			/// <para>AgentAvailabilityBuilder object.</para>
			/// </returns>
			/// <param name="p0">
			/// Agent group ID
			/// </param>
			/// <java-name>
			/// agentGroupID
			/// </java-name>
			[global::Android.Runtime.Register ("agentGroupID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;", "GetAgentGroupID_Ljava_lang_String_Handler:Com.Normenex.Chat.AgentStatusAPI/IAgentGroupIDInvoker, Normenex.Android")]
			global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder? AgentGroupID (string? p0);

		}

		/// <summary>
		/// The runtime uses this wrapper when a Java handle must be treated as IAgentGroupID and no
		/// managed peer exists for it; DoNotGenerateAcw means no Java callable wrapper is produced
		/// for this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/AgentStatusAPI$AgentGroupID", DoNotGenerateAcw=true)]
		internal class IAgentGroupIDInvoker : global::Java.Lang.Object, IAgentGroupID {
			/// <summary>
			/// Built on the first request for the handler and reused for every later registration.
			/// </summary>
			static Delegate? cb_agentGroupID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAgentGroupID_Ljava_lang_String_Handler ()
			{
				if (cb_agentGroupID_Ljava_lang_String_ == null)
					cb_agentGroupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AgentGroupID_Ljava_lang_String_);
				return cb_agentGroupID_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls come in here. Both handles still belong to the caller, so they are read
			/// with DoNotTransfer. The returned builder goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_AgentGroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AgentGroupID (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Global reference to the concrete class of the wrapped object, not to the interface.
			/// It is set in the constructor and is zero after Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Cached per instance and zero until the first AgentGroupID call looks it up against
			/// class_ref.
			/// </summary>
			IntPtr id_agentGroupID_Ljava_lang_String_;

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/AgentStatusAPI$AgentGroupID", typeof (IAgentGroupIDInvoker));

			/// <summary>
			/// Handle of the interface class itself; Validate checks each wrapped handle against
			/// it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID> (handle, transfer)!;
			}

			/// <summary>
			/// Runs as the base constructor argument, so a handle of the wrong type throws
			/// InvalidCastException before any base state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.AgentStatusAPI.AgentGroupID"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after the delete stops a second Dispose from freeing the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAgentGroupIDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so that later calls can use it, and
				// then the local one is freed.
				var type = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (type);
				JNIEnv.DeleteLocalRef (type);
			}

			public unsafe global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder? AgentGroupID (string? p0)
			{
				if (id_agentGroupID_Ljava_lang_String_ == IntPtr.Zero)
					id_agentGroupID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "agentGroupID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$AgentAvailabilityBuilder;");
				// This local Java string belongs to this method and is deleted after the call. The
				// returned reference is handed to the wrapper through TransferLocalRef.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.AgentAvailabilityBuilder> (JNIEnv.CallObjectMethod (Handle, id_agentGroupID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}
	}
}
