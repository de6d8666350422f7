/*
 * Wraps a Java request class derived from GetRequest and exposes its getRules call and its
 * appendQueryParam step to managed code. getRules takes a success listener and an error listener
 * and returns nothing, so any outcome reaches the caller only through those objects or other side
 * effects. Managed calls resolve the Java method through the static _members table by name and
 * signature. When Java calls appendQueryParam or getRules on an instance whose managed subclass
 * overrides them, the runtime routes the call through the cached cb_ delegates into the n_
 * methods. Those methods unwrap the arguments and invoke the virtual managed member.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Normenex.Chat.Interfaces;
using Com.Normenex.Listener;

namespace Com.Normenex.Chat.BR {
	/// <summary>
	/// Maps this type to its Java class by JNI name; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/chat/BR/FetchBRJson", DoNotGenerateAcw=true)]
	public class FetchBRJson : GetRequest {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java object for the runtime; transfer says whether the wrapper adopts
		/// javaReference or only borrows it.
		/// </summary>
		protected FetchBRJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/FetchBRJson", typeof (FetchBRJson));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat.BR']/class[@name='FetchBRJson']/constructor[@name='FetchBRJson' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FetchBRJson () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This step is skipped when activation has already set the handle; otherwise a Java
			// object of the class mapped to GetType() is allocated, and its local reference is
			// adopted before the no-argument constructor runs.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_appendQueryParam_Landroid_net_Uri_Builder_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the appendQueryParam callback delegate once and caches it; the runtime asks for
		/// it by the name given in the Register attribute.
		/// </summary>
		static Delegate GetAppendQueryParam_Landroid_net_Uri_Builder_Handler ()
		{
			if (cb_appendQueryParam_Landroid_net_Uri_Builder_ == null)
				cb_appendQueryParam_Landroid_net_Uri_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendQueryParam_Landroid_net_Uri_Builder_);
			return cb_appendQueryParam_Landroid_net_Uri_Builder_;
		}

		static void n_AppendQueryParam_Landroid_net_Uri_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			// Java still owns both references, so the peer and the Uri.Builder are wrapped with
			// DoNotTransfer before the virtual AppendQueryParam runs, letting a managed override
			// act on the builder.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.FetchBRJson> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var builder = global::Java.Lang.Object.GetObject<global::Android.Net.Uri.Builder> (native_builder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AppendQueryParam (builder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR']/class[@name='FetchBRJson']/method[@name='appendQueryParam' and count(parameter)=1 and parameter[1][@type='android.net.Uri.Builder']]"
		[Register ("appendQueryParam", "(Landroid/net/Uri$Builder;)V", "GetAppendQueryParam_Landroid_net_Uri_Builder_Handler")]
		protected override unsafe void AppendQueryParam (global::Android.Net.Uri.Builder builder)
		{
			const string __id = "appendQueryParam.(Landroid/net/Uri$Builder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder reaches Java as null; the builder's own handle is passed without
				// a new reference, so only KeepAlive is needed afterwards.
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		static Delegate cb_getRules_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetGetRules_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_getRules_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_getRules_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetRules_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_getRules_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		static void n_GetRules_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_success, IntPtr native_errorListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.FetchBRJson> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var success = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnSuccessListener> (native_success, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var errorListener = global::Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnErrorListener> (native_errorListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetRules (success, errorListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR']/class[@name='FetchBRJson']/method[@name='getRules' and count(parameter)=2 and parameter[1][@type='com.normenex.Listener.OnSuccessListener'] and parameter[2][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("getRules", "(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetGetRules_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void GetRules (global::Com.Normenex.Listener.IOnSuccessListener success, global::Com.Normenex.Listener.IOnErrorListener errorListener)
		{
			const string __id = "getRules.(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each listener is cast to Java.Lang.Object to read its handle, so an
				// implementation not derived from Java.Lang.Object throws InvalidCastException
				// here; null listeners go to Java as null.
				__args [0] = new JniArgumentValue (success == null ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				__args [1] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
				// The call is virtual for a plain FetchBRJson and non-virtual for a managed
				// subclass, so an override of GetRules that calls base reaches the Java method
				// instead of itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both listener wrappers alive until the Java call returns, since only their
				// raw handles were handed over.
				global::System.GC.KeepAlive (success);
				global::System.GC.KeepAlive (errorListener);
			}
		}

	}
}
