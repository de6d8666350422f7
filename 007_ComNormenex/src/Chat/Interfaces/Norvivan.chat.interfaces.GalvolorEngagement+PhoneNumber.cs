/*
 * Gives managed code a way to call phoneNumber on any Java object that implements
 * GalvolorEngagement$PhoneNumber; the call passes a string and returns a SiteID. The constructor
 * checks the handle's type first, then holds a global reference to the object's concrete class.
 * That class is used to resolve the method ID once per wrapper, and Dispose deletes the global
 * reference. The static handler hands Java a cached delegate to n_PhoneNumber_Ljava_lang_String_.
 * That method converts the Java receiver and string to managed values, calls the managed
 * PhoneNumber, and returns its result as a local handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Normenex.Chat.Interfaces {
	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/GalvolorEngagement$PhoneNumber", DoNotGenerateAcw=true)]
	internal class IGalvolorEngagementPhoneNumberInvoker : global::Java.Lang.Object, IGalvolorEngagementPhoneNumber {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/GalvolorEngagement$PhoneNumber", typeof (IGalvolorEngagementPhoneNumberInvoker));

		/// <summary>
		/// Class of the interface itself, used only to type-check handles. Method lookups use
		/// class_ref instead.
		/// </summary>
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

		IntPtr class_ref;

		public static IGalvolorEngagementPhoneNumber? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGalvolorEngagementPhoneNumber> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a java.lang.String throws InvalidCastException naming
			// java.lang.String and the expected interface type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.interfaces.GalvolorEngagement.PhoneNumber"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference before the base class releases the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvolorEngagementPhoneNumberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference is kept because method lookups on later calls need the class
			// after this JNI frame has ended.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_phoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPhoneNumber_Ljava_lang_String_Handler ()
		{
			if (cb_phoneNumber_Ljava_lang_String_ == null)
				cb_phoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PhoneNumber_Ljava_lang_String_);
			return cb_phoneNumber_Ljava_lang_String_;
		}

		static IntPtr n_PhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementPhoneNumber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed SiteID result into a local reference that the
			// Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.PhoneNumber (p0));
		}
#pragma warning restore 0169

		IntPtr id_phoneNumber_Ljava_lang_String_;
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementSiteID? PhoneNumber (string? p0)
		{
			// Looked up against the object's concrete class, so the ID resolves to its
			// implementation of phoneNumber.
			if (id_phoneNumber_Ljava_lang_String_ == IntPtr.Zero)
				id_phoneNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "phoneNumber", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$SiteID;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The wrapper owns the returned reference, while the argument string's local reference
			// is freed right after the call.
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementSiteID> (JNIEnv.CallObjectMethod  (Handle, id_phoneNumber_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}

}
