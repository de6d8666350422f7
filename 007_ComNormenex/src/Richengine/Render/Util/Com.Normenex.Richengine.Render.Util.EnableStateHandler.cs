/*
 * Exposes a Java class and its nested listener interface to managed code through JNI, so C#
 * callers can invoke clear, the two onEvent overloads and the two listener setters on a Java
 * object. Each public method packs its arguments into JNI values and calls the Java method through
 * the shared peer-member table. A paired static n_ method and cached delegate let Java dispatch
 * back into a managed override. The EnabledState and ForceDisable events share one weakly held
 * implementor, registered through SetOnSubmitEvent, which turns Java callbacks into managed
 * EventHandler calls. An invoker class wraps Java objects that implement the listener so managed
 * code can call them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/util/EnableStateHandler", DoNotGenerateAcw=true)]
	public class EnableStateHandler : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name. The constructor and every
		/// instance method call below resolve their Java methods through it, and the type argument
		/// ties the Java class to this managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/util/EnableStateHandler", typeof (EnableStateHandler));

		/// <summary>
		/// Exposes the Java class handle held by the shared member table to other code in this
		/// assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class's own Java handle and managed type to the base
		/// object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; the transfer
		/// value decides whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected EnableStateHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/constructor[@name='EnableStateHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EnableStateHandler ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when a Java instance is bound to this peer, and the
			// constructor then returns without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creation runs in two steps. StartCreateInstance allocates the Java object for
				// the runtime type from GetType(), and TransferLocalRef hands its local reference
				// to this wrapper. FinishCreateInstance then runs the no-argument Java
				// constructor, the "()V" signature.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed clear callback; it is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Clear, so the runtime can fetch
		/// the native callback when a managed subclass overrides Clear.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Entry point Java uses for clear. It finds the managed peer for the Java this pointer
		/// without taking ownership of that reference, then calls the virtual Clear so that a
		/// managed override runs.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Util.EnableStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// The key is the Java method name plus its JNI signature; "()V" means no arguments and
			// a void return.
			const string __id = "clear.()V";
				// Virtual invocation, so an override of clear in a Java subclass is honoured; no
				// argument array is needed for a parameterless method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Each onEvent overload has its own cache, because the two overloads differ only in their
		/// JNI signature and each needs its own native callback.
		/// </summary>
		static Delegate cb_onEvent_Lcom_normenex_richengine_event_CustomActionEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_CustomActionEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_CustomActionEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_CustomActionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_CustomActionEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_CustomActionEvent_;
		}

		static void n_OnEvent_Lcom_normenex_richengine_event_CustomActionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Normenex.Richengine.Render.Util.EnableStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The event argument is also looked up without an ownership transfer; a null Java
			// reference comes through as null.
			global::Com.Normenex.Richengine.Event.CustomActionEvent? e = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.CustomActionEvent> (native_e, JniHandleOwnership.DoNotTransfer!)!;
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.event.CustomActionEvent']]"
		[Register ("onEvent", "(Lcom/normenex/richengine/event/CustomActionEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_CustomActionEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Normenex.Richengine.Event.CustomActionEvent? e)
		{
			// The class name in the signature selects the CustomActionEvent overload on the Java
			// side.
			const string __id = "onEvent.(Lcom/normenex/richengine/event/CustomActionEvent;)V";
			try {
				// One stack-allocated JNI argument slot. It lives only for the duration of this
				// call, which is all the invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is passed to Java as a null reference (IntPtr.Zero) rather than
				// throwing.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper of e reachable until the Java call returns, so its
				// handle stays valid while Java uses it.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Callback cache for the GuideEvent overload; it works like the CustomActionEvent pair
		/// above.
		/// </summary>
		static Delegate cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_normenex_richengine_event_GuideEvent_Handler ()
		{
			if (cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_ == null)
				cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_normenex_richengine_event_GuideEvent_);
			return cb_onEvent_Lcom_normenex_richengine_event_GuideEvent_;
		}

		/// <summary>
		/// Java entry for onEvent(GuideEvent). It resolves both the receiver and the event to
		/// managed peers, then dispatches to the matching virtual overload.
		/// </summary>
		static void n_OnEvent_Lcom_normenex_richengine_event_GuideEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Normenex.Richengine.Render.Util.EnableStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Event.GuideEvent? e = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.GuideEvent> (native_e, JniHandleOwnership.DoNotTransfer!)!;
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.event.GuideEvent']]"
		[Register ("onEvent", "(Lcom/normenex/richengine/event/GuideEvent;)V", "GetOnEvent_Lcom_normenex_richengine_event_GuideEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Normenex.Richengine.Event.GuideEvent? e)
		{
			// The GuideEvent class in this signature is the only difference from the other
			// overload's key.
			const string __id = "onEvent.(Lcom/normenex/richengine/event/GuideEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Callback cache for the two-argument setter that takes a name and a listener.
		/// </summary>
		static Delegate cb_setOnEnabledStateListener_Ljava_lang_String_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_;
#pragma warning disable 0169
		static Delegate GetSetOnEnabledStateListener_Ljava_lang_String_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_Handler ()
		{
			if (cb_setOnEnabledStateListener_Ljava_lang_String_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_ == null)
				cb_setOnEnabledStateListener_Ljava_lang_String_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetOnEnabledStateListener_Ljava_lang_String_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_);
			return cb_setOnEnabledStateListener_Ljava_lang_String_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_;
		}

		static void n_SetOnEnabledStateListener_Ljava_lang_String_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_control)
		{
			global::Com.Normenex.Richengine.Render.Util.EnableStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a managed string without taking ownership of the
			// reference.
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved to a managed peer. When it is a plain Java implementation,
			// the interface's Register attribute routes it through IOnEnabledStateListenerInvoker.
			global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener? control = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener> (native_control, JniHandleOwnership.DoNotTransfer!)!;
			__this.SetOnEnabledStateListener (name, control);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/method[@name='setOnEnabledStateListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.richengine.render.util.EnableStateHandler.OnEnabledStateListener']]"
		[Register ("setOnEnabledStateListener", "(Ljava/lang/String;Lcom/normenex/richengine/render/util/EnableStateHandler$OnEnabledStateListener;)V", "GetSetOnEnabledStateListener_Ljava_lang_String_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_Handler")]
		public virtual unsafe void SetOnEnabledStateListener (string? name, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener? control)
		{
			// Two object arguments: a java.lang.String and the nested listener type, written with
			// $ as JNI spells nested classes.
			const string __id = "setOnEnabledStateListener.(Ljava/lang/String;Lcom/normenex/richengine/render/util/EnableStateHandler$OnEnabledStateListener;)V";
			// NewString creates a JNI local reference that this method owns, which is why the
			// finally block deletes it.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null control is sent to Java as a null reference; otherwise the listener's
				// existing Java handle is passed on.
				__args [1] = new JniArgumentValue ((control == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local string reference even if the Java call throws, since local
				// references pile up until the native frame returns.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Keeps the listener wrapper alive until after the Java call, for the same reason
				// as the event argument above.
				GC.KeepAlive (control);
			}
		}

		/// <summary>
		/// Callback cache for the one-argument setter. The EnabledState and ForceDisable events
		/// register their listener through this setter.
		/// </summary>
		static Delegate cb_setOnSubmitEvent_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_;
#pragma warning disable 0169
		static Delegate GetSetOnSubmitEvent_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_Handler ()
		{
			if (cb_setOnSubmitEvent_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_ == null)
				cb_setOnSubmitEvent_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnSubmitEvent_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_);
			return cb_setOnSubmitEvent_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_;
		}

		/// <summary>
		/// Java entry for setOnSubmitEvent. A managed override of SetOnSubmitEvent therefore also
		/// receives registrations made from Java.
		/// </summary>
		static void n_SetOnSubmitEvent_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_control)
		{
			global::Com.Normenex.Richengine.Render.Util.EnableStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener? control = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener> (native_control, JniHandleOwnership.DoNotTransfer!)!;
			__this.SetOnSubmitEvent (control);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/method[@name='setOnSubmitEvent' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.render.util.EnableStateHandler.OnEnabledStateListener']]"
		[Register ("setOnSubmitEvent", "(Lcom/normenex/richengine/render/util/EnableStateHandler$OnEnabledStateListener;)V", "GetSetOnSubmitEvent_Lcom_normenex_richengine_render_util_EnableStateHandler_OnEnabledStateListener_Handler")]
		public virtual unsafe void SetOnSubmitEvent (global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener? control)
		{
			const string __id = "setOnSubmitEvent.(Lcom/normenex/richengine/render/util/EnableStateHandler$OnEnabledStateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null here clears the registration; the event remove paths rely on this.
				__args [0] = new JniArgumentValue ((control == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (control);
			}
		}

		/// <summary>
		/// Weak reference to the one implementor shared by both events. Subscribing to either event
		/// reuses the same Java listener instead of registering a second one, and the weak
		/// reference does not by itself keep the implementor alive.
		/// </summary>
		System.WeakReference? weak_implementor_SetOnSubmitEvent;

		/// <summary>
		/// On add, when no live implementor is held, __CreateIOnEnabledStateListenerImplementor
		/// builds one and SetOnSubmitEvent registers it with Java. The handler is then appended to
		/// the implementor's OnEnabledStateHandler field.
		/// </summary>
		public event global::System.EventHandler? EnabledState {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListenerImplementor>(
						ref weak_implementor_SetOnSubmitEvent,
						__CreateIOnEnabledStateListenerImplementor,
						SetOnSubmitEvent,
						__h => __h.OnEnabledStateHandler += value
				);
			}
			// On remove, the handler is taken off the implementor. When __IsEmpty reports both
			// handler fields empty, the listener is unregistered with SetOnSubmitEvent(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListenerImplementor>(
						ref weak_implementor_SetOnSubmitEvent,
						global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListenerImplementor.__IsEmpty,
						__v => SetOnSubmitEvent (null),
						__h => __h.OnEnabledStateHandler -= value
				);
			}
		}

		/// <summary>
		/// Uses the same implementor as EnabledState and differs only in the handler field it
		/// edits. So while handlers remain on either event, the Java listener stays registered.
		/// </summary>
		public event global::System.EventHandler? ForceDisable {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListenerImplementor>(
						ref weak_implementor_SetOnSubmitEvent,
						__CreateIOnEnabledStateListenerImplementor,
						SetOnSubmitEvent,
						__h => __h.OnForceDisableHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListenerImplementor>(
						ref weak_implementor_SetOnSubmitEvent,
						global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListenerImplementor.__IsEmpty,
						__v => SetOnSubmitEvent (null),
						__h => __h.OnForceDisableHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory passed to the event helpers. Passing this makes the owning EnableStateHandler
		/// the sender of every raised event.
		/// </summary>
		global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListenerImplementor __CreateIOnEnabledStateListenerImplementor ()
		{
			return new global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/interface[@name='EnableStateHandler.OnEnabledStateListener']"
		[Register ("com/normenex/richengine/render/util/EnableStateHandler$OnEnabledStateListener", "", "Com.Normenex.Richengine.Render.Util.EnableStateHandler/IOnEnabledStateListenerInvoker")]
		public interface IOnEnabledStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/interface[@name='EnableStateHandler.OnEnabledStateListener']/method[@name='onEnabledState' and count(parameter)=0]"
			[Register ("onEnabledState", "()V", "GetOnEnabledStateHandler:Com.Normenex.Richengine.Render.Util.EnableStateHandler/IOnEnabledStateListenerInvoker, Normenex.Android")]
			void OnEnabledState ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='EnableStateHandler']/interface[@name='EnableStateHandler.OnEnabledStateListener']/method[@name='onForceDisable' and count(parameter)=0]"
			[Register ("onForceDisable", "()V", "GetOnForceDisableHandler:Com.Normenex.Richengine.Render.Util.EnableStateHandler/IOnEnabledStateListenerInvoker, Normenex.Android")]
			void OnForceDisable ();

		}

		/// <summary>
		/// Managed proxy for a Java object that implements OnEnabledStateListener without a managed
		/// implementation. The interface's Register attribute names this type, so the runtime wraps
		/// such objects with it.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/richengine/render/util/EnableStateHandler$OnEnabledStateListener", DoNotGenerateAcw=true)]
		internal class IOnEnabledStateListenerInvoker : global::Java.Lang.Object, IOnEnabledStateListener {

			/// <summary>
			/// A separate member table keyed by the interface's JNI name rather than the outer
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/util/EnableStateHandler$OnEnabledStateListener", typeof (IOnEnabledStateListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		/// <summary>
		/// Unlike the outer class, this returns the runtime class of the wrapped object, captured
		/// in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. This invoker owns it and
		/// frees it in Dispose, and the method IDs below are looked up on it.
		/// </summary>
		IntPtr class_ref;

			/// <summary>
			/// Resolves a handle to the listener interface, reusing a managed peer when one exists.
			/// </summary>
			public static IOnEnabledStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnEnabledStateListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. If the Java object does not
			/// implement the interface it throws InvalidCastException, naming the actual class, so
			/// no wrapper is ever built for an incompatible object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.normenex.richengine.render.util.EnableStateHandler.OnEnabledStateListener'.");
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and zeroes it, so a second Dispose does not delete
			/// it again; the base Dispose then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnEnabledStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. It is promoted to a global reference for later calls, and the
				// local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Native callback for onEnabledState, named in the interface method's Register
			/// attribute together with this invoker type and assembly.
			/// </summary>
			static Delegate? cb_onEnabledState;
	#pragma warning disable 0169
			static Delegate GetOnEnabledStateHandler ()
			{
				if (cb_onEnabledState == null)
					cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
				return cb_onEnabledState;
			}

			/// <summary>
			/// Resolves the Java receiver to its managed listener and dispatches through the
			/// interface, so whichever implementation is bound receives the call.
			/// </summary>
			static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnEnabledState ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up on class_ref the first time it is needed and then reused by
			/// later calls on this instance.
			/// </summary>
			IntPtr id_onEnabledState;
			public unsafe void OnEnabledState ()
			{
				if (id_onEnabledState == IntPtr.Zero)
					id_onEnabledState = JNIEnv.GetMethodID (class_ref, "onEnabledState", "()V");
				// Non-virtual-free JNI call on the wrapped object: Java's normal virtual dispatch
				// picks the concrete implementation.
				JNIEnv.CallVoidMethod (Handle, id_onEnabledState);
			}

			/// <summary>
			/// Callback cache for onForceDisable; it works like the onEnabledState pair above.
			/// </summary>
			static Delegate? cb_onForceDisable;
	#pragma warning disable 0169
			static Delegate GetOnForceDisableHandler ()
			{
				if (cb_onForceDisable == null)
					cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
				return cb_onForceDisable;
			}

			static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnForceDisable ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// Cached separately from the onEnabledState ID, because each Java method has its own
			/// ID.
			/// </summary>
			IntPtr id_onForceDisable;
			public unsafe void OnForceDisable ()
			{
				if (id_onForceDisable == IntPtr.Zero)
					id_onForceDisable = JNIEnv.GetMethodID (class_ref, "onForceDisable", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onForceDisable);
			}

		}
		/// <summary>
		/// Managed implementation of the listener, backed by a Java class named in the Register
		/// attribute. Java calls on that class arrive at OnEnabledState and OnForceDisable here,
		/// which raise managed EventHandlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/normenex/richengine/render/util/EnableStateHandler_OnEnabledStateListenerImplementor")]
		internal sealed class IOnEnabledStateListenerImplementor : global::Java.Lang.Object, IOnEnabledStateListener {
			/// <summary>
			/// Passed as the sender to every handler; the event code sets it to the owning
			/// EnableStateHandler.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java counterpart and adopts its local reference. FinishCreateInstance
			/// then runs its no-argument constructor before the sender is stored.
			/// </summary>
			public IOnEnabledStateListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/richengine/render/util/EnableStateHandler_OnEnabledStateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast handler list edited by the EnabledState event accessors; it is null when
			/// nothing is subscribed.
			/// </summary>
			public System.EventHandler? OnEnabledStateHandler;
			public void OnEnabledState ()
			{
				// Copies the delegate to a local before the null check, so a handler removed
				// between the check and the call cannot cause a null invocation.
				var __h = OnEnabledStateHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// Handler list for ForceDisable, edited only by that event's accessors.
			/// </summary>
			public System.EventHandler? OnForceDisableHandler;
			public void OnForceDisable ()
			{
				// Same copy-then-check step as OnEnabledState. Each call passes a fresh, empty
				// EventArgs.
				var __h = OnForceDisableHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// Used by both events' remove paths. It returns true only when both handler fields are
			/// null, which is the point at which the Java listener is unregistered.
			/// </summary>
			internal static bool __IsEmpty (IOnEnabledStateListenerImplementor value)
			{
				return value.OnEnabledStateHandler == null && value.OnForceDisableHandler == null;
			}

		}
	}
}
