/*
 * Binds a Java request class derived from Interfaces.GetRequest and lets managed subclasses
 * override its two Java methods. Each method comes as a pair. A managed method calls the Java
 * implementation through JNI. A native callback registered with Java finds the managed peer and
 * calls that managed method, so an override runs when Java calls appendQueryParam or
 * getSurveyData. The managed methods use virtual invocation, which becomes a non-virtual call when
 * the object is a managed subclass, so an override that calls base does not loop back into itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='SurveyURLAPI']"
	[global::Android.Runtime.Register ("com/normenex/chat/SurveyURLAPI", DoNotGenerateAcw=true)]
	public partial class SurveyURLAPI : global::Com.Normenex.Chat.Interfaces.GetRequest
	{
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; no Java constructor is run.
		/// </summary>
		protected SurveyURLAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='SurveyURLAPI']/constructor[@name='SurveyURLAPI' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SurveyURLAPI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Uses the runtime type so a managed subclass gets an instance of its own Java
				// type.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached the first time Java binds the native appendQueryParam, so one delegate serves
		/// every call and stays reachable.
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
		/// Called from Java with the Java this and the Uri.Builder; both references belong to the
		/// JNI frame, so they are wrapped without taking ownership.
		/// </summary>
		static void n_AppendQueryParam_Landroid_net_Uri_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			global::Com.Normenex.Chat.SurveyURLAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.SurveyURLAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri.Builder? builder = global::Java.Lang.Object.GetObject<global::Android.Net.Uri.Builder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually on the managed peer, so a subclass override receives the
			// builder.
			__this.AppendQueryParam (builder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='SurveyURLAPI']/method[@name='appendQueryParam' and count(parameter)=1 and parameter[1][@type='android.net.Uri.Builder']]"
		[global::Android.Runtime.Register ("appendQueryParam", "(Landroid/net/Uri$Builder;)V", "GetAppendQueryParam_Landroid_net_Uri_Builder_Handler")]
		protected override unsafe void AppendQueryParam (global::Android.Net.Uri.Builder? builder)
		{
			// The key is the name plus the JNI signature, in which Uri$Builder is the nested
			// class's JNI name.
			const string __id = "appendQueryParam.(Landroid/net/Uri$Builder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Invokes the Java method virtually when this is exactly SurveyURLAPI and
				// non-virtually when it is a managed subclass; otherwise a subclass whose override
				// calls base would come back to that override through Java and recurse without
				// end.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the builder's managed wrapper alive until Java returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Same caching as for appendQueryParam, here for the callback that takes two listeners.
		/// </summary>
		static Delegate? cb_getSurveyData_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetGetSurveyData_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_getSurveyData_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_getSurveyData_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetSurveyData_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_getSurveyData_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Java-to-managed entry for getSurveyData: wraps the Java this and both listeners, then
		/// calls the virtual managed method.
		/// </summary>
		static void n_GetSurveyData_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_success, IntPtr native_errorListener)
		{
			global::Com.Normenex.Chat.SurveyURLAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.SurveyURLAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Listener.IOnSuccessListener? success = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_success, JniHandleOwnership.DoNotTransfer)!;
			// Listeners are resolved by interface type, so the runtime returns their managed
			// peers, or wrappers for Java implementations.
			global::Com.Normenex.Listener.IOnErrorListener? errorListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSurveyData (success, errorListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='SurveyURLAPI']/method[@name='getSurveyData' and count(parameter)=2 and parameter[1][@type='com.normenex.Listener.OnSuccessListener'] and parameter[2][@type='com.normenex.Listener.OnErrorListener']]"
		[global::Android.Runtime.Register ("getSurveyData", "(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetGetSurveyData_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void GetSurveyData (global::Com.Normenex.Listener.IOnSuccessListener? success, global::Com.Normenex.Listener.IOnErrorListener? errorListener)
		{
			// The JNI signature names the listener types under com/normenex/Listener; it must
			// match the Java method exactly for lookup to succeed.
			const string __id = "getSurveyData.(Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either listener may be null and is passed as a null reference.
				__args [0] = new JniArgumentValue ((success == null) ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				__args [1] = new JniArgumentValue ((errorListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
				// Uses the same virtual or non-virtual rule as AppendQueryParam, so an override of
				// GetSurveyData can call base without recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive covers only the duration of this call; whether Java holds the
				// listeners afterwards is up to the Java side.
				GC.KeepAlive (success);
				GC.KeepAlive (errorListener);
			}
		}

		/// <summary>
		/// Peer-member table under the Java class name; the threshold properties, the constructor
		/// and both managed methods resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/SurveyURLAPI", typeof (SurveyURLAPI));
	}
}
