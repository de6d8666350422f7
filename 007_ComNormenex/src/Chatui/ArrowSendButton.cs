/*
 * Wraps a Java ImageView subclass that serves as a send button in the chat UI. Its three
 * constructors mirror the usual View overloads (context; context and attributes; context,
 * attributes and style) and create the Java object through the shared _members table. Clear,
 * Disable, Enable, SetOnCustomerMessage and SetOnErrorListener forward to Java virtual methods of
 * the same names. Each of them has a cached connector delegate so that a Java call on a managed
 * subclass reaches the managed override. The Error event wraps the error listener: the first
 * handler creates and registers an implementor, and removing the last one clears the listener with
 * null.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Normenex.Chatui {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chatui']/class[@name='ArrowSendButton']"
	[global::Android.Runtime.Register ("com/normenex/chatui/ArrowSendButton", DoNotGenerateAcw=true)]
	public partial class ArrowSendButton : global::Android.Widget.ImageView {
		/// <summary>
		/// Peer member table for the Java button class; all constructor and method calls below are
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/ArrowSendButton", typeof (ArrowSendButton));

		/// <summary>
		/// Handle of the Java class, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// These overrides tell the runtime where the bound Java type ends, for dispatch on managed
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java button that already exists instead of creating one.
		/// </summary>
		protected ArrowSendButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ArrowSendButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The signature string selects the Java constructor overload; this.GetType() lets
				// a managed subclass get its own Java type.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until construction has used its handle.
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ArrowSendButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The attributes are optional; null becomes a Java null reference.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ArrowSendButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The style attribute is passed as a plain Java int.
				__args [2] = new JniArgumentValue (defStyleAttr);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed clear callback, created on first request.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java calls this when clear is invoked on a managed subclass. The peer is found without
		/// taking ownership, and the call goes through the virtual Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.ArrowSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.ArrowSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='ArrowSendButton']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// No arguments, so null is passed. The call is virtual on the Java side, so Java
			// overrides of clear run.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		static Delegate cb_disable;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching and routing as clear, for the disable callback.
		/// </summary>
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disable);
			return cb_disable;
		}

		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.ArrowSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.ArrowSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='ArrowSendButton']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler")]
		public virtual unsafe void Disable ()
		{
			// Forwards to the Java disable method with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disable.()V", this, null);
		}

		static Delegate cb_enable;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching and routing as clear, for the enable callback.
		/// </summary>
		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Enable);
			return cb_enable;
		}

		static void n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.ArrowSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.ArrowSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='ArrowSendButton']/method[@name='enable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enable", "()V", "GetEnableHandler")]
		public virtual unsafe void Enable ()
		{
			// Forwards to the Java enable method with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enable.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setOnCustomerMessage callback.
		/// </summary>
		static Delegate cb_setOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_;
#pragma warning disable 0169
		static Delegate GetSetOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_Handler ()
		{
			if (cb_setOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_ == null)
				cb_setOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_);
			return cb_setOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_;
		}

		/// <summary>
		/// The listener handle is wrapped with DoNotTransfer because the caller still owns the
		/// reference, then passed to the virtual managed setter.
		/// </summary>
		static void n_SetOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageListener)
		{
			global::Com.Normenex.Chatui.ArrowSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.ArrowSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage messageListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage> (native_messageListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnCustomerMessage (messageListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='ArrowSendButton']/method[@name='setOnCustomerMessage' and count(parameter)=1 and parameter[1][@type='com.normenex.chatui.bubble.OnCustomerMessage']]"
		[global::Android.Runtime.Register ("setOnCustomerMessage", "(Lcom/normenex/chatui/bubble/OnCustomerMessage;)V", "GetSetOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_Handler")]
		public virtual unsafe void SetOnCustomerMessage (global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage? messageListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a Java null reference.
				__args [0] = new JniArgumentValue ((messageListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnCustomerMessage.(Lcom/normenex/chatui/bubble/OnCustomerMessage;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the JNI call has used its handle.
				GC.KeepAlive (messageListener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setOnErrorListener callback.
		/// </summary>
		static Delegate cb_setOnErrorListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetOnErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_setOnErrorListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_setOnErrorListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnErrorListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_setOnErrorListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Routes a Java setOnErrorListener call on a managed subclass to the virtual
		/// SetOnErrorListener.
		/// </summary>
		static void n_SetOnErrorListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mListener)
		{
			global::Com.Normenex.Chatui.ArrowSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.ArrowSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Listener.IOnErrorListener mListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_mListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnErrorListener (mListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='ArrowSendButton']/method[@name='setOnErrorListener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.OnErrorListener']]"
		[global::Android.Runtime.Register ("setOnErrorListener", "(Lcom/normenex/Listener/OnErrorListener;)V", "GetSetOnErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void SetOnErrorListener (global::Com.Normenex.Listener.IOnErrorListener? mListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a Java null reference; the Error event uses this to
				// detach.
				__args [0] = new JniArgumentValue ((mListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnErrorListener.(Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				GC.KeepAlive (mListener);
			}
		}

		/// <summary>
		/// Weak reference to the one implementor that all Error handlers share.
		/// </summary>
		WeakReference? weak_implementor_SetOnErrorListener;
		public event EventHandler<global::Com.Normenex.Listener.ErrorEventArgs> Error {
			add {
				// The first add creates an implementor and registers it through
				// SetOnErrorListener. Later adds append to the existing implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IOnErrorListener, global::Com.Normenex.Listener.IOnErrorListenerImplementor>(
						ref weak_implementor_SetOnErrorListener,
						__CreateIOnErrorListenerImplementor,
						SetOnErrorListener,
						__h => __h.Handler += value);
			}
			remove {
				// Each remove subtracts the handler. Once __IsEmpty reports that none remain,
				// SetOnErrorListener(null) unregisters the listener in Java.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IOnErrorListener, global::Com.Normenex.Listener.IOnErrorListenerImplementor> (
						ref weak_implementor_SetOnErrorListener,
						global::Com.Normenex.Listener.IOnErrorListenerImplementor.__IsEmpty,
						__v => SetOnErrorListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The button itself is passed as the sender that every Error handler receives.
		/// </summary>
		global::Com.Normenex.Listener.IOnErrorListenerImplementor __CreateIOnErrorListenerImplementor ()
		{
			return new global::Com.Normenex.Listener.IOnErrorListenerImplementor (this);
		}
	}
}
