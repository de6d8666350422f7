/*
 * Bridges the first step of an agent availability request, the Java interface
 * AgentStatusAPI$SiteID, between managed code and Java. Java calls to a managed implementation
 * arrive through the registered callback. Managed calls on a plain Java object go through an
 * invoker that validates the handle and keeps a global reference to its class. That invoker
 * resolves the method ID on first use and frees the reference on Dispose. SiteID returns
 * IBusinessUnitID, which fixes the business unit as the next value in the chain.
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
		/// <para>First builder step of an agent availability request; sets the site ID.</para>
		/// </summary>
		/// <java-name>com/normenex/chat/AgentStatusAPI$SiteID</java-name>
		[global::Android.Runtime.Register ("com/normenex/chat/AgentStatusAPI$SiteID", "", "Com.Normenex.Chat.AgentStatusAPI/ISiteIDInvoker")]
		public partial interface ISiteID : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// <para>Set site ID in the request.</para>
			/// </summary>
			/// <returns>
			/// <para>BusinessUnitID step of the builder.</para>
			/// </returns>
			/// <param name="p0">
			/// Site ID
			/// </param>
			/// <java-name>
			/// siteID
			/// </java-name>
			[global::Android.Runtime.Register ("siteID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$BusinessUnitID;", "GetSiteID_Ljava_lang_String_Handler:Com.Normenex.Chat.AgentStatusAPI/ISiteIDInvoker, Normenex.Android")]
			global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID? SiteID (string? p0);

		}

		/// <summary>
		/// Used to wrap Java objects seen as ISiteID that have no managed peer; no Java callable
		/// wrapper is produced for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/AgentStatusAPI$SiteID", DoNotGenerateAcw=true)]
		internal class ISiteIDInvoker : global::Java.Lang.Object, ISiteID {
			/// <summary>
			/// Lazily created on the first handler request and then reused.
			/// </summary>
			static Delegate? cb_siteID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSiteID_Ljava_lang_String_Handler ()
			{
				if (cb_siteID_Ljava_lang_String_ == null)
					cb_siteID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SiteID_Ljava_lang_String_);
				return cb_siteID_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java. The this handle and the string are borrowed from the caller,
			/// and the returned step is passed back as a new local reference.
			/// </summary>
			static IntPtr n_SiteID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Chat.AgentStatusAPI.ISiteID __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.ISiteID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SiteID (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Global reference to the runtime class of the wrapped object; the method ID is
			/// resolved against it.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Zero until the first SiteID call, after which that lookup is skipped for this
			/// instance.
			/// </summary>
			IntPtr id_siteID_Ljava_lang_String_;

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/AgentStatusAPI$SiteID", typeof (ISiteIDInvoker));

			/// <summary>
			/// Handle of the SiteID interface class, against which Validate checks incoming
			/// handles.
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

			public static global::Com.Normenex.Chat.AgentStatusAPI.ISiteID GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.ISiteID> (handle, transfer)!;
			}

			/// <summary>
			/// Runs before the base constructor, so an object that does not implement the interface
			/// is rejected with InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.AgentStatusAPI.SiteID"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The field is cleared after the delete so that disposing again does nothing to
				// the JNI reference table.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISiteIDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A global reference keeps the class usable beyond the current JNI frame; the
				// temporary local reference is deleted right away.
				var type = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (type);
				JNIEnv.DeleteLocalRef (type);
			}

			public unsafe global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID? SiteID (string? p0)
			{
				if (id_siteID_Ljava_lang_String_ == IntPtr.Zero)
					id_siteID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "siteID", "(Ljava/lang/String;)Lcom/normenex/chat/AgentStatusAPI$BusinessUnitID;");
				// The Java string created here is owned and deleted by this method. The result's
				// local reference passes to the returned wrapper through TransferLocalRef.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AgentStatusAPI.IBusinessUnitID> (JNIEnv.CallObjectMethod (Handle, id_siteID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}
	}
}
