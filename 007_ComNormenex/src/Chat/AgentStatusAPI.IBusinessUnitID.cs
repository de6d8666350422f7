/*
 * Lets managed code call businessUnitID on a Java object that implements the builder step
 * AgentStatusAPI$BusinessUnitID, and lets Java reach a managed implementation through a registered
 * callback. The invoker's constructor validates the handle against the interface class and holds
 * the object's runtime class as a global reference. The method ID is resolved lazily on that
 * class, and Dispose frees the reference. The step returns IAgentGroupID, so a caller who starts
 * from the site ID step sets the group ID after the business unit.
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
		/// <para>Builder step that sets the business unit ID of an agent availability request.</para>
		/// </summary>
		/// <java-name>com/normenex/chat/AgentStatusAPI$BusinessUnitID</java-name>
		[global::Android.Runtime.Register ("com/normenex/chat/AgentStatusAPI$BusinessUnitID", "", "Com.Normenex.Chat.AgentStatusAPI/IBusinessUnitIDInvoker")]
		public partial interface IBusinessUnitID : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// <para>Set business unit ID in the request.</para>
			/// </summary>
			/// <returns>
			/// <para>AgentGroupID step of the builder.</para>
			/// </returns>
			/// <param name="p0">
			/// Business unit ID
			/// </param>
			/// <java-name>
			/// businessUnitID
			/// </java-name>
			[global::Android.Runtime.Register ("businessUnitID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$AgentGroupID;", "GetBusinessUnitID_Ljava_lang_String_Handler:Com.Normenex.Chat.AgentStatusAPI/IBusinessUnitIDInvoker, Normenex.Android")]
			global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID? BusinessUnitID (string? p0);

		}

		/// <summary>
		/// Wraps Java objects that are seen as IBusinessUnitID but have no managed peer; no Java
		/// callable wrapper is produced for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/AgentStatusAPI$BusinessUnitID", DoNotGenerateAcw=true)]
		internal class IBusinessUnitIDInvoker : global::Java.Lang.Object, IBusinessUnitID {
			/// <summary>
			/// Created on the first request for the handler and reused from then on.
			/// </summary>
			static Delegate? cb_businessUnitID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetBusinessUnitID_Ljava_lang_String_Handler ()
			{
				if (cb_businessUnitID_Ljava_lang_String_ == null)
					cb_businessUnitID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BusinessUnitID_Ljava_lang_String_);
				return cb_businessUnitID_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback target for Java. The incoming handles are borrowed, so they are read with
			/// DoNotTransfer. The next step is returned to Java as a fresh local reference.
			/// </summary>
			static IntPtr n_BusinessUnitID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BusinessUnitID (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Global reference to the wrapped object's own class, used for the method lookup; zero
			/// once disposed.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Method ID looked up once per instance, on the first BusinessUnitID call.
			/// </summary>
			IntPtr id_businessUnitID_Ljava_lang_String_;

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/AgentStatusAPI$BusinessUnitID", typeof (IBusinessUnitIDInvoker));

			/// <summary>
			/// Class handle of the BusinessUnitID interface, used only for the instance check in
			/// Validate.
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

			public static global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID> (handle, transfer)!;
			}

			/// <summary>
			/// Evaluated before the base constructor runs, so a mismatched handle fails with
			/// InvalidCastException instead of producing a half-built wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.AgentStatusAPI.BusinessUnitID"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Resetting to zero guards against deleting the same global reference on a
				// repeated Dispose.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBusinessUnitIDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference dies with the current JNI frame, so a global copy is
				// kept and the local one is released at once.
				var type = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (type);
				JNIEnv.DeleteLocalRef (type);
			}

			public unsafe global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID? BusinessUnitID (string? p0)
			{
				if (id_businessUnitID_Ljava_lang_String_ == IntPtr.Zero)
					id_businessUnitID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "businessUnitID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$AgentGroupID;");
				// A local Java string is created for the argument and freed after the call.
				// TransferLocalRef gives the result reference to the returned wrapper.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.IAgentGroupID> (JNIEnv.CallObjectMethod (Handle, id_businessUnitID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}
	}
}
