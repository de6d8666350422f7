/*
 * Lets managed code call a Java object that implements the OnCustomerMessage interface, and lets
 * Java call managed implementations of it. The constructor first checks that the handle's object
 * implements the interface. It then keeps a global reference to that object's own class, which is
 * used to look up method IDs on first call and cache them per instance. OnInfoCmd and OnNewMessage
 * forward calls to Java, and the static n_ methods go the other way, finding the managed
 * implementation and calling it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chatui.Bubble {
	[global::Android.Runtime.Register ("com/normenex/chatui/bubble/OnCustomerMessage", DoNotGenerateAcw=true)]
	internal class IOnCustomerMessageInvoker : global::Java.Lang.Object, IOnCustomerMessage {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/bubble/OnCustomerMessage", typeof (IOnCustomerMessageInvoker));

		/// <summary>
		/// A global reference to the concrete class of the wrapped object rather than to the
		/// interface; GetMethodID resolves against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB1096:Convert to 'unsafe' code", Justification = "Required to preserve assembly interface compatibility.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB1096:Convert to 'unsafe' code", Justification = "Required to preserve assembly interface compatibility.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's concrete class, not the interface, as the threshold class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB1096:Convert to 'unsafe' code", Justification = "Required to preserve assembly interface compatibility.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that does not implement the
		/// interface throws InvalidCastException, naming its actual Java class, before any wrapper
		/// is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chatui.bubble.OnCustomerMessage"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the delete instead of freeing
			// the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnCustomerMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references last only for the current native call, so the class reference is
			// promoted to a global one before the local is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onInfoCmd;
#pragma warning disable 0169
		static Delegate GetOnInfoCmdHandler ()
		{
			// The callback delegate is created on first request and then reused from the static
			// field.
			if (cb_onInfoCmd == null)
				cb_onInfoCmd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInfoCmd);
			return cb_onInfoCmd;
		}

		static void n_OnInfoCmd (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed implementation registered for the Java object and calls its
			// method.
			global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInfoCmd ();
		}
#pragma warning restore 0169

		IntPtr id_onInfoCmd;
		public unsafe void OnInfoCmd ()
		{
			// The method ID is looked up once per instance on first use. It stays valid because
			// the global class_ref keeps the class loaded.
			if (id_onInfoCmd == IntPtr.Zero)
				id_onInfoCmd = JNIEnv.GetMethodID (class_ref, "onInfoCmd", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInfoCmd);
		}

		static Delegate cb_onNewMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNewMessage_Ljava_lang_String_Handler ()
		{
			if (cb_onNewMessage_Ljava_lang_String_ == null)
				cb_onNewMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewMessage_Ljava_lang_String_);
			return cb_onNewMessage_Ljava_lang_String_;
		}

		static void n_OnNewMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string arrives here as null and is passed to the implementation
			// unchanged.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNewMessage_Ljava_lang_String_;
		public unsafe void OnNewMessage (string p0)
		{
			if (id_onNewMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_onNewMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNewMessage", "(Ljava/lang/String;)V");
			// The argument goes to Java as a local string reference, which is deleted right after
			// the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds the single-slot argument array that the Call*Method form taking a JValue
			// pointer expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNewMessage_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
