/*
 * Wraps a Java object that implements the window state listener interface so that .NET code can
 * call its seven callbacks, and routes calls made from Java into a managed implementation.
 * Outgoing calls look up each Java method ID on first use and then invoke it through JNI on the
 * wrapped handle. Incoming calls arrive at the static n_ methods, which find the managed
 * IWindowStateListener from the native this handle and convert arguments before calling it. The
 * Get...Handler methods create and cache the delegates that point at those n_ methods. The
 * per-instance class reference is released on dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Listener {
	[global::Android.Runtime.Register ("com/normenex/Listener/WindowStateListener", DoNotGenerateAcw=true)]
	internal class IWindowStateListenerInvoker : global::Java.Lang.Object, IWindowStateListener {
		/// <summary>
		/// Static peer table for the Java interface type. java_class_ref and ThresholdType read
		/// from it, and Validate reaches it through java_class_ref during construction.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/Listener/WindowStateListener", typeof (IWindowStateListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is created in the
		/// constructor, deleted in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for the handle, typed as the interface, with ownership
		/// handled according to transfer.
		/// </summary>
		public static new IWindowStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWindowStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface is rejected with InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.normenex.Listener.WindowStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is deleted and then zeroed, so a repeated Dispose does not
			// delete it twice; base disposal then deals with the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWindowStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current JNI frame,
			// so it is promoted to a global reference for later calls and the local one is deleted
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Handle of the interface class itself, which Validate uses for its instance check. It
		/// differs from class_ref, which is the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides are hidden from debugger displays and editor completion. They
		/// expose the shared peer table, the wrapped object's class and the managed peer type to
		/// the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_onAssigned_Ljava_lang_String_;
		/// <summary>
		/// Creates the delegate on first request and keeps it in the static field, so later
		/// requests return the same delegate instead of wrapping n_OnAssigned again.
		/// </summary>
		static Delegate GetOnAssigned_Ljava_lang_String_Handler ()
		{
			if (cb_onAssigned_Ljava_lang_String_ == null)
				cb_onAssigned_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAssigned_Ljava_lang_String_);
			return cb_onAssigned_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java. The native this handle is mapped to its managed
		/// listener and the Java string is copied into a .NET string; DoNotTransfer leaves both JNI
		/// references owned by the caller.
		/// </summary>
		static void n_OnAssigned_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Listener.IWindowStateListener? __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IWindowStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAssigned (p0!);
		}
#pragma warning disable 0169
		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onAssigned_Ljava_lang_String_;
#pragma warning restore 0169
		/// <summary>
		/// Converts p0 into a new Java string local reference, passes it as the only argument, and
		/// deletes that reference after the call so repeated calls do not pile up local references.
		/// </summary>
		public unsafe void OnAssigned (string? p0)
		{
			if (id_onAssigned_Ljava_lang_String_ == IntPtr.Zero)
				id_onAssigned_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAssigned", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One stack slot, matching the single parameter in the (Ljava/lang/String;)V
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAssigned_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onClosed;
		static Delegate GetOnClosedHandler ()
		{
			if (cb_onClosed == null)
				cb_onClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClosed);
			return cb_onClosed;
		}

		/// <summary>
		/// Same pattern as the other no-argument entry points: resolve the managed listener from
		/// the native this handle, then forward the call with nothing to convert.
		/// </summary>
		static void n_OnClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Listener.IWindowStateListener? __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IWindowStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClosed ();
		}
#pragma warning disable 0169
		IntPtr id_onClosed;
#pragma warning restore 0169
		/// <summary>
		/// With no parameters, the JNI call takes only the object handle and the cached method ID,
		/// with no argument array.
		/// </summary>
		public unsafe void OnClosed ()
		{
			if (id_onClosed == IntPtr.Zero)
				id_onClosed = JNIEnv.GetMethodID (class_ref, "onClosed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onClosed);
		}

		static Delegate? cb_onConversationResolved;
		static Delegate GetOnConversationResolvedHandler ()
		{
			if (cb_onConversationResolved == null)
				cb_onConversationResolved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConversationResolved);
			return cb_onConversationResolved;
		}

		static void n_OnConversationResolved (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Listener.IWindowStateListener? __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IWindowStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConversationResolved ();
		}
#pragma warning disable 0169
		IntPtr id_onConversationResolved;
#pragma warning restore 0169
		public unsafe void OnConversationResolved ()
		{
			// The lookup uses class_ref, the wrapped object's own class, by name and signature. A
			// name that does not match the Java method fails here on the first call, not at
			// construction.
			if (id_onConversationResolved == IntPtr.Zero)
				id_onConversationResolved = JNIEnv.GetMethodID (class_ref, "onConversationResolved", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConversationResolved);
		}

		static Delegate? cb_onEngagementCreated;
		static Delegate GetOnEngagementCreatedHandler ()
		{
			if (cb_onEngagementCreated == null)
				cb_onEngagementCreated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEngagementCreated);
			return cb_onEngagementCreated;
		}

		static void n_OnEngagementCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Listener.IWindowStateListener? __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IWindowStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEngagementCreated ();
		}
#pragma warning disable 0169
		IntPtr id_onEngagementCreated;
#pragma warning restore 0169
		public unsafe void OnEngagementCreated ()
		{
			if (id_onEngagementCreated == IntPtr.Zero)
				id_onEngagementCreated = JNIEnv.GetMethodID (class_ref, "onEngagementCreated", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEngagementCreated);
		}

		static Delegate? cb_onEngagementEnded;
		static Delegate GetOnEngagementEndedHandler ()
		{
			if (cb_onEngagementEnded == null)
				cb_onEngagementEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEngagementEnded);
			return cb_onEngagementEnded;
		}

		static void n_OnEngagementEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Listener.IWindowStateListener? __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IWindowStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEngagementEnded ();
		}
#pragma warning disable 0169
		IntPtr id_onEngagementEnded;
#pragma warning restore 0169
		public unsafe void OnEngagementEnded ()
		{
			if (id_onEngagementEnded == IntPtr.Zero)
				id_onEngagementEnded = JNIEnv.GetMethodID (class_ref, "onEngagementEnded", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEngagementEnded);
		}

		static Delegate? cb_onError_Lcom_normenex_chat_constants_MessagingErrorState_;
		static Delegate GetOnError_Lcom_normenex_chat_constants_MessagingErrorState_Handler ()
		{
			if (cb_onError_Lcom_normenex_chat_constants_MessagingErrorState_ == null)
				cb_onError_Lcom_normenex_chat_constants_MessagingErrorState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_normenex_chat_constants_MessagingErrorState_);
			return cb_onError_Lcom_normenex_chat_constants_MessagingErrorState_;
		}

		/// <summary>
		/// The error state argument is a Java object, so GetObject maps it to its managed wrapper
		/// instead of converting it the way a string is converted.
		/// </summary>
		static void n_OnError_Lcom_normenex_chat_constants_MessagingErrorState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Listener.IWindowStateListener? __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IWindowStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Chat.Constants.MessagingErrorState? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.MessagingErrorState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0!);
		}
#pragma warning disable 0169
		IntPtr id_onError_Lcom_normenex_chat_constants_MessagingErrorState_;
#pragma warning restore 0169
		public unsafe void OnError (global::Com.Normenex.Chat.Constants.MessagingErrorState? p0)
		{
			if (id_onError_Lcom_normenex_chat_constants_MessagingErrorState_ == IntPtr.Zero)
				id_onError_Lcom_normenex_chat_constants_MessagingErrorState_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/normenex/chat/constants/MessagingErrorState;)V");
			JValue* __args = stackalloc JValue [1];
			// Unlike OnAssigned, no new local reference is made here: JValue wraps p0's existing
			// handle, so nothing needs deleting after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_normenex_chat_constants_MessagingErrorState_, __args);
		}

		static Delegate? cb_onMinimized;
		static Delegate GetOnMinimizedHandler ()
		{
			if (cb_onMinimized == null)
				cb_onMinimized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMinimized);
			return cb_onMinimized;
		}

		static void n_OnMinimized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Listener.IWindowStateListener? __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IWindowStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMinimized ();
		}
#pragma warning disable 0169
		IntPtr id_onMinimized;
#pragma warning restore 0169
		/// <summary>
		/// Last of the seven outgoing calls. Like the others, it resolves its method ID lazily and
		/// then makes a void JNI call on the wrapped handle.
		/// </summary>
		public unsafe void OnMinimized ()
		{
			if (id_onMinimized == IntPtr.Zero)
				id_onMinimized = JNIEnv.GetMethodID (class_ref, "onMinimized", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMinimized);
		}

	}
}
