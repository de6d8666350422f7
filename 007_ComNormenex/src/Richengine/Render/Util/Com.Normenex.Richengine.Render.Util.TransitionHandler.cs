/*
 * Exposes an abstract Java class to managed code so that C# subclasses can implement its members
 * and Java code can call them. Java calls reach overridden members through static n_ methods, and
 * each Register attribute names a Get…Handler factory that builds the delegate for that method
 * once and caches it. Calls from managed code into Java go the other way, through the shared
 * _members table, which finds each method by its JNI signature string. The listener interface is
 * bridged both ways: IOnViewChangeListenerInvoker wraps a Java listener so managed code can call
 * it. IOnViewChangeListenerImplementor is a Java-visible object that turns listener callbacks into
 * the End, ViewChange and ViewChangeError events, and all three events share the one implementor
 * passed to SetOnViewChangeListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Util {
	/// <java-name>
	/// com/normenex/richengine/render/util/TransitionHandler
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/richengine/render/util/TransitionHandler", DoNotGenerateAcw=true)]
	public abstract class TransitionHandler : global::Java.Lang.Object {
		/// <summary>
		/// Cached marshalling delegate for getRenderingEngine; it stays null until the runtime
		/// first asks GetGetRenderingEngineHandler for it.
		/// </summary>
		static Delegate? cb_getRenderingEngine;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily without a lock, so two threads may each create one and the
		/// last write is kept; both wrap the same n_GetRenderingEngine method.
		/// </summary>
		static Delegate GetGetRenderingEngineHandler ()
		{
			if (cb_getRenderingEngine == null)
				cb_getRenderingEngine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenderingEngine);
			return cb_getRenderingEngine;
		}

		/// <summary>
		/// Entry point when Java calls getRenderingEngine on this peer: it finds the managed object
		/// for the Java this, reads the possibly overridden property, and hands Java a local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetRenderingEngine (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming handle belongs to the caller's JNI frame,
			// so the wrapper must not free it.
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RenderingEngine);
		}
#pragma warning restore 0169

		static Delegate? cb_getTransitionStore;
#pragma warning disable 0169
		static Delegate GetGetTransitionStoreHandler ()
		{
			if (cb_getTransitionStore == null)
				cb_getTransitionStore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransitionStore);
			return cb_getTransitionStore;
		}

		/// <summary>
		/// Same path as n_GetRenderingEngine, but TransitionStore is abstract, so the value always
		/// comes from a managed subclass.
		/// </summary>
		static IntPtr n_GetTransitionStore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TransitionStore);
		}
#pragma warning restore 0169

		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Forwards a Java clear() call to the managed Clear override; there are no arguments to
		/// convert.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		static Delegate? cb_onEvent_Lcom_normenex_richengine_event_GuideCancelEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideCancelEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideCancelEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideCancelEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideCancelEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideCancelEvent_;
		}

		/// <summary>
		/// Java tells the four onEvent overloads apart only by parameter type, so each n_ method
		/// wraps its argument as its own event type, and C# overload resolution then picks the
		/// matching OnEvent override.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideCancelEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is nullable because Java may pass null; in that case the override
			// receives null rather than a wrapper.
			global::Com.Normenex.Richengine.Event.GuideCancelEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.GuideCancelEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onEvent_Lcom_normenex_richengine_event_GuideEndEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideEndEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideEndEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideEndEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideEndEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideEndEvent_;
		}

		/// <summary>
		/// GuideEndEvent variant of the onEvent bridge; it has the same shape as the
		/// GuideCancelEvent one.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideEndEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Event.GuideEndEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.GuideEndEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_;
		}

		/// <summary>
		/// GuideEvent variant; the argument is wrapped as GuideEvent, so this maps to the overload
		/// taking that exact type.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Event.GuideEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.GuideEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onEvent_Lcom_normenex_richengine_event_GuideResetEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideResetEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideResetEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideResetEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideResetEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideResetEvent_;
		}

		/// <summary>
		/// GuideResetEvent variant of the onEvent bridge.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideResetEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Event.GuideResetEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.GuideResetEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setEngine_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		static Delegate GetSetEngine_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_setEngine_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_setEngine_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngine_Lcom_normenex_richengine_RenderingEngine_);
			return cb_setEngine_Lcom_normenex_richengine_RenderingEngine_;
		}

		/// <summary>
		/// Reached when Java calls setEngine; because SetEngine is virtual, a managed override
		/// runs, and the base implementation calls back into Java.
		/// </summary>
		static void n_SetEngine_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderingEngine)
		{
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.RenderingEngine? renderingEngine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_renderingEngine, JniHandleOwnership.DoNotTransfer);
			__this.SetEngine (renderingEngine);
		}
#pragma warning restore 0169

		static Delegate? cb_setOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_Handler ()
		{
			if (cb_setOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_ == null)
				cb_setOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_);
			return cb_setOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_;
		}

		/// <summary>
		/// Wraps the incoming listener through IOnViewChangeListener, whose Register attribute
		/// selects the invoker type when the Java object is not itself a managed implementor.
		/// </summary>
		static void n_SetOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnViewChangeListener (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TransitionHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() rather than the declared type is passed, so a subclass's own Java
			// counterpart is instantiated.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor, so
			// that any callback during construction finds this peer; TransferLocalRef lets the
			// runtime take over and free the local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// One table per type, keyed by the JNI class name; every managed-to-Java call in this
		/// class looks up its method ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/util/TransitionHandler", typeof (TransitionHandler));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this class, giving the runtime the type
		/// against which it compares an instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes over the passed reference.
		/// </summary>
		protected TransitionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// getRenderingEngine
		/// </java-name>
		[Register ("getRenderingEngine", "()Lcom/normenex/richengine/RenderingEngine;", "GetGetRenderingEngineHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.RenderingEngine? RenderingEngine {
			get {
				const string __id = "getRenderingEngine.()Lcom/normenex/richengine/RenderingEngine;";

				// Invokes Java's getRenderingEngine by signature; the result arrives as a local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the local reference once it is wrapped, and a null Java
				// result gives null here.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getTransitionStore
		/// </java-name>
		[Register ("getTransitionStore", "()Lcom/normenex/richengine/store/Interface/Store;", "GetGetTransitionStoreHandler")]
		public abstract global::Com.Normenex.Richengine.Store.Interface.IStore? TransitionStore {
			// Abstract, so every concrete subclass must supply it; Java reaches it through
			// n_GetTransitionStore.
			get;
		}

		/// <java-name>
		/// clear
		/// </java-name>
		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		/// <summary>
		/// The four OnEvent overloads share the Java name onEvent; the JNI signature string is what
		/// binds each one to its Java method.
		/// </summary>
		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideCancelEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideCancelEvent_Handler")]
		public abstract void OnEvent (global::Com.Normenex.Richengine.Event.GuideCancelEvent? p0);

		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideEndEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideEndEvent_Handler")]
		public abstract void OnEvent (global::Com.Normenex.Richengine.Event.GuideEndEvent? p0);

		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideEvent_Handler")]
		public abstract void OnEvent (global::Com.Normenex.Richengine.Event.GuideEvent? p0);

		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideResetEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideResetEvent_Handler")]
		public abstract void OnEvent (global::Com.Normenex.Richengine.Event.GuideResetEvent? p0);

		/// <java-name>
		/// setEngine
		/// </java-name>
		[Register ("setEngine", "(Lcom/normenex/richengine/RenderingEngine;)V", "GetSetEngine_Lcom_normenex_richengine_RenderingEngine_Handler")]
		public virtual unsafe void SetEngine (global::Com.Normenex.Richengine.RenderingEngine? renderingEngine)
		{
			const string __id = "setEngine.(Lcom/normenex/richengine/RenderingEngine;)V";
			try {
				// One argument slot on the stack; no heap allocation is needed for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null engine is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((renderingEngine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderingEngine).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the engine wrapper reachable until the Java call returns, so its handle
				// cannot be collected and released while Java is still using it.
				GC.KeepAlive (renderingEngine);
			}
		}

		/// <java-name>
		/// setOnViewChangeListener
		/// </java-name>
		[Register ("setOnViewChangeListener", "(Lcom/normenex/richengine/render/util/TransitionHandler$OnViewChangeListener;)V", "GetSetOnViewChangeListener_Lcom_normenex_richengine_render_util_TransitionHandler_OnViewChangeListener_Handler")]
		public abstract void SetOnViewChangeListener (global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener? p0);

		/// <summary>
		/// One weak reference is shared by all three events, so they share a single implementor;
		/// being weak, it does not keep the implementor alive on its own.
		/// </summary>
		WeakReference? weak_implementor_SetOnViewChangeListener;

		/// <java-name>
		/// onEnd
		/// </java-name>
		public event global::System.EventHandler End {
			add {
				// If the weak reference still holds an implementor, the handler is added to it;
				// otherwise a new implementor is created, registered through
				// SetOnViewChangeListener and remembered in the weak reference.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						__CreateIOnViewChangeListenerImplementor,
						SetOnViewChangeListener,
						__h => __h.OnEndHandler += value);
			}
			remove {
				// Removes the handler, and when __IsEmpty reports that no handlers of any kind
				// remain, clears the Java listener by passing null. For example, with End and
				// ViewChange both subscribed, removing End keeps the listener; removing ViewChange
				// afterwards unregisters it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor.__IsEmpty,
						__v => SetOnViewChangeListener (null),
						__h => __h.OnEndHandler -= value);
			}
		}

		/// <java-name>
		/// onViewChange
		/// </java-name>
		public event global::System.EventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeEventArgs> ViewChange {
			add {
				// Shares the implementor with End and ViewChangeError, so subscribing here after
				// End reuses the listener that is already registered.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						__CreateIOnViewChangeListenerImplementor,
						SetOnViewChangeListener,
						__h => __h.OnViewChangeHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor.__IsEmpty,
						__v => SetOnViewChangeListener (null),
						__h => __h.OnViewChangeHandler -= value);
			}
		}

		/// <java-name>
		/// onViewChangeError
		/// </java-name>
		public event global::System.EventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeErrorEventArgs> ViewChangeError {
			add {
				// Error callbacks travel through the same shared implementor and weak reference as
				// the other two events.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						__CreateIOnViewChangeListenerImplementor,
						SetOnViewChangeListener,
						__h => __h.OnViewChangeErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener, global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor>(
						ref weak_implementor_SetOnViewChangeListener,
						global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor.__IsEmpty,
						__v => SetOnViewChangeListener (null),
						__h => __h.OnViewChangeErrorHandler -= value);
			}
		}

		/// <summary>
		/// Passes this as the sender, so every event handler receives this TransitionHandler as its
		/// sender argument.
		/// </summary>
		global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor __CreateIOnViewChangeListenerImplementor ()
		{
			return new global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListenerImplementor (this);
		}

		[global::Android.Runtime.Register ("com/normenex/richengine/render/util/TransitionHandler$OnViewChangeListener", DoNotGenerateAcw=true)]
		internal class IOnViewChangeListenerInvoker : global::Java.Lang.Object, IOnViewChangeListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/util/TransitionHandler$OnViewChangeListener", typeof (IOnViewChangeListenerInvoker));
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, not the interface;
			/// method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for a listener handle; transfer says whether the caller's
			/// reference is taken over.
			/// </summary>
			public static new IOnViewChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnViewChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor receives the handle, so an object of the wrong Java
			/// type throws InvalidCastException before any peer exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.richengine.render.util.TransitionHandler.OnViewChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference at most once; zeroing it makes a second
				// Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnViewChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference comes back as a local reference, which is only valid in the
				// current JNI frame, so it is promoted to a global one and the local copy is
				// freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onEnd;
#pragma warning disable 0169
			static Delegate GetOnEndHandler ()
			{
				if (cb_onEnd == null)
					cb_onEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnd);
				return cb_onEnd;
			}

			/// <summary>
			/// Lets Java call onEnd on a managed implementation of the listener; the callback takes
			/// no arguments.
			/// </summary>
			static void n_OnEnd (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnEnd ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache, filled on the first OnEnd call and reused afterwards for this
			/// instance.
			/// </summary>
			IntPtr id_onEnd;
			public void OnEnd ()
			{
				if (id_onEnd == IntPtr.Zero)
					id_onEnd = JNIEnv.GetMethodID (class_ref, "onEnd", "()V");

				JNIEnv.CallVoidMethod (Handle, id_onEnd);
			}

			static Delegate? cb_onViewChange_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnViewChange_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onViewChange_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onViewChange_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnViewChange_Ljava_lang_String_Ljava_lang_String_);
				return cb_onViewChange_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java strings are copied into managed strings; DoNotTransfer leaves the caller's
			/// references alone.
			/// </summary>
			static void n_OnViewChange_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnViewChange (p0!, p1!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance, like id_onEnd, and looked up by name and signature on first
			/// use.
			/// </summary>
			IntPtr id_onViewChange_Ljava_lang_String_Ljava_lang_String_;
			public unsafe void OnViewChange (string p0, string p1)
			{
				if (id_onViewChange_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onViewChange_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onViewChange", "(Ljava/lang/String;Ljava/lang/String;)V");
				// Each NewString creates a local reference, and both are deleted after the call so
				// that repeated calls do not fill the JNI local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onViewChange_Ljava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate? cb_onViewChangeError_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnViewChangeError_Ljava_lang_String_Handler ()
			{
				if (cb_onViewChangeError_Ljava_lang_String_ == null)
					cb_onViewChangeError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewChangeError_Ljava_lang_String_);
				return cb_onViewChangeError_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge for Java calling onViewChangeError on a managed listener; the single message
			/// string is copied before dispatch.
			/// </summary>
			static void n_OnViewChangeError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.IOnViewChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnViewChangeError (p0!);
			}
#pragma warning restore 0169

			IntPtr id_onViewChangeError_Ljava_lang_String_;
			public unsafe void OnViewChangeError (string p0)
			{
				if (id_onViewChangeError_Ljava_lang_String_ == IntPtr.Zero)
					id_onViewChangeError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onViewChangeError", "(Ljava/lang/String;)V");
				// One local string reference is created per call and deleted as soon as the Java
				// method returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onViewChangeError_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Event data class for Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeEventArgs.
		/// </summary>
		public class ViewChangeEventArgs : global::System.EventArgs {
			/// <summary>
			/// Event data class for Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeEventArgs.
			/// </summary>
			public ViewChangeEventArgs (string? p0, string? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// Holds the first string Java passed to onViewChange; it may be null.
			/// </summary>
			string? p0;
			public string? P0 {
				get { return p0; }
			}

			/// <summary>
			/// Holds the second onViewChange string, kept in the order Java passed it.
			/// </summary>
			string? p1;
			public string? P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Event data class for Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeErrorEventArgs.
		/// </summary>
		public class ViewChangeErrorEventArgs : global::System.EventArgs {
			/// <summary>
			/// Event data class for Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeErrorEventArgs.
			/// </summary>
			public ViewChangeErrorEventArgs (string? p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Holds the single string given to onViewChangeError; it may be null.
			/// </summary>
			string? p0;
			public string? P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/normenex/richengine/render/util/TransitionHandler_OnViewChangeListenerImplementor")]
		internal sealed class IOnViewChangeListenerImplementor : global::Java.Lang.Object, IOnViewChangeListener {
			/// <summary>
			/// The object reported as sender to every handler; the events pass the owning
			/// TransitionHandler here.
			/// </summary>
			object sender;
			public IOnViewChangeListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/richengine/render/util/TransitionHandler_OnViewChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes Java construction once the managed peer exists; the handler fields are
				// still null at that point, so any callback arriving this early is dropped.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public global::System.EventHandler? OnEndHandler;
			public void OnEnd ()
			{
				// Copies the delegate to a local first, so a handler removed on another thread
				// between the null check and the call cannot cause a null invocation.
				var __h = OnEndHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}
#pragma warning restore 0169

#pragma warning disable 0169
			public global::System.EventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeEventArgs>? OnViewChangeHandler;
			/// <summary>
			/// Builds a fresh ViewChangeEventArgs on each call, keeping the two strings in Java's
			/// order.
			/// </summary>
			public void OnViewChange (string? p0, string? p1)
			{
				var __h = OnViewChangeHandler;
				if (__h != null)
					__h (sender, new global::Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeEventArgs (p0, p1));
			}
#pragma warning restore 0169

#pragma warning disable 0169
			public global::System.EventHandler<global::Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeErrorEventArgs>? OnViewChangeErrorHandler;
			/// <summary>
			/// Same copy-then-check pattern as OnEnd, wrapping the single error string.
			/// </summary>
			public void OnViewChangeError (string? p0)
			{
				var __h = OnViewChangeErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Normenex.Richengine.Render.Util.TransitionHandler.ViewChangeErrorEventArgs (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// True only when all three handler lists are empty; RemoveEventHandler uses it to
			/// decide when to unregister the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnViewChangeListenerImplementor value)
			{
				return value.OnEndHandler == null && value.OnViewChangeHandler == null && value.OnViewChangeErrorHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/normenex/richengine/render/util/TransitionHandler$OnViewChangeListener", "", "Com.Normenex.Richengine.Render.Util.TransitionHandler/IOnViewChangeListenerInvoker")]
		public interface IOnViewChangeListener : IJavaObject, IJavaPeerable {
			[global::Android.Runtime.Register ("onEnd", "()V", "GetOnEndHandler:Com.Normenex.Richengine.Render.Util.TransitionHandler/IOnViewChangeListenerInvoker, Normenex.Android")]
			void OnEnd ();

			[global::Android.Runtime.Register ("onViewChange", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnViewChange_Ljava_lang_String_Ljava_lang_String_Handler:Com.Normenex.Richengine.Render.Util.TransitionHandler/IOnViewChangeListenerInvoker, Normenex.Android")]
			void OnViewChange (string? p0, string? p1);

			[global::Android.Runtime.Register ("onViewChangeError", "(Ljava/lang/String;)V", "GetOnViewChangeError_Ljava_lang_String_Handler:Com.Normenex.Richengine.Render.Util.TransitionHandler/IOnViewChangeListenerInvoker, Normenex.Android")]
			void OnViewChangeError (string? p0);
		}

	}
}
