/*
 * Wraps a Java object that implements GalvolorEngagement$InitialMessage, so managed code can call
 * initialMessage with a string and get an EngagementBuilder back. The constructor validates the
 * handle against the interface class, then keeps a global reference to the object's actual runtime
 * class. Method IDs are looked up against that class on first use and cached per instance. Dispose
 * releases the global reference. In the other direction, n_InitialMessage_Ljava_lang_String_ is
 * reached through a delegate built once. It turns a Java call into a call on the managed
 * implementation and returns the result as a local JNI handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Normenex.Chat.Interfaces {
	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/GalvolorEngagement$InitialMessage", DoNotGenerateAcw=true)]
	internal class IGalvolorEngagementInitialMessageInvoker : global::Java.Lang.Object, IGalvolorEngagementInitialMessage {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/GalvolorEngagement$InitialMessage", typeof (IGalvolorEngagementInitialMessageInvoker));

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
		/// Global reference to the wrapped object's own class, set in the constructor. It is zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IGalvolorEngagementInitialMessage? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGalvolorEngagementInitialMessage> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle of the wrong type throws before
			// any wrapper takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.interfaces.GalvolorEngagement.InitialMessage"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field after the delete keeps a second Dispose from deleting the same
			// global reference again.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvolorEngagementInitialMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI frame; the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_initialMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitialMessage_Ljava_lang_String_Handler ()
		{
			if (cb_initialMessage_Ljava_lang_String_ == null)
				cb_initialMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitialMessage_Ljava_lang_String_);
			return cb_initialMessage_Ljava_lang_String_;
		}

		static IntPtr n_InitialMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementInitialMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied out of the Java argument without taking ownership of its
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InitialMessage (p0));
		}
#pragma warning restore 0169

		IntPtr id_initialMessage_Ljava_lang_String_;
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? InitialMessage (string? p0)
		{
			// Zero means the ID is not yet resolved; after the first call it stays cached in this
			// instance.
			if (id_initialMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_initialMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialMessage", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned local reference passes to the wrapper. The argument string's local
			// reference is deleted only after the Java call has used it.
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_initialMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}

}
