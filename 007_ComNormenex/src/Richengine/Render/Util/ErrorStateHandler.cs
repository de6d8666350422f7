/*
 * Exposes a Java error-state handler class to .NET through JNI. Calls to Clear, OnEvent and
 * SetOnErrorStateListener are forwarded to the Java methods of the same name, and the static n_
 * callbacks route Java-side calls back to managed overrides. The nested listener interface has two
 * peers: an invoker that wraps a Java listener so managed code can call it, and an implementor
 * that is a Java object backed by a managed EventHandler. The ErrorState event ties these
 * together: it creates an implementor, registers it through SetOnErrorStateListener, and
 * unregisters it once no handlers remain.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Normenex.Richengine.Render.Util {
	[global::Android.Runtime.RegisterAttribute ("com/normenex/richengine/render/util/ErrorStateHandler", DoNotGenerateAcw=true)]
	public class ErrorStateHandler : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Each cached callback delegate is created the first time its Get...Handler method is
		/// asked for it and is reused afterwards.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate cb_onEvent_Lcom_normenex_richengine_event_ErrorEvent_;
		static Delegate cb_setOnErrorStateListener_Lcom_normenex_richengine_render_util_ErrorStateHandler_OnErrorStateListener_;
#pragma warning restore 0169
		/// <summary>
		/// Held weakly so that adding and removing ErrorState handlers reuse the implementor
		/// already registered with Java, rather than registering a new listener each time.
		/// </summary>
		WeakReference weak_implementor_SetOnErrorStateListener;

		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected ErrorStateHandler(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps JNI method names and signatures to the Java class for every call in this type; the
		/// ids are resolved through it on demand.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/normenex/richengine/render/util/ErrorStateHandler", typeof (ErrorStateHandler));

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe ErrorStateHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, so creating another instance
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so a managed subclass gets its own Java peer class instead of
			// the base one.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference returned by the allocation is handed to this object, which turns
			// it into its own handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java "()V" constructor runs only after the handle is set, so callbacks made
			// during construction can find this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java enters here when clear() runs on an object whose managed type overrides Clear. The
		/// wrapper is looked up without taking ownership of native__this, then the virtual call
		/// reaches the override.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";

			try {
				// For this exact type the Java method is called virtually. For a managed subclass
				// it is called non-virtually, so an override that calls base.Clear does not loop
				// back through n_Clear.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnEvent_Lcom_normenex_richengine_event_ErrorEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_ErrorEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_ErrorEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_ErrorEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_ErrorEvent_;
		}

		static void n_OnEvent_Lcom_normenex_richengine_event_ErrorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorEvent)
		{
			global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_errorEvent yields a null errorEvent, which is passed on unchanged.
			global::Com.Normenex.Richengine.Event.ErrorEvent errorEvent = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.ErrorEvent> (native_errorEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (errorEvent);
		}

		[global::Android.Runtime.Register ("onEvent", "(Lcom/normenex/richengine/event/ErrorEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_ErrorEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Normenex.Richengine.Event.ErrorEvent errorEvent)
		{
			const string __id = "onEvent.(Lcom/normenex/richengine/event/ErrorEvent;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is sent to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((errorEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorEvent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle is on the stack, so errorEvent must be kept reachable until
				// the Java call returns, or it could be finalized mid-call.
				global::System.GC.KeepAlive (errorEvent);
			}
		}

		static Delegate GetSetOnErrorStateListener_Lcom_normenex_richengine_render_util_ErrorStateHandler_OnErrorStateListener_Handler ()
		{
			if (cb_setOnErrorStateListener_Lcom_normenex_richengine_render_util_ErrorStateHandler_OnErrorStateListener_ == null)
				cb_setOnErrorStateListener_Lcom_normenex_richengine_render_util_ErrorStateHandler_OnErrorStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnErrorStateListener_Lcom_normenex_richengine_render_util_ErrorStateHandler_OnErrorStateListener_);
			return cb_setOnErrorStateListener_Lcom_normenex_richengine_render_util_ErrorStateHandler_OnErrorStateListener_;
		}

		static void n_SetOnErrorStateListener_Lcom_normenex_richengine_render_util_ErrorStateHandler_OnErrorStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_control)
		{
			global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the listener is a plain Java object, GetObject wraps it in
			// IOnErrorStateListenerInvoker, the type named in the interface's Register attribute.
			global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener control = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener> (native_control, JniHandleOwnership.DoNotTransfer);
			__this.SetOnErrorStateListener (control);
		}

		[global::Android.Runtime.Register ("setOnErrorStateListener", "(Lcom/normenex/richengine/render/util/ErrorStateHandler$OnErrorStateListener;)V", "GetSetOnErrorStateListener_Lcom_normenex_richengine_render_util_ErrorStateHandler_OnErrorStateListener_Handler")]
		public virtual unsafe void SetOnErrorStateListener (global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener control)
		{
			const string __id = "setOnErrorStateListener.(Lcom/normenex/richengine/render/util/ErrorStateHandler$OnErrorStateListener;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((control == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's handle valid for the duration of the Java call, as in
				// OnEvent.
				global::System.GC.KeepAlive (control);
			}
		}

		/// <summary>
		/// Lets managed code call a listener that is implemented in Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/richengine/render/util/ErrorStateHandler$OnErrorStateListener", DoNotGenerateAcw=true)]
		internal class IOnErrorStateListenerInvoker : global::Java.Lang.Object, IOnErrorStateListener {

			/// <summary>
			/// Global reference to the wrapped object's actual runtime class, which may be a
			/// concrete class rather than the interface. Method ids are resolved against it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnErrorStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnErrorStateListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The check runs before the base constructor stores the handle, so a wrong object
				// never becomes a live wrapper.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.richengine.render.util.ErrorStateHandler.OnErrorStateListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is released here. Zeroing it makes a second Dispose
				// call skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnErrorStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame.
				// It is promoted to a global one and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
			static Delegate GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnErrorState_Ljava_lang_String_Ljava_lang_String_);
				return cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this when a managed listener's onErrorState runs. The Java strings are
			/// converted to .NET strings before the interface method is called, and its bool is
			/// returned to Java.
			/// </summary>
			static bool n_OnErrorState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnErrorState (p0, p1);
				return __ret;
			}

			IntPtr id_onErrorState_Ljava_lang_String_Ljava_lang_String_;
			public unsafe bool OnErrorState (string p0, string p1)
			{
				// The method id is looked up once per invoker and cached in the instance field.
				if (id_onErrorState_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onErrorState_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onErrorState", "(Ljava/lang/String;Ljava/lang/String;)Z");
				// Each NewString creates a local reference, and both are deleted after the call so
				// repeated calls do not fill the local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onErrorState_Ljava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __rm;
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/util/ErrorStateHandler$OnErrorStateListener", typeof (IOnErrorStateListenerInvoker));
		}

		/// <summary>
		/// Carries the two strings to ErrorState handlers. Handled starts true when created by the
		/// implementor, and a handler sets it false to report the error as not handled.
		/// </summary>
		public class ErrorStateEventArgs : global::System.EventArgs {

			public ErrorStateEventArgs (bool handled, string p0, string p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { this.handled = value; }
			}

			string p0;
			public string P0 {
				get { return p0; }
			}

			string p1;
			public string P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// A Java object whose onErrorState is served by managed EventHandler delegates, so C# code
		/// can subscribe with the ErrorState event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/normenex/richengine/render/util/ErrorStateHandler_OnErrorStateListenerImplementor")]
		internal sealed class IOnErrorStateListenerImplementor : global::Java.Lang.Object, IOnErrorStateListener {
			object sender;

			/// <summary>
			/// The base constructor allocates the Java peer and FinishCreateInstance runs its
			/// constructor. sender is passed as the sender argument to every handler.
			/// </summary>
			public IOnErrorStateListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/richengine/render/util/ErrorStateHandler_OnErrorStateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public global::System.EventHandler<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.ErrorStateEventArgs> Handler;

			public bool OnErrorState (string p0, string p1)
			{
				// Copying Handler to a local keeps a concurrent removal from nulling it between
				// the check and the call.
				var __h = Handler;
				// With no subscribers, Java is told the error was not handled (false).
				if (__h == null)
					return default (bool);

				// All subscribers share one args object, so the last write to Handled wins. If
				// handler A leaves it true and handler B sets it false, Java receives false.
				var __e = new global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.ErrorStateEventArgs (true, p0, p1);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// Used by the ErrorState remove accessor to decide whether the listener should be
			/// unregistered.
			/// </summary>
			internal static bool __IsEmpty (IOnErrorStateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		public event global::System.EventHandler<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.ErrorStateEventArgs> ErrorState {
			add {
				// If the weak reference still holds a live implementor, the handler is appended to
				// it. Otherwise a new implementor is created, passed to SetOnErrorStateListener
				// and stored weakly.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener, global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListenerImplementor>(
						ref weak_implementor_SetOnErrorStateListener,
						__CreateIOnErrorStateListenerImplementor,
						SetOnErrorStateListener,
						__h => __h.Handler += value);
			}
			remove {
				// The handler is detached, and if the implementor then has none left,
				// SetOnErrorStateListener(null) clears the Java listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener, global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListenerImplementor>(
						ref weak_implementor_SetOnErrorStateListener,
						global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListenerImplementor.__IsEmpty,
						__v => SetOnErrorStateListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this handler as sender so ErrorState subscribers receive the object they
		/// subscribed on.
		/// </summary>
		global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListenerImplementor __CreateIOnErrorStateListenerImplementor ()
		{
			return new global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListenerImplementor (this);
		}

		/// <summary>
		/// Managed view of the Java listener type. Its Register attribute names
		/// IOnErrorStateListenerInvoker as the wrapper used for Java-side implementations, and
		/// onErrorState returns whether the error was handled.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/richengine/render/util/ErrorStateHandler$OnErrorStateListener", "", "Com.Normenex.Richengine.Render.Util.ErrorStateHandler/IOnErrorStateListenerInvoker")]
		public interface IOnErrorStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			[global::Android.Runtime.Register ("onErrorState", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler:Com.Normenex.Richengine.Render.Util.ErrorStateHandler/IOnErrorStateListenerInvoker, Normenex.Android")]
			bool OnErrorState (string p0, string p1);
		}
	}
}
#pragma warning restore 1591
