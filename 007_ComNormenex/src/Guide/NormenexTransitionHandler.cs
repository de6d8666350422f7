/*
 * Exposes a Java transition-handler class to managed code through JNI. Each Java method has a
 * managed member that looks it up by name and signature and invokes it on the peer Java object.
 * Each also has a static n_ callback and a cached delegate getter that route calls from Java back
 * into the managed virtual member, so managed subclasses can override it. All calls share one
 * peer-member table keyed to the Java class, and that table caches class and method lookups. Three
 * .NET events sit over a single view-change listener, installed when the first handler is added
 * and cleared once the implementor reports it is empty.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Guide
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.guide']/class[@name='NormenexTransitionHandler']"
	[global::Android.Runtime.Register("com/normenex/guide/NormenexTransitionHandler", DoNotGenerateAcw=true)]
	public class NormenexTransitionHandler : global::Com.Normenex.Richengine.Render.Util.TransitionHandler {
		/// <summary>
		/// Every constructor, property and method call below resolves its JNI class and method IDs
		/// through this one table, which caches them after first use. Passing the managed type ties
		/// the Java class name to this binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/guide/NormenexTransitionHandler", typeof (NormenexTransitionHandler));

		/// <summary>
		/// Raw JNI class handle taken from the same table, for code that needs the class reference
		/// itself rather than the member lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so base-class code running on this instance resolves members
		/// against this Java class rather than its parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This class handle and the type below mark this binding's level in the hierarchy. The
		/// runtime compares them with an instance's actual type to tell whether it is a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. With TransferLocalRef the wrapper takes over
		/// and releases the given local reference; with DoNotTransfer the caller keeps ownership.
		/// </summary>
		protected NormenexTransitionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.guide']/class[@name='NormenexTransitionHandler']/constructor[@name='NormenexTransitionHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NormenexTransitionHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java created
			// it first and the runtime is attaching this managed peer. Creating another here would
			// leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in a fixed order: start allocation with the no-argument signature,
			// adopt the returned local reference, then finish construction. GetType() instead of a
			// fixed class lets a managed subclass create its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate for getTransitionStore. It is built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getTransitionStore;
		/// <summary>
		/// Supplies the callback Java invokes when a managed subclass overrides the property. Its
		/// name matches the third argument of the Register attribute below.
		/// </summary>
		static Delegate GetGetTransitionStoreHandler ()
		{
			if (cb_getTransitionStore == null)
				cb_getTransitionStore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransitionStore);
			return cb_getTransitionStore;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed peer without taking ownership, because Java
		/// still owns the incoming reference. It reads the property through virtual dispatch so an
		/// override runs, and returns the result as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetTransitionStore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TransitionStore);
		}

		public unsafe override global::Com.Normenex.Richengine.Store.Interface.IStore? TransitionStore {
			[Register ("getTransitionStore", "()Lcom/normenex/richengine/store/TransitionStore;", "GetGetTransitionStoreHandler")]
			get {
				// The id is the Java method name, a dot and the JNI signature. The signature names
				// a TransitionStore class, while the managed property exposes it as IStore.
				const string __id = "getTransitionStore.()Lcom/normenex/richengine/store/TransitionStore;";
				// The Java method is called virtually when the instance is exactly this class. For
				// a managed subclass it is called non-virtually on this class's implementation, so
				// an override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper lookup, so
				// this getter never deletes it.
				return global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Interface.IStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_clear;
		/// <summary>
		/// Follows the same lazy-cache pattern as the getter above.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Clear calls made from Java land here and forward to the virtual Clear, so a managed
		/// override takes their place.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}

		[Register ("clear", "()V", "GetClearHandler")]
		public unsafe override void Clear ()
		{
			// Clear takes no arguments, so null is passed where the argument block would go.
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_executeValidate_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_;
		/// <summary>
		/// Provides the callback registered for executeValidate overrides.
		/// </summary>
		static Delegate GetExecuteValidate_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_Handler ()
		{
			if (cb_executeValidate_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ == null)
				cb_executeValidate_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ExecuteValidate_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_);
			return cb_executeValidate_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_;
		}

		/// <summary>
		/// Java keeps ownership of references it passes into a native callback, so both the
		/// instance and the props object are looked up with DoNotTransfer. The bool result goes
		/// back to Java unchanged.
		/// </summary>
		static bool n_ExecuteValidate_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propsBase)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var propsBase = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase> (native_propsBase, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ExecuteValidate (propsBase);
			return __ret;
		}

		[Register ("executeValidate", "(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)Z", "GetExecuteValidate_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_Handler")]
		public virtual unsafe bool ExecuteValidate (global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase)
		{
			const string __id = "executeValidate.(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)Z";
			try {
				// One argument slot lives on the stack. A null propsBase becomes IntPtr.Zero,
				// which Java receives as null; otherwise the wrapper's existing handle is passed
				// without creating a new reference.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps propsBase reachable until the Java call returns, so the collector cannot
				// finalize the wrapper and release the handle Java is still reading.
				global::System.GC.KeepAlive (propsBase);
			}
		}

		static Delegate? cb_hasKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback registered for hasKey overrides.
		/// </summary>
		static Delegate GetHasKey_Ljava_lang_String_Handler ()
		{
			if (cb_hasKey_Ljava_lang_String_ == null)
				cb_hasKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasKey_Ljava_lang_String_);
			return cb_hasKey_Ljava_lang_String_;
		}

		static bool n_HasKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java string to a managed string without taking ownership. The
			// null-forgiving operator passes the result straight to HasKey unchecked.
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.HasKey (key!);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("hasKey", "(Ljava/lang/String;)Z", "GetHasKey_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasKey (string? key)
		{
			const string __id = "hasKey.(Ljava/lang/String;)Z";
			// NewString creates a local reference that this method owns. The finally block deletes
			// it on every path, including when the Java call throws.
			var native_key = JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Without this delete, repeated HasKey calls from managed code would keep adding
				// local references to the current JNI frame.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// All four onEvent overloads share one Java name and differ only in parameter class. The
		/// JNI signature in each id keeps their method lookups and callbacks apart.
		/// </summary>
		static Delegate? cb_onEvent_Lcom_normenex_richengine_event_GuideCancelEvent_;
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideCancelEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideCancelEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideCancelEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideCancelEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideCancelEvent_;
		}

		/// <summary>
		/// Typing the event as GuideCancelEvent makes overload resolution pick the cancel override,
		/// not the general GuideEvent one.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideCancelEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Event.GuideCancelEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}

		/// <summary>
		/// A null event passes IntPtr.Zero; otherwise the existing handle goes to Java and is kept
		/// alive until the call returns.
		/// </summary>
		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideCancelEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideCancelEvent_Handler")]
		public unsafe override void OnEvent (global::Com.Normenex.Richengine.Event.GuideCancelEvent? e)
		{
			const string __id = "onEvent.(Lcom/normenex/richengine/event/GuideCancelEvent;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		static Delegate? cb_onEvent_Lcom_normenex_richengine_event_GuideEndEvent_;
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideEndEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideEndEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideEndEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideEndEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideEndEvent_;
		}

		/// <summary>
		/// This callback is registered under the GuideEndEvent signature, so it forwards only to
		/// the matching end overload.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideEndEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Event.GuideEndEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}

		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideEndEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideEndEvent_Handler")]
		public unsafe override void OnEvent (global::Com.Normenex.Richengine.Event.GuideEndEvent? e)
		{
			// Uses the same marshalling as the cancel overload, differing only in the signature in
			// the id.
			const string __id = "onEvent.(Lcom/normenex/richengine/event/GuideEndEvent;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		static Delegate? cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_;
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_;
		}

		/// <summary>
		/// This callback always goes to the GuideEvent overload. Even a more specific event
		/// arriving this way stays on that overload, because the choice follows the static type set
		/// by the Java signature, not the object's runtime class.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Event.GuideEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}

		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideEvent_Handler")]
		public unsafe override void OnEvent (global::Com.Normenex.Richengine.Event.GuideEvent? e)
		{
			const string __id = "onEvent.(Lcom/normenex/richengine/event/GuideEvent;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		static Delegate? cb_onEvent_Lcom_normenex_richengine_event_GuideResetEvent_;
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideResetEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideResetEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideResetEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideResetEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideResetEvent_;
		}

		/// <summary>
		/// This callback handles reset events and is separated from the other overloads by its
		/// signature.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideResetEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Event.GuideResetEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}

		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideResetEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideResetEvent_Handler")]
		public unsafe override void OnEvent (global::Com.Normenex.Richengine.Event.GuideResetEvent? e)
		{
			// Passes the event with the same null handling and KeepAlive as the other overloads.
			const string __id = "onEvent.(Lcom/normenex/richengine/event/GuideResetEvent;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		static Delegate? cb_setOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the callback registered for setOnViewChangeListener overrides.
		/// </summary>
		static Delegate GetSetOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_Handler ()
		{
			if (cb_setOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_ == null)
				cb_setOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_);
			return cb_setOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_;
		}

		/// <summary>
		/// The listener arrives from Java as an interface wrapper found without taking ownership,
		/// and then goes through the virtual setter.
		/// </summary>
		static void n_SetOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewChangeListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Guide.NormenexTransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewChangeListener = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener> (native_viewChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnViewChangeListener (viewChangeListener);
		}
#pragma warning restore 0169

		[Register ("setOnViewChangeListener", "(Lcom/normenex/richengine/render/util/TransitionHandler$OnViewChangeListener;)V", "GetSetOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_Handler")]
		public unsafe override void SetOnViewChangeListener (global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener? viewChangeListener)
		{
			const string __id = "setOnViewChangeListener.(Lcom/normenex/richengine/render/util/TransitionHandler$OnViewChangeListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero; the event remove paths below use this to
				// have Java drop the listener.
				__args [0] = new JniArgumentValue ((viewChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewChangeListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewChangeListener);
			}
		}

		/// <summary>
		/// Weak link to the one listener implementor shared by End, ViewChange and ViewChangeError.
		/// It does not keep the implementor alive by itself, and once its target is gone the next
		/// add creates and installs a fresh one.
		/// </summary>
		WeakReference? weak_implementor_SetOnViewChangeListener;

		/// <summary>
		/// Adding a handler reuses the live implementor if there is one. Otherwise it creates one
		/// with the factory below and installs it through SetOnViewChangeListener, then attaches
		/// the handler to the end delegate.
		/// </summary>
		public event global::System.EventHandler End {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						__CreateIOnViewChangeListenerImplementor,
						SetOnViewChangeListener,
						(__h) => __h.OnEndHandler += value);
			}
			// Removal detaches the handler. Only when __IsEmpty reports the implementor empty is
			// the Java listener cleared by passing null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor.__IsEmpty,
						__v => SetOnViewChangeListener (null),
						(__h) => __h.OnEndHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor with End, so subscribing here after End reuses the listener Java
		/// already holds; only the view-change delegate gains the handler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeEventArgs> ViewChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						__CreateIOnViewChangeListenerImplementor,
						SetOnViewChangeListener,
						(__h) => __h.OnViewChangeHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor.__IsEmpty,
						__v => SetOnViewChangeListener (null),
						(__h) => __h.OnViewChangeHandler -= value);
			}
		}

		/// <summary>
		/// Error handlers take the same route. The Java listener is cleared only when __IsEmpty
		/// reports the whole implementor empty.
		/// </summary>
		public event global::System.EventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeErrorEventArgs> ViewChangeError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						__CreateIOnViewChangeListenerImplementor,
						SetOnViewChangeListener,
						(__h) => __h.OnViewChangeErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor.__IsEmpty,
						__v => SetOnViewChangeListener (null),
						(__h) => __h.OnViewChangeErrorHandler -= value);
			}
		}

		/// <summary>
		/// Factory used by every add path; it builds the implementor around this instance.
		/// </summary>
		global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor __CreateIOnViewChangeListenerImplementor ()
		{
			return new global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor (this);
		}
	}
}
