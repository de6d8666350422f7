/*
 * Binds the Java class com/normenex/chat/CustomerActivityService, a PostRequest subclass, to C#.
 * SendCustomerActivity passes an activity value and success and error listeners to Java.
 * AppendPostBody converts a string dictionary to a java.util.Map for the Java method of that name.
 * Calls made by Java on objects with managed peers come back through the cached handler delegates
 * and n_ methods into the virtual members, so a C# override of AppendPostBody or
 * SendCustomerActivity receives them.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

namespace Com.Normenex.Chat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='CustomerActivityService']"
	[global::Android.Runtime.Register ("com/normenex/chat/CustomerActivityService", DoNotGenerateAcw=true)]
	public partial class CustomerActivityService : global::Com.Normenex.Chat.Interfaces.PostRequest {
		/// <summary>
		/// One table per class, shared by all instances, maps the "name.signature" strings used
		/// below to JNI method IDs, so each string must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/CustomerActivityService", typeof (CustomerActivityService));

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
		/// Used when the runtime wraps a Java object that already exists, with transfer saying who
		/// owns javaReference afterwards.
		/// </summary>
		protected CustomerActivityService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='CustomerActivityService']/constructor[@name='CustomerActivityService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CustomerActivityService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached, so one wrapper never gets
			// two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so that a managed subclass of CustomerActivityService is
			// considered when the Java object is made.
			var __jobj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the new local reference, so it is not deleted here.
			SetHandle (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object whose handle was just set, so
			// the three steps must stay in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Handler delegate built on first request and cached for later ones. The runtime finds the
		/// getter by the name given in AppendPostBody's Register attribute.
		/// </summary>
		static Delegate? cb_appendPostBody_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
		{
			if (cb_appendPostBody_Ljava_util_Map_ == null)
				cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
			return cb_appendPostBody_Ljava_util_Map_;
		}

		/// <summary>
		/// On the Java-to-managed path, this wraps the Java map as a JavaDictionary&lt;string,
		/// string&gt; without taking its reference, which belongs to the JNI call. It then calls
		/// the virtual AppendPostBody so an override sees the map.
		/// </summary>
		static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyParams)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.CustomerActivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bodyParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_bodyParams, JniHandleOwnership.DoNotTransfer)!;
			__this.AppendPostBody (bodyParams);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='CustomerActivityService']/method[@name='appendPostBody' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string, string>? bodyParams)
		{
			// Produces a local reference to a java.util.Map for bodyParams, which the finally
			// block deletes whether or not the Java call throws.
			IntPtr native_bodyParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (bodyParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bodyParams);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendPostBody.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bodyParams);
				// Keeps the managed dictionary reachable until the Java method has returned.
				global::System.GC.KeepAlive (bodyParams);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument sendCustomerActivity handler, created the first
		/// time it is asked for.
		/// </summary>
		static Delegate? cb_sendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetSendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_sendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_sendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_sendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Called from Java, this wraps the activity and both listeners as managed peers without
		/// ownership, then passes them to the virtual SendCustomerActivity.
		/// </summary>
		static void n_SendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_success, IntPtr native_errorListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.CustomerActivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.CustomerActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			var success = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_success, JniHandleOwnership.DoNotTransfer)!;
			var errorListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SendCustomerActivity (activity, success, errorListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='CustomerActivityService']/method[@name='sendCustomerActivity' and count(parameter)=3 and parameter[1][@type='com.normenex.chat.constants.CustomerActivity'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("sendCustomerActivity", "(Lcom/normenex/chat/constants/CustomerActivity;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetSendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void SendCustomerActivity (global::Com.Normenex.Chat.Constants.CustomerActivity? activity, global::Com.Normenex.Listener.IOnSuccessListener? success, global::Com.Normenex.Listener.IOnErrorListener? errorListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument is already a Java object, so its existing handle is passed and no
				// local reference is made, while null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((success == null) ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				__args [2] = new JniArgumentValue ((errorListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
				// Dispatches to the Java method by name and signature through the method ID cached
				// in _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendCustomerActivity.(Lcom/normenex/chat/constants/CustomerActivity;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				// With no local references to free, the finally block only keeps the three
				// wrappers alive until the call returns, so their handles stay valid.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (success);
				global::System.GC.KeepAlive (errorListener);
			}
		}
	}
}
#pragma warning restore 1591
