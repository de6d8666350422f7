/*
 * Binds the Java class com/normenex/chat/ConversationStatusAPI, a GetRequest subclass, to C#.
 * Managed calls to AppendQueryParam or HasPendingMessages turn their arguments into JNI handles
 * and invoke the Java method through the shared _members table. When Java calls those methods on
 * an object with a managed peer, the handler named in each Register attribute routes the call
 * through an n_ method back to the virtual member, so a C# override runs instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

namespace Com.Normenex.Chat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='ConversationStatusAPI']"
	[global::Android.Runtime.Register ("com/normenex/chat/ConversationStatusAPI", DoNotGenerateAcw=true)]
	public partial class ConversationStatusAPI : global::Com.Normenex.Chat.Interfaces.GetRequest {
		/// <summary>
		/// Shared by all instances, this holds the JNI class and caches method IDs looked up by the
		/// "name.signature" strings below, which must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/ConversationStatusAPI", typeof (ConversationStatusAPI));

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets this type's own JNI class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether the wrapper takes over the
		/// given reference.
		/// </summary>
		protected ConversationStatusAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='ConversationStatusAPI']/constructor[@name='ConversationStatusAPI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConversationStatusAPI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Uses the runtime type, not ConversationStatusAPI, so a managed subclass is accounted
			// for when the Java object is made.
			var __jobj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef gives the local reference to the wrapper, which then owns it, so no
			// DeleteLocalRef is needed here.
			SetHandle (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the no-argument constructor ()V and needs the handle set
			// on the line before.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Created on the first request and then reused. The runtime reaches it through the handler
		/// name in AppendQueryParam's Register attribute.
		/// </summary>
		static Delegate? cb_appendQueryParam_Landroid_net_Uri_Builder_;
#pragma warning disable 0169
		static Delegate GetAppendQueryParam_Landroid_net_Uri_Builder_Handler ()
		{
			if (cb_appendQueryParam_Landroid_net_Uri_Builder_ == null)
				cb_appendQueryParam_Landroid_net_Uri_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendQueryParam_Landroid_net_Uri_Builder_);
			return cb_appendQueryParam_Landroid_net_Uri_Builder_;
		}

		/// <summary>
		/// Called from Java, this finds the managed peer for native__this and wraps the builder
		/// without taking ownership, because both references belong to the JNI call. It then
		/// dispatches virtually so an override runs.
		/// </summary>
		static void n_AppendQueryParam_Landroid_net_Uri_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.ConversationStatusAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var builder = global::Java.Lang.Object.GetObject<global::Android.Net.Uri.Builder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
			__this.AppendQueryParam (builder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='ConversationStatusAPI']/method[@name='appendQueryParam' and count(parameter)=1 and parameter[1][@type='android.net.Uri.Builder']]"
		[Register ("appendQueryParam", "(Landroid/net/Uri$Builder;)V", "GetAppendQueryParam_Landroid_net_Uri_Builder_Handler")]
		protected override unsafe void AppendQueryParam (global::Android.Net.Uri.Builder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendQueryParam.(Landroid/net/Uri$Builder;)V", this, __args);
			} finally {
				// Keeps the builder wrapper reachable until Java returns, so its handle is not
				// released mid-call.
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Uses the same lazy caching as the appendQueryParam delegate, for the three-argument
		/// hasPendingMessages handler.
		/// </summary>
		static Delegate? cb_hasPendingMessages_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetHasPendingMessages_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_hasPendingMessages_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_hasPendingMessages_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_HasPendingMessages_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_hasPendingMessages_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		static void n_HasPendingMessages_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID, IntPtr native_sListener, IntPtr native_eListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.ConversationStatusAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// siteID arrives as a Java string and is copied into a managed string before the
			// virtual call.
			var siteID = JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer)!;
			var sListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_sListener, JniHandleOwnership.DoNotTransfer)!;
			var eListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_eListener, JniHandleOwnership.DoNotTransfer)!;
			__this.HasPendingMessages (siteID, sListener, eListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='ConversationStatusAPI']/method[@name='hasPendingMessages' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("hasPendingMessages", "(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetHasPendingMessages_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void HasPendingMessages (string? siteID, global::Com.Normenex.Listener.IOnSuccessListener? sListener, global::Com.Normenex.Listener.IOnErrorListener? eListener)
		{
			// Creates a Java string copy of siteID as a local reference, which the finally block
			// deletes even if the Java call throws.
			IntPtr native_siteID = JNIEnv.NewString (siteID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_siteID);
				__args [1] = new JniArgumentValue ((sListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sListener).Handle);
				__args [2] = new JniArgumentValue ((eListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hasPendingMessages.(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_siteID);
				// Only the listeners need KeepAlive, since Java already has its own copy of
				// siteID.
				GC.KeepAlive (sListener);
				GC.KeepAlive (eListener);
			}
		}
	}
}
#pragma warning restore 1591
