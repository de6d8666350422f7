/*
 * Declares the managed IGalvolorEngagement members and wraps Java objects that implement
 * com/normenex/chat/interfaces/GalvolorEngagement. The invoker forwards SetInitialText and both
 * StartNewEngagement overloads to the Java object. It resolves each method ID lazily against the
 * object's concrete class and caches it per instance. Each Register attribute names a static
 * handler method, which hands Java a delegate created once. That delegate reaches an n_ method,
 * which converts the JNI arguments to managed objects and calls the managed implementation. The
 * constructor validates the handle and takes a global class reference, and Dispose releases that
 * reference.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Normenex.Chat.Interfaces {
	partial interface IGalvolorEngagement {
		/// <summary>
		/// Each Register attribute gives the Java method name, its JNI signature, and the handler
		/// method for Java-to-managed calls, all marked ApiSince 31.
		/// </summary>
		[global::Android.Runtime.Register ("setInitialText", "(Ljava/lang/String;)V", "GetSetInitialText_Ljava_lang_String_Handler", ApiSince=31)]
		void SetInitialText (string? p0);

		[global::Android.Runtime.Register ("startNewEngagement", "()V", "GetStartNewEngagementHandler", ApiSince=31)]
		void StartNewEngagement ();

		/// <summary>
		/// A second overload taking a success listener and an error listener, each of which may be
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("startNewEngagement", "(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetStartNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler", ApiSince=31)]
		void StartNewEngagement (Com.Normenex.Listener.IOnSuccessListener? p0, Com.Normenex.Listener.IOnErrorListener? p1);

	}

	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/GalvolorEngagement", DoNotGenerateAcw=true)]
	internal class IGalvolorEngagementInvoker : global::Java.Lang.Object, IGalvolorEngagement {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/GalvolorEngagement", typeof (IGalvolorEngagementInvoker));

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
		/// Global reference to the actual Java class of the wrapped object. Every method-ID lookup
		/// below uses it.
		/// </summary>
		IntPtr class_ref;

		public static IGalvolorEngagement? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGalvolorEngagement> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor: only handles that are GalvolorEngagement instances are wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the actual class of the handle next to the expected
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.interfaces.GalvolorEngagement"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference must be released here, because the base Dispose only handles the
			// object reference.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvolorEngagementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global reference is kept so the class stays valid after this JNI frame ends; the
			// local reference is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_setInitialText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInitialText_Ljava_lang_String_Handler ()
		{
			if (cb_setInitialText_Ljava_lang_String_ == null)
				cb_setInitialText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInitialText_Ljava_lang_String_);
			return cb_setInitialText_Ljava_lang_String_;
		}

		static void n_SetInitialText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver is found without transfer, because the Java caller still owns
			// native__this.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; the JNI reference stays with the
			// caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInitialText (p0);
		}
#pragma warning restore 0169

		IntPtr id_setInitialText_Ljava_lang_String_;
		public unsafe void SetInitialText (string? p0)
		{
			// Resolved on the first call only. Because the lookup uses the concrete class, it
			// finds that class's implementation.
			if (id_setInitialText_Ljava_lang_String_ == IntPtr.Zero)
				id_setInitialText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInitialText", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			// A one-slot argument array on the stack holds the local string reference.
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setInitialText_Ljava_lang_String_, __args);
			// The string's local reference is freed after the void call, since no returned object
			// keeps it alive.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_startNewEngagement;
#pragma warning disable 0169
		static Delegate GetStartNewEngagementHandler ()
		{
			if (cb_startNewEngagement == null)
				cb_startNewEngagement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartNewEngagement);
			return cb_startNewEngagement;
		}

		static void n_StartNewEngagement (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object behind the Java receiver and calls its parameterless
			// StartNewEngagement; there are no arguments to convert.
			global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartNewEngagement ();
		}
#pragma warning restore 0169

		IntPtr id_startNewEngagement;
		public void StartNewEngagement ()
		{
			if (id_startNewEngagement == IntPtr.Zero)
				id_startNewEngagement = JNIEnv.GetMethodID (class_ref, "startNewEngagement", "()V");
			// No arguments are passed, so no argument array or local references are needed.
			JNIEnv.CallVoidMethod (Handle, id_startNewEngagement);
		}

		static Delegate? cb_startNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetStartNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			// The delegate is built on first request and then cached in the static field for all
			// later requests.
			if (cb_startNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_startNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_startNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		static void n_StartNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both listeners are wrapped without taking ownership, so the Java caller's references
			// stay valid.
			var p0 = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnSuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnErrorListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartNewEngagement (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_startNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		public unsafe void StartNewEngagement (Com.Normenex.Listener.IOnSuccessListener? p0, Com.Normenex.Listener.IOnErrorListener? p1)
		{
			// The JNI signature distinguishes this overload from the parameterless
			// startNewEngagement, so each has its own cached ID.
			if (id_startNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == IntPtr.Zero)
				id_startNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "startNewEngagement", "(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V");
			JValue* __args = stackalloc JValue [2];
			// A null listener is passed to Java as a null reference. A non-null listener is cast
			// to Java.Lang.Object, so a listener that is not one throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The listeners' existing handles are passed as they are; no new local references are
			// made, so nothing is deleted afterwards.
			JNIEnv.CallVoidMethod (Handle, id_startNewEngagement_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_, __args);
		}

	}

}
