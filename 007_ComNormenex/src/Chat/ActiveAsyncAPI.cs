/*
 * Wraps a Java class so managed code can call its checkForActiveConversation method over JNI, and
 * so Java can call back into a managed override of that method. Outgoing calls go through
 * CheckForActiveConversation, which turns the two strings into Java local references, lends the
 * listener's handle and invokes the Java method. Incoming calls arrive at the static n_ method,
 * which looks up the managed peer and its arguments and then calls the same virtual method. Every
 * member reads the class binding held in the static _members field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='ActiveAsyncAPI']"
	[global::Android.Runtime.Register ("com/normenex/chat/ActiveAsyncAPI", DoNotGenerateAcw=true)]
	public partial class ActiveAsyncAPI : global::Com.Normenex.Chat.AsyncTranscriptAPI {
		/// <summary>
		/// Binds the JNI class name to this managed type once per type; class_ref, the threshold
		/// properties and all method calls read from it, so the string must name the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/ActiveAsyncAPI", typeof (ActiveAsyncAPI));

		/// <summary>
		/// Hides the base type's class_ref, so code that asks ActiveAsyncAPI for its class handle
		/// gets this class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB1096:Convert to 'unsafe' code", Justification = "Required to preserve assembly interface compatibility.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected ActiveAsyncAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate once it is built. Keeping it in a static field keeps it
		/// referenced, so the garbage collector cannot collect it while Java can still call it.
		/// </summary>
		static Delegate? cb_checkForActiveConversation_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CheckForActiveConversation names this method as the connector
		/// that supplies the native entry point when a managed subclass overrides it.
		/// </summary>
		static Delegate GetCheckForActiveConversation_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Handler ()
		{
			if (cb_checkForActiveConversation_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_ == null)
				cb_checkForActiveConversation_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CheckForActiveConversation_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_);
			return cb_checkForActiveConversation_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_;
		}

		/// <summary>
		/// Java calls this with jnienv and the receiver first, then one handle per Java parameter
		/// in declaration order, which is the PPLLL shape of the delegate cast above.
		/// </summary>
		static void n_CheckForActiveConversation_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID, IntPtr native_businessUnitID, IntPtr native_success)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// the wrappers only borrow them.
			global::Com.Normenex.Chat.ActiveAsyncAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.ActiveAsyncAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? siteID = JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer);
			string? businessUnitID = JNIEnv.GetString (native_businessUnitID, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.IOnSuccessListener? success = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_success, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed override receives it.
			__this.CheckForActiveConversation (siteID, businessUnitID, success);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='ActiveAsyncAPI']/constructor[@name='ActiveAsyncAPI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ActiveAsyncAPI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a derived constructor or the runtime has already attached a Java object, that
			// object is kept and no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass be created as its own Java counterpart
				// class rather than as the base Java class.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Hands the new local reference to this peer, which owns it from here on.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object. This must come after SetHandle, because
				// it acts on this peer's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='ActiveAsyncAPI']/method[@name='checkForActiveConversation' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.normenex.Listener.OnSuccessListener']]"
		[Register ("checkForActiveConversation", "(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;)V", "GetCheckForActiveConversation_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Handler")]
		public virtual unsafe void CheckForActiveConversation (string? siteID, string? businessUnitID, global::Com.Normenex.Listener.IOnSuccessListener? success)
		{
			// The key pairs the Java method name with its JNI signature, and _members looks the
			// method up by it.
			const string __id = "checkForActiveConversation.(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;)V";
			// Each string becomes a Java local reference; a null string becomes a zero handle,
			// which Java receives as null.
			IntPtr native_siteID = JNIEnv.NewString (siteID);
			IntPtr native_businessUnitID = JNIEnv.NewString (businessUnitID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_siteID);
				__args [1] = new JniArgumentValue (native_businessUnitID);
				// A null listener is sent as a zero handle, i.e. Java null. Otherwise the
				// wrapper's existing handle is lent without making a new reference.
				__args [2] = new JniArgumentValue ((success == null) ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				// When the runtime type is a managed subclass rather than this peer type, the
				// helper calls the Java body non-virtually, so an override that calls base does
				// not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The deletes sit in finally so both string references are freed even when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_siteID);
				JNIEnv.DeleteLocalRef (native_businessUnitID);
				// Only the listener's raw handle went to Java, so this keeps the wrapper reachable
				// until the call returns.
				global::System.GC.KeepAlive (success);
			}
		}

	}
}
