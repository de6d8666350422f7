/*
 * Binds an abstract Java callback class to managed code in both directions. Each public virtual
 * method forwards a managed call to the Java method of the same name through JNI, and each n_
 * method receives a call from Java and dispatches it to the matching managed virtual. Each
 * Register attribute ties a Java name and signature to a connector method, which builds and caches
 * the delegate for its n_ method, so Java's calls reach an override in a managed subclass. All
 * lookups go through the one static _members table, keyed by the class's JNI name. Incoming
 * handles are borrowed and wrapped with DoNotTransfer, while the outgoing string and login object
 * become fresh local references that each caller deletes itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/LanribexPluginCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"A"})]
	public abstract class LanribexPluginCallback : global::Java.Lang.Object {

		// Peer metadata for the Java class com/lanribex/android/sdk/LanribexPluginCallback. The
		// JNI name must match the Java class exactly, or every method lookup below fails at run
		// time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/LanribexPluginCallback", typeof (LanribexPluginCallback));

		// Raw JNI class handle for code that needs the jclass directly; it reads the same peer
		// reference that ThresholdClass returns.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Hands the shared metadata to Java.Lang.Object, so method lookups made through the base
		// class resolve against this Java class and not java.lang.Object.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType name the bound Java class and its managed type; the
		// base class uses this pair when it resolves calls for an instance whose actual type may
		// be a subclass.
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

		// Used by the runtime to wrap a Java object that already exists; transfer states whether
		// this wrapper takes over the given reference or leaves it with the caller. No Java
		// constructor runs on this path.
		protected LanribexPluginCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/constructor[@name='LanribexPluginCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LanribexPluginCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor, shared by both creation steps
			// below.
			const string __id = "()V";

			// When a handle is already attached, the Java instance exists, so the constructor
			// returns rather than creating and binding a second Java object to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type, not LanribexPluginCallback, is passed so that a managed subclass
			// gets an instance of its own generated Java class, whose overrides route back into
			// managed code.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// This object takes ownership of the new local reference here, so the reference is not
			// released by anything else afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor is completed only after the handle is bound, so a call that
			// Java makes back into this object during construction finds this managed instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Cached delegate for the Java-to-managed path of onAfterScreenLoad; it stays null until
		// the connector below first runs.
		static Delegate cb_onAfterScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Connector named in the Register attribute on OnAfterScreenLoad. It builds the wrapped
		// delegate on first use and returns the cached one afterwards, and the static field keeps
		// that delegate reachable for as long as native code may call it.
		static Delegate GetOnAfterScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onAfterScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onAfterScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAfterScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onAfterScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		// Entry point when Java calls onAfterScreenLoad on an instance backed by a managed type.
		// Both handles belong to the JNI call frame, hence DoNotTransfer; GetObject finds or
		// builds the managed wrappers and the call then dispatches virtually to any override.
		static void n_OnAfterScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero event handle yields a null e, which reaches the managed method unchanged.
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnAfterScreenLoad (e);
		}
#pragma warning restore 0169

		// Calls Java's onAfterScreenLoad on this object with one argument. The argument array
		// lives on the stack only for this call, and a null event is sent as a Java null.
		[global::Android.Runtime.Register ("onAfterScreenLoad", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnAfterScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onAfterScreenLoad' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnAfterScreenLoad (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The runtime type of this decides the dispatch: for a managed subclass calling
				// the base method, the Java implementation is invoked non-virtually, which keeps
				// the call from looping back through n_OnAfterScreenLoad into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAfterScreenLoad.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				// Keeps e reachable until the Java call returns; without it the wrapper could be
				// collected mid-call and its handle released while Java still reads it.
				global::System.GC.KeepAlive (e);
			}
		}
		// Delegate cache for onAfterSubmit, filled on the first call to the connector below and
		// reused after that.
		static Delegate cb_onAfterSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Same lazy connector pattern as for onAfterScreenLoad; the name of this method must match
		// the third Register argument on OnAfterSubmit, or Java's calls never reach managed code.
		static Delegate GetOnAfterSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onAfterSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onAfterSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAfterSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onAfterSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		static void n_OnAfterSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// The this handle must map to a LanribexPluginCallback wrapper; the event handle is
			// borrowed and may be zero, giving a null event.
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnAfterSubmit (e);
		}
#pragma warning restore 0169

		// Forwards to Java's onAfterSubmit; the event's existing handle is passed directly, so no
		// local reference is created or deleted here.
		[global::Android.Runtime.Register ("onAfterSubmit", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnAfterSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onAfterSubmit' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnAfterSubmit (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAfterSubmit.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				// Holds the event wrapper alive across the JNI call, for the same reason as in
				// OnAfterScreenLoad.
				global::System.GC.KeepAlive (e);
			}
		}
		static Delegate cb_onAfterValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Connector for onAfterValidation; it creates the delegate only once and returns the
		// cached one on every later call.
		static Delegate GetOnAfterValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onAfterValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onAfterValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAfterValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onAfterValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		// Called from Java with borrowed handles; neither this nor the event reference is deleted
		// here, since both belong to the calling frame.
		static void n_OnAfterValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnAfterValidation (e);
		}
#pragma warning restore 0169

		// Calls Java's onAfterValidation; an override that calls the base method reaches the Java
		// implementation, not this override again.
		[global::Android.Runtime.Register ("onAfterValidation", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnAfterValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onAfterValidation' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnAfterValidation (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The array holds the raw handle only, so e must stay alive until the call ends,
				// which the finally block ensures.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAfterValidation.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}
		static Delegate cb_onBeforeScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Connector for onBeforeScreenLoad, following the same create-once, cache-after pattern as
		// the other event callbacks.
		static Delegate GetOnBeforeScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onBeforeScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onBeforeScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBeforeScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onBeforeScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		// Java-side entry for onBeforeScreenLoad; the managed override, if any, receives a wrapper
		// around the borrowed event handle.
		static void n_OnBeforeScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnBeforeScreenLoad (e);
		}
#pragma warning restore 0169

		// Forwards to Java's onBeforeScreenLoad with the event as its single argument, a Java null
		// when e is null.
		[global::Android.Runtime.Register ("onBeforeScreenLoad", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnBeforeScreenLoad_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onBeforeScreenLoad' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnBeforeScreenLoad (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The JNI name and signature string must match the Java method exactly; a mismatch
				// makes the method lookup fail at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBeforeScreenLoad.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}
		static Delegate cb_onBeforeSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Connector for onBeforeSubmit; it returns the cached delegate once it has been built.
		static Delegate GetOnBeforeSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onBeforeSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onBeforeSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBeforeSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onBeforeSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		// Java-side entry for onBeforeSubmit; the handles are borrowed, so no reference is
		// released here.
		static void n_OnBeforeSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnBeforeSubmit (e);
		}
#pragma warning restore 0169

		// Forwards to Java's onBeforeSubmit with one event argument passed by its existing handle.
		[global::Android.Runtime.Register ("onBeforeSubmit", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnBeforeSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onBeforeSubmit' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnBeforeSubmit (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBeforeSubmit.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				// Keeps the event wrapper alive until the Java call has returned, including when
				// the call throws.
				global::System.GC.KeepAlive (e);
			}
		}
		static Delegate cb_onBeforeValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Connector for onBeforeValidation, building its delegate once and caching it in the field
		// above.
		static Delegate GetOnBeforeValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onBeforeValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onBeforeValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBeforeValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onBeforeValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		// Java-side entry for onBeforeValidation; it wraps both borrowed handles and dispatches
		// virtually.
		static void n_OnBeforeValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnBeforeValidation (e);
		}
#pragma warning restore 0169

		// Forwards to Java's onBeforeValidation; a null event becomes a zero handle, which Java
		// sees as null.
		[global::Android.Runtime.Register ("onBeforeValidation", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnBeforeValidation_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onBeforeValidation' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnBeforeValidation (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A one-slot stack array is enough, since the Java signature takes a single object
				// argument.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBeforeValidation.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}
		// Delegate cache for onCanceled, which takes no arguments beyond the environment and the
		// this handle.
		static Delegate cb_onCanceled;
#pragma warning disable 0169
		// Connector for onCanceled; the cached delegate is created on first use only.
		static Delegate GetOnCanceledHandler ()
		{
			if (cb_onCanceled == null)
				cb_onCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
			return cb_onCanceled;
		}

		// Java-side entry for onCanceled; only the this handle needs wrapping, since the method
		// has no parameters.
		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCanceled ();
		}
#pragma warning restore 0169

		// Calls Java's onCanceled with no arguments, so a null argument pointer is passed and no
		// KeepAlive is needed.
		[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onCanceled' and count(parameter)=0]"
		public virtual unsafe void OnCanceled ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCanceled.()V", this, null);
		}
		// Delegate cache for onConnectionAdded, filled lazily by the connector below.
		static Delegate cb_onConnectionAdded;
#pragma warning disable 0169
		// Connector for onConnectionAdded, returning the same cached delegate after the first
		// call.
		static Delegate GetOnConnectionAddedHandler ()
		{
			if (cb_onConnectionAdded == null)
				cb_onConnectionAdded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionAdded);
			return cb_onConnectionAdded;
		}

		// Java-side entry for onConnectionAdded; it wraps the borrowed this handle and dispatches
		// to any override.
		static void n_OnConnectionAdded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionAdded ();
		}
#pragma warning restore 0169

		// Calls Java's onConnectionAdded with no arguments; a base call from an override reaches
		// the Java implementation.
		[global::Android.Runtime.Register ("onConnectionAdded", "()V", "GetOnConnectionAddedHandler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onConnectionAdded' and count(parameter)=0]"
		public virtual unsafe void OnConnectionAdded ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionAdded.()V", this, null);
		}
		static Delegate cb_onConnectionRemoved;
#pragma warning disable 0169
		// Connector for onConnectionRemoved; the delegate is created once and cached in the field
		// above.
		static Delegate GetOnConnectionRemovedHandler ()
		{
			if (cb_onConnectionRemoved == null)
				cb_onConnectionRemoved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionRemoved);
			return cb_onConnectionRemoved;
		}

		// Java-side entry for onConnectionRemoved; the this handle is borrowed, so it is not
		// deleted here.
		static void n_OnConnectionRemoved (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionRemoved ();
		}
#pragma warning restore 0169

		// Calls Java's onConnectionRemoved with no arguments, so there is no argument array to
		// fill.
		[global::Android.Runtime.Register ("onConnectionRemoved", "()V", "GetOnConnectionRemovedHandler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onConnectionRemoved' and count(parameter)=0]"
		public virtual unsafe void OnConnectionRemoved ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionRemoved.()V", this, null);
		}
		static Delegate cb_onError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Connector for onError, building and caching its delegate like the other single-event
		// callbacks.
		static Delegate GetOnError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		// Java-side entry for onError; the event wrapper is built from a borrowed handle and may
		// be null.
		static void n_OnError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnError (e);
		}
#pragma warning restore 0169

		// Forwards to Java's onError with the event passed by its existing handle, a Java null
		// when e is null.
		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnError (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle value is stored, so the event's lifetime is guarded by the
				// KeepAlive in the finally block.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onError.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}
		static Delegate cb_onFieldChanged_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Connector for onFieldChanged, returning the cached delegate once it exists.
		static Delegate GetOnFieldChanged_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onFieldChanged_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onFieldChanged_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFieldChanged_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onFieldChanged_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		// Java-side entry for onFieldChanged; it wraps both borrowed handles and calls the managed
		// virtual.
		static void n_OnFieldChanged_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnFieldChanged (e);
		}
#pragma warning restore 0169

		// Forwards to Java's onFieldChanged; a base call from a managed override reaches Java's
		// own implementation.
		[global::Android.Runtime.Register ("onFieldChanged", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnFieldChanged_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onFieldChanged' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnFieldChanged (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFieldChanged.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}
		static Delegate cb_onHide_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_;
#pragma warning disable 0169
		// Connector for onHide, the only callback with two reference arguments: an event and a
		// string.
		static Delegate GetOnHide_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_Handler ()
		{
			if (cb_onHide_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ == null)
				cb_onHide_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnHide_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_);
			return cb_onHide_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_;
		}

		// Java-side entry for onHide; the event and the string arrive as borrowed handles.
		static void n_OnHide_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_reason)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the borrowed
			// reference to the calling frame. A zero handle yields null.
			string? reason = global::Android.Runtime.JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the compiler; a null reason from Java
			// still reaches OnHide as null.
			__this.OnHide (e, reason!);
		}
#pragma warning restore 0169

		// The reason is declared as a string drawn from the LanribexHideReason constants
		// HideReasonAccountLinking and HideReasonTSLinking. The declaration does not enforce this,
		// so any string can be passed.
		[global::Android.Runtime.Register ("onHide", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;Ljava/lang/String;)V", "GetOnHide_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']"
		public virtual unsafe void OnHide (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e, [global::Android.Runtime.StringDefAttribute (Type = "global::IxdaZa.Android.LanribexPluginCallback.LanribexHideReason", Fields = new string [] { "HideReasonAccountLinking", "HideReasonTSLinking" })]  string reason)
		{
			// A Java string is created from reason as a new local reference, which this method
			// owns and must release; the finally block deletes it after the call, even if the call
			// throws. Without that delete, repeated calls on one thread would use up JNI local
			// references.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [1] = new JniArgumentValue (native_reason);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHide.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the string's local reference first, then keeps the event wrapper alive
				// until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reason);
				global::System.GC.KeepAlive (e);
			}
		}
		static Delegate cb_onLogin_Ljava_lang_Object_;
#pragma warning disable 0169
		// Connector for onLogin; its delegate is built once and cached in the field above.
		static Delegate GetOnLogin_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogin_Ljava_lang_Object_ == null)
				cb_onLogin_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLogin_Ljava_lang_Object_);
			return cb_onLogin_Ljava_lang_Object_;
		}

		// Java-side entry for onLogin; the account arrives as a plain Java object, since the
		// class's type parameter A is erased to java.lang.Object.
		static void n_OnLogin_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountObj)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The account object is wrapped as a generic Java.Lang.Object from a borrowed handle;
			// a zero handle yields null.
			var accountObj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_accountObj, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator does not stop null; a null account from Java is passed
			// through as null.
			__this.OnLogin (accountObj!);
		}
#pragma warning restore 0169

		// Calls Java's onLogin. The parameter is typed Java.Lang.Object because the Java signature
		// takes the erased type parameter A, so any Java-backed object can be passed.
		[global::Android.Runtime.Register ("onLogin", "(Ljava/lang/Object;)V", "GetOnLogin_Ljava_lang_Object_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onLogin' and count(parameter)=1 and parameter[1][@type='A']]"
		public virtual unsafe void OnLogin (global::Java.Lang.Object accountObj)
		{
			// A new local reference to the account is made for this call; unlike the event
			// arguments, it is owned here and must be deleted.
			IntPtr native_accountObj = JNIEnv.ToLocalJniHandle (accountObj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accountObj);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLogin.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Deletes the local reference made above, then keeps the account wrapper alive
				// until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountObj);
				global::System.GC.KeepAlive (accountObj);
			}
		}
		static Delegate cb_onLogout;
#pragma warning disable 0169
		// Connector for onLogout, which caches its delegate after the first call.
		static Delegate GetOnLogoutHandler ()
		{
			if (cb_onLogout == null)
				cb_onLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLogout);
			return cb_onLogout;
		}

		// Java-side entry for onLogout; only the borrowed this handle is wrapped before dispatch.
		static void n_OnLogout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLogout ();
		}
#pragma warning restore 0169

		// Calls Java's onLogout with no arguments; no local references are created, so nothing is
		// released afterwards.
		[global::Android.Runtime.Register ("onLogout", "()V", "GetOnLogoutHandler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onLogout' and count(parameter)=0]"
		public virtual unsafe void OnLogout ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLogout.()V", this, null);
		}
		static Delegate cb_onSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		// Connector for onSubmit, the last event callback; it builds its delegate once and reuses
		// it.
		static Delegate GetOnSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == null)
				cb_onSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		// Java-side entry for onSubmit; both handles are borrowed, so the wrappers do not take
		// ownership of them.
		static void n_OnSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnSubmit (e);
		}
#pragma warning restore 0169

		// Forwards to Java's onSubmit with one event argument, a Java null when e is null.
		[global::Android.Runtime.Register ("onSubmit", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnSubmit_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexPluginCallback']/method[@name='onSubmit' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		public virtual unsafe void OnSubmit (IxdaZa.Android.UI.Plugin.LanribexPluginEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSubmit.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", this, __args);
			} finally {
				// Keeps the event wrapper reachable until the Java call returns, so its handle
				// stays valid throughout.
				global::System.GC.KeepAlive (e);
			}
		}
	}
}
