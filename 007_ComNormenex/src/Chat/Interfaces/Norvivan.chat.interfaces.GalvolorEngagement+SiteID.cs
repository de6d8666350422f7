/*
 * Wraps a Java object that implements GalvolorEngagement$SiteID, so managed code can call siteID
 * with a string and receive a BusinessUnitID. The handle is checked against the interface class in
 * the constructor, and a global reference to the object's actual class is kept for method-ID
 * lookups. Dispose deletes that reference. n_SiteID_Ljava_lang_String_ carries Java calls the
 * other way, into the managed SiteID, and is exposed through a delegate created on first request.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Normenex.Chat.Interfaces {
	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/GalvolorEngagement$SiteID", DoNotGenerateAcw=true)]
	internal class IGalvolorEngagementSiteIDInvoker : global::Java.Lang.Object, IGalvolorEngagementSiteID {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/GalvolorEngagement$SiteID", typeof (IGalvolorEngagementSiteIDInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance class reference. It must stay valid for every later SiteID call, so only
		/// Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		public static IGalvolorEngagementSiteID? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGalvolorEngagementSiteID> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor stores the handle, so a mismatched object
			// is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.interfaces.GalvolorEngagement.SiteID"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvolorEngagementSiteIDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference returned here is freed at once, leaving only the global
			// reference in class_ref.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_siteID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSiteID_Ljava_lang_String_Handler ()
		{
			// The delegate is created on first request and then reused for every later request.
			if (cb_siteID_Ljava_lang_String_ == null)
				cb_siteID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SiteID_Ljava_lang_String_);
			return cb_siteID_Ljava_lang_String_;
		}

		static IntPtr n_SiteID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java receiver is looked up without transfer, because the caller still owns that
			// reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementSiteID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SiteID (p0));
		}
#pragma warning restore 0169

		IntPtr id_siteID_Ljava_lang_String_;
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessUnitID? SiteID (string? p0)
		{
			// The lookup runs only while the cached ID is still zero.
			if (id_siteID_Ljava_lang_String_ == IntPtr.Zero)
				id_siteID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "siteID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$BusinessUnitID;");
			// NewString creates a local reference for the argument; it is deleted after
			// CallObjectMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessUnitID> (JNIEnv.CallObjectMethod  (Handle, id_siteID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}

}
