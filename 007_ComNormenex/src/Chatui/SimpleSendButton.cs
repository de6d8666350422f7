/*
 * Exposes a Java button class to .NET, so that managed code can create it, call its methods and
 * receive calls back from Java. Each managed method forwards to the Java method with the same JNI
 * signature through the shared _members peer table. Java-to-managed calls take the reverse path. A
 * handler getter named in each Register attribute builds a delegate once, and the matching n_
 * callback finds the managed peer and calls the virtual method, so managed overrides run. The
 * error listener can be set directly or through ErrorEvent, which keeps one listener object and
 * adds handlers to it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chatui {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']"
	[global::Android.Runtime.Register ("com/normenex/chatui/SimpleSendButton", DoNotGenerateAcw=true)]
	public class SimpleSendButton : global::Android.Widget.Button {

		/// <summary>
		/// JNI handle of the Java class, taken from the shared peer table; `new` hides the Button
		/// version so lookups through this type use this class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's peer table makes JNI calls that the base types make resolve
			// against this Java class rather than the Button class.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this marks the Java class and managed type this binding
			// covers; the base types compare them with an instance's actual type when choosing how
			// to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says what the
		/// wrapper does with the JNI reference it is given.
		/// </summary>
		protected SimpleSendButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/constructor[@name='SimpleSendButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SimpleSendButton (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor gets IntPtr.Zero, so the handle is normally still zero here; a
			// nonzero handle means a Java object is already bound to this wrapper, and creating
			// another would leave two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; a null context is sent as a null JNI reference.
				var __o = stackalloc global::Java.Interop.JniArgumentValue [1];
				__o [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get the Java class registered
				// for it instead of this one; SetHandle runs before FinishCreateInstance so the
				// Java constructor runs against an object already bound to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __o);
				// TransferLocalRef hands the local reference to the wrapper, which keeps its own
				// reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __o);
			} finally {
				// Keeps context reachable until JNI has finished with its raw handle; otherwise
				// the collector could free it during the call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/constructor[@name='SimpleSendButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SimpleSendButton (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor: a bound handle means the Java
			// object already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, in the order of the JNI signature; a null attrs becomes a null
				// reference, just as a null context does.
				var __o = stackalloc global::Java.Interop.JniArgumentValue [2];
				__o [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__o [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __o);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __o);
			} finally {
				// Both reference arguments are kept alive until the Java constructor has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/constructor[@name='SimpleSendButton' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SimpleSendButton (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = stackalloc global::Java.Interop.JniArgumentValue [3];
				__o [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__o [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int copied into the slot; only the reference arguments
				// need the KeepAlive calls below.
				__o [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __o);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __o);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to clear(); it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Clear; the runtime calls it when binding native
		/// methods, so that Java calls to clear() reach this class. Later calls return the cached
		/// delegate.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves native__this owned by the caller, GetObject
		/// returns the managed peer for it, and the virtual call lets a managed override run.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.SimpleSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.SimpleSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Calls Java clear() with no arguments; the "name.signature" key selects the method,
			// and _members looks up its ID.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for disable(), built the same way as cb_clear.
		/// </summary>
		static Delegate? cb_disable;
#pragma warning disable 0169
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disable);
			return cb_disable;
		}

		/// <summary>
		/// Maps the Java receiver to its managed peer and calls Disable, so an override runs.
		/// </summary>
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.SimpleSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.SimpleSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "GetDisableHandler")]
		public virtual unsafe void Disable ()
		{
			// Forwards to Java disable() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disable.()V", this, null);
		}

		static Delegate? cb_disableAfterInput;
#pragma warning disable 0169
		/// <summary>
		/// Builds the disableAfterInput delegate on first request and reuses it after that.
		/// </summary>
		static Delegate GetDisableAfterInputHandler ()
		{
			if (cb_disableAfterInput == null)
				cb_disableAfterInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableAfterInput);
			return cb_disableAfterInput;
		}

		/// <summary>
		/// Java callback that runs the managed DisableAfterInput, or an override of it.
		/// </summary>
		static void n_DisableAfterInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.SimpleSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.SimpleSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableAfterInput ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/method[@name='disableAfterInput' and count(parameter)=0]"
		[Register ("disableAfterInput", "()V", "GetDisableAfterInputHandler")]
		public virtual unsafe void DisableAfterInput ()
		{
			// Forwards to Java disableAfterInput() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disableAfterInput.()V", this, null);
		}

		static Delegate? cb_enable;
#pragma warning disable 0169
		/// <summary>
		/// Builds the enable delegate on first request and reuses it after that.
		/// </summary>
		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Enable);
			return cb_enable;
		}

		/// <summary>
		/// Java callback that runs the managed Enable, or an override of it.
		/// </summary>
		static void n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.SimpleSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.SimpleSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/method[@name='enable' and count(parameter)=0]"
		[Register ("enable", "()V", "GetEnableHandler")]
		public virtual unsafe void Enable ()
		{
			// Forwards to Java enable() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enable.()V", this, null);
		}

		/// <summary>
		/// This delegate type takes one extra reference argument, the listener.
		/// </summary>
		static Delegate? cb_setOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_;
#pragma warning disable 0169
		static Delegate GetSetOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_Handler ()
		{
			if (cb_setOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_ == null)
				cb_setOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_);
			return cb_setOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_;
		}

		/// <summary>
		/// A zero native_messageListener comes through as a null listener, so a Java call that
		/// clears the listener reaches managed code as SetOnCustomerMessage(null).
		/// </summary>
		static void n_SetOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageListener)
		{
			global::Com.Normenex.Chatui.SimpleSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.SimpleSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage? messageListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage> (native_messageListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCustomerMessage (messageListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/method[@name='setOnCustomerMessage' and count(parameter)=1 and parameter[1][@type='com.normenex.chatui.bubble.OnCustomerMessage']]"
		[Register ("setOnCustomerMessage", "(Lcom/normenex/chatui/bubble/OnCustomerMessage;)V", "GetSetOnCustomerMessage_Lcom_normenex_chatui_bubble_OnCustomerMessage_Handler")]
		public virtual unsafe void SetOnCustomerMessage (global::Com.Normenex.Chatui.Bubble.IOnCustomerMessage? messageListener)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to get its handle, so it must be backed
				// by a Java object; null becomes a null reference.
				__args [0] = new JniArgumentValue ((messageListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnCustomerMessage.(Lcom/normenex/chatui/bubble/OnCustomerMessage;)V", this, __args);
			} finally {
				// Keeps the listener alive until Java has received its handle.
				GC.KeepAlive (messageListener);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setOnErrorListener.
		/// </summary>
		static Delegate? cb_setOnErrorListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetOnErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_setOnErrorListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_setOnErrorListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnErrorListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_setOnErrorListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Maps both the receiver and the listener reference to managed objects; a zero listener
		/// becomes null before SetOnErrorListener runs.
		/// </summary>
		static void n_SetOnErrorListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mListener)
		{
			global::Com.Normenex.Chatui.SimpleSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.SimpleSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Listener.IOnErrorListener? mListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_mListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnErrorListener (mListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/method[@name='setOnErrorListener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("setOnErrorListener", "(Lcom/normenex/Listener/OnErrorListener;)V", "GetSetOnErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void SetOnErrorListener (global::Com.Normenex.Listener.IOnErrorListener? mListener)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// As with the customer message listener, the handle comes from the
				// Java.Lang.Object cast, and null clears the Java listener.
				__args [0] = new JniArgumentValue ((mListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnErrorListener.(Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
			} finally {
				GC.KeepAlive (mListener);
			}
		}

		static Delegate? cb_setResourceIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetResourceIdentifier_Ljava_lang_String_Handler ()
		{
			// Built once; the delegate type takes one reference argument, the string.
			if (cb_setResourceIdentifier_Ljava_lang_String_ == null)
				cb_setResourceIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResourceIdentifier_Ljava_lang_String_);
			return cb_setResourceIdentifier_Ljava_lang_String_;
		}

		static void n_SetResourceIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource)
		{
			global::Com.Normenex.Chatui.SimpleSendButton __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.SimpleSendButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking ownership of the
			// reference; a zero reference gives null.
			string? resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer);
			__this.SetResourceIdentifier (resource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='SimpleSendButton']/method[@name='setResourceIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setResourceIdentifier", "(Ljava/lang/String;)V", "GetSetResourceIdentifier_Ljava_lang_String_Handler")]
		public virtual unsafe void SetResourceIdentifier (string? resource)
		{
			// NewString makes a local Java string reference (zero for null). Nothing else owns it,
			// so the finally block deletes it even when the call throws, and local references do
			// not build up.
			IntPtr native_resource = JNIEnv.NewString (resource);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resource);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setResourceIdentifier.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resource);
			}
		}

		/// <summary>
		/// .NET event over the single Java error listener: all subscribers share one implementor
		/// object that is set as this button's listener.
		/// </summary>
		public event EventHandler<global::Com.Normenex.Listener.ErrorEventArgs>? ErrorEvent {
			add {
				// If the weakly held implementor is still alive it is reused. Otherwise a new one
				// is made with __CreateIOnErrorListenerImplementor and passed to
				// SetOnErrorListener. The new handler is then added to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IOnErrorListener, global::Com.Normenex.Listener.IOnErrorListenerImplementor>(
						ref weak_implementor_SetOnErrorListener,
						__CreateIOnErrorListenerImplementor,
						SetOnErrorListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler; once __IsEmpty reports that no handlers remain, the Java
				// listener is cleared with SetOnErrorListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IOnErrorListener, global::Com.Normenex.Listener.IOnErrorListenerImplementor>(
						ref weak_implementor_SetOnErrorListener,
						global::Com.Normenex.Listener.IOnErrorListenerImplementor.__IsEmpty,
						__v => SetOnErrorListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive; if the implementor
		/// is collected, the next subscription creates and sets a new one.
		/// </summary>
		System.WeakReference? weak_implementor_SetOnErrorListener;
		/// <summary>
		/// Factory passed to AddEventHandler; it gives this wrapper to the implementor's
		/// constructor.
		/// </summary>
		global::Com.Normenex.Listener.IOnErrorListenerImplementor __CreateIOnErrorListenerImplementor ()
		{
			return new global::Com.Normenex.Listener.IOnErrorListenerImplementor (this);
		}

		/// <summary>
		/// One peer table for the class, keyed by the Java class name and the managed type; every
		/// JNI call above resolves its class and method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/SimpleSendButton", typeof (SimpleSendButton));
	}
}
