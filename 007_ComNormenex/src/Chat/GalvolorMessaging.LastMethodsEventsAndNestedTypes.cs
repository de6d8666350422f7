/*
 * Bridges the Java class com/normenex/chat/GalvolorMessaging to managed code in both directions.
 * Each bound Java method comes as a pair. One half is a virtual method that packs its arguments
 * into a JNI argument buffer and calls the Java method through _members. The other half is a
 * static handler getter that lazily builds a cached delegate around a static n_ callback, which
 * turns JNI handles back into managed objects and dispatches to that virtual method. Events reuse
 * one listener implementor per listener kind, installed on the first subscription and cleared when
 * the last handler goes. The nested types wrap the Java ActivityResultListener interface in both
 * directions and expose the CALLTYPE enum constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat
{
	public partial class GalvolorMessaging : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// The Java class name and managed type given here key the method lookups below, each of
		/// which names its target as a "name.signature" string such as
		/// "updateNormenexMessagingLogo.(I)V".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/GalvolorMessaging", typeof (GalvolorMessaging));

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on UnregisterNinaTransitionListener; it
		/// creates the native callback delegate on first request and returns the cached instance
		/// after that.
		/// </summary>
		static Delegate GetUnregisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_Handler ()
		{
			// The cast to _JniMarshal_PPL_V fixes the native shape of the callback: environment
			// pointer, this pointer, one object reference, void return.
			if (cb_unregisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_ == null)
				cb_unregisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_);
			return cb_unregisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_;
		}

		/// <summary>
		/// Entry point when Java calls the method: the this handle is resolved to its managed peer
		/// and the call goes through the virtual method, so a managed override runs instead of the
		/// base Java code.
		/// </summary>
		static void n_UnregisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer leaves the incoming local references owned by the JNI frame, which
			// releases them on return; the managed wrappers do not delete them.
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.INinaTransitionListener listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.INinaTransitionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterNinaTransitionListener (listener);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for UpdateNormenexMessagingLogo; _JniMarshal_PPI_V takes the int by value, so
		/// no reference conversion is needed on the way in.
		/// </summary>
		static Delegate GetUpdateNormenexMessagingLogo_IHandler ()
		{
			if (cb_updateNormenexMessagingLogo_I == null)
				cb_updateNormenexMessagingLogo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateNormenexMessagingLogo_I);
			return cb_updateNormenexMessagingLogo_I;
		}

		/// <summary>
		/// The int id arrives as a plain value and is forwarded unchanged.
		/// </summary>
		static void n_UpdateNormenexMessagingLogo_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateNormenexMessagingLogo (id);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for UpdateNormenexMessagingTitle, using the same one-reference shape as the
		/// listener callbacks.
		/// </summary>
		static Delegate GetUpdateNormenexMessagingTitle_Ljava_lang_String_Handler ()
		{
			if (cb_updateNormenexMessagingTitle_Ljava_lang_String_ == null)
				cb_updateNormenexMessagingTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateNormenexMessagingTitle_Ljava_lang_String_);
			return cb_updateNormenexMessagingTitle_Ljava_lang_String_;
		}

		static void n_UpdateNormenexMessagingTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string's characters are copied into a managed string; the local reference
			// itself stays with the calling frame.
			string title = Android.Runtime.JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.UpdateNormenexMessagingTitle (title);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for WhenBRReadyListener, cached in the same lazy way as the other handler
		/// getters.
		/// </summary>
		static Delegate GetWhenBRReadyListener_Lcom_normenex_Listener_OnSuccessListener_Handler ()
		{
			if (cb_whenBRReadyListener_Lcom_normenex_Listener_OnSuccessListener_ == null)
				cb_whenBRReadyListener_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WhenBRReadyListener_Lcom_normenex_Listener_OnSuccessListener_);
			return cb_whenBRReadyListener_Lcom_normenex_Listener_OnSuccessListener_;
		}

		/// <summary>
		/// Resolves both the messaging peer and the OnSuccessListener wrapper before dispatching to
		/// the virtual method.
		/// </summary>
		static void n_WhenBRReadyListener_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Normenex.Chat.GalvolorMessaging __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Listener.IOnSuccessListener listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.WhenBRReadyListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The attribute ties this method to the Java name, its JNI signature and the connector
		/// above, so a managed subclass override is reachable from Java.
		/// </summary>
		[global::Android.Runtime.Register ("unregisterNinaTransitionListener", "(Lcom/normenex/Listener/NinaTransitionListener;)V", "GetUnregisterNinaTransitionListener_Lcom_normenex_Listener_NinaTransitionListener_Handler")]
		public virtual unsafe void UnregisterNinaTransitionListener (global::Com.Normenex.Listener.INinaTransitionListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as a zero handle, which Java sees as null; a non-null
				// listener must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterNinaTransitionListener.(Lcom/normenex/Listener/NinaTransitionListener;)V", this, __args);
			} finally {
				// Keeps the listener reachable until the Java call returns, so its handle cannot
				// be released by a collection while Java is still using it.
				global::System.GC.KeepAlive (listener);
			}
		}

		[global::Android.Runtime.Register ("updateNormenexMessagingLogo", "(I)V", "GetUpdateNormenexMessagingLogo_IHandler")]
		public virtual unsafe void UpdateNormenexMessagingLogo (int id)
		{
			// No try/finally is needed here because an int argument creates no JNI reference that
			// must be freed.
			const string __id = "updateNormenexMessagingLogo.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("updateNormenexMessagingTitle", "(Ljava/lang/String;)V", "GetUpdateNormenexMessagingTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateNormenexMessagingTitle (string title)
		{
			// NewString creates a JNI local reference holding a Java copy of the title; the
			// finally block deletes it even if the Java call throws.
			IntPtr native_title = Android.Runtime.JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNormenexMessagingTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Same marshalling pattern as UnregisterNinaTransitionListener, passing an
		/// OnSuccessListener instead.
		/// </summary>
		[global::Android.Runtime.Register ("whenBRReadyListener", "(Lcom/normenex/Listener/OnSuccessListener;)V", "GetWhenBRReadyListener_Lcom_normenex_Listener_OnSuccessListener_Handler")]
		public virtual unsafe void WhenBRReadyListener (global::Com.Normenex.Listener.IOnSuccessListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("whenBRReadyListener.(Lcom/normenex/Listener/OnSuccessListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// All seven window-state events (Assigned, Closed, ConversationResolved,
		/// EngagementCreated, EngagementEnded, Error, Minimized) share one
		/// IWindowStateListenerImplementor held in weak_implementor_SetOnWindowStateListener; when
		/// no live implementor exists, AddEventHandler builds one with
		/// __CreateIWindowStateListenerImplementor, installs it through SetOnWindowStateListener,
		/// and then attaches this handler to OnAssignedHandler.
		/// </summary>
		public event EventHandler<global::Com.Normenex.Listener.AssignedEventArgs> Assigned {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						__CreateIWindowStateListenerImplementor,
						SetOnWindowStateListener,
						__h => __h.OnAssignedHandler += value);
			}
			// Detaches the handler, and once IWindowStateListenerImplementor.__IsEmpty reports no
			// handlers left, clears the Java listener with SetOnWindowStateListener(null); while
			// another window-state event still has subscribers, the listener stays installed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						global::Com.Normenex.Listener.IWindowStateListenerImplementor.__IsEmpty,
						__v => SetOnWindowStateListener (null),
						__h => __h.OnAssignedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the shared window-state implementor; only the handler field it touches,
		/// OnClosedHandler, differs from the other window-state events.
		/// </summary>
		public event EventHandler Closed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						__CreateIWindowStateListenerImplementor,
						SetOnWindowStateListener,
						__h => __h.OnClosedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						global::Com.Normenex.Listener.IWindowStateListenerImplementor.__IsEmpty,
						__v => SetOnWindowStateListener (null),
						__h => __h.OnClosedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor, wired to OnConversationResolvedHandler.
		/// </summary>
		public event EventHandler ConversationResolved {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						__CreateIWindowStateListenerImplementor,
						SetOnWindowStateListener,
						__h => __h.OnConversationResolvedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						global::Com.Normenex.Listener.IWindowStateListenerImplementor.__IsEmpty,
						__v => SetOnWindowStateListener (null),
						__h => __h.OnConversationResolvedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor, wired to OnEngagementCreatedHandler.
		/// </summary>
		public event EventHandler EngagementCreated {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						__CreateIWindowStateListenerImplementor,
						SetOnWindowStateListener,
						__h => __h.OnEngagementCreatedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						global::Com.Normenex.Listener.IWindowStateListenerImplementor.__IsEmpty,
						__v => SetOnWindowStateListener (null),
						__h => __h.OnEngagementCreatedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor, wired to OnEngagementEndedHandler.
		/// </summary>
		public event EventHandler EngagementEnded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						__CreateIWindowStateListenerImplementor,
						SetOnWindowStateListener,
						__h => __h.OnEngagementEndedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						global::Com.Normenex.Listener.IWindowStateListenerImplementor.__IsEmpty,
						__v => SetOnWindowStateListener (null),
						__h => __h.OnEngagementEndedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor; subscribers receive WindowStateErrorArgs rather than plain
		/// EventArgs.
		/// </summary>
		public event EventHandler<global::Com.Normenex.Listener.WindowStateErrorArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						__CreateIWindowStateListenerImplementor,
						SetOnWindowStateListener,
						__h => __h.OnErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						global::Com.Normenex.Listener.IWindowStateListenerImplementor.__IsEmpty,
						__v => SetOnWindowStateListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor, wired to OnMinimizedHandler.
		/// </summary>
		public event EventHandler Minimized {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						__CreateIWindowStateListenerImplementor,
						SetOnWindowStateListener,
						__h => __h.OnMinimizedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IWindowStateListener, global::Com.Normenex.Listener.IWindowStateListenerImplementor> (
						ref weak_implementor_SetOnWindowStateListener,
						global::Com.Normenex.Listener.IWindowStateListenerImplementor.__IsEmpty,
						__v => SetOnWindowStateListener (null),
						__h => __h.OnMinimizedHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to AddEventHandler; passing this makes the messaging object the sender of
		/// every window-state event raised through the new implementor.
		/// </summary>
		global::Com.Normenex.Listener.IWindowStateListenerImplementor __CreateIWindowStateListenerImplementor ()
		{
			return new global::Com.Normenex.Listener.IWindowStateListenerImplementor (this);
		}

		/// <summary>
		/// Recommendation keeps its own weak implementor field and installs it through the
		/// RecommendationListener property, so it is independent of the window-state listener.
		/// </summary>
		public event EventHandler<global::Com.Normenex.Listener.RecommendationEventArgs> Recommendation {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Listener.IRecommendationListener, global::Com.Normenex.Listener.IRecommendationListenerImplementor> (
						ref weak_implementor___SetRecommendationListener,
						__CreateIRecommendationListenerImplementor,
						__v => RecommendationListener = __v,
						__h => __h.Handler += value);
			}
			// Once the implementor's Handler is empty, the property is set to null, detaching the
			// Java-side recommendation listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Listener.IRecommendationListener, global::Com.Normenex.Listener.IRecommendationListenerImplementor> (
						ref weak_implementor___SetRecommendationListener,
						global::Com.Normenex.Listener.IRecommendationListenerImplementor.__IsEmpty,
						__v => RecommendationListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the recommendation implementor, with this as the event sender.
		/// </summary>
		global::Com.Normenex.Listener.IRecommendationListenerImplementor __CreateIRecommendationListenerImplementor ()
		{
			return new global::Com.Normenex.Listener.IRecommendationListenerImplementor (this);
		}

		/// <summary>
		/// Wraps an existing Java object that implements ActivityResultListener so managed code can
		/// call it through the interface; DoNotGenerateAcw marks that the Java type already exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/GalvolorMessaging$ActivityResultListener", DoNotGenerateAcw=true)]
		internal class IActivityResultListenerInvoker : global::Java.Lang.Object, global::Com.Normenex.Chat.GalvolorMessaging.IActivityResultListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/GalvolorMessaging$ActivityResultListener", typeof (IActivityResultListenerInvoker));

			/// <summary>
			/// Reference to the interface class itself, used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {return _members;}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete runtime class captured in the constructor, not the
				// interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference owned by this invoker; it is created in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a managed view of the handle as the interface, reusing the runtime's peer
			/// lookup.
			/// </summary>
			public static new GalvolorMessaging.IActivityResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging.IActivityResultListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the interface is rejected with an InvalidCastException naming its actual
			/// class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.GalvolorMessaging.ActivityResultListener"));
				return handle;
			}

			/// <summary>
			/// Deleting the global reference and zeroing the field makes a second Dispose skip the
			/// delete instead of releasing the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The concrete class is fetched as a local reference and promoted to a global one so
			/// it outlives the current JNI frame; the local copy is then deleted.
			/// </summary>
			public IActivityResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref =  JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for calls from Java into OnResult, built on first request by the
			/// getter below.
			/// </summary>
			static Delegate cb_onResult_IILandroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetOnResult_IILandroid_content_Intent_Handler ()
			{
				if (cb_onResult_IILandroid_content_Intent_ == null)
					cb_onResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnResult_IILandroid_content_Intent_);
				return cb_onResult_IILandroid_content_Intent_;
			}

			/// <summary>
			/// Receives two ints and an Intent reference, wraps the Intent without taking ownership
			/// and forwards all three to the managed OnResult.
			/// </summary>
			static void n_OnResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				GalvolorMessaging.IActivityResultListener __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging.IActivityResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onResult method ID, filled on the first call.
			/// </summary>
			IntPtr id_onResult_IILandroid_content_Intent_;
			public unsafe void OnResult (int p0, int p1, global::Android.Content.Intent p2)
			{
				// The ID is looked up on the concrete class in class_ref, so the object's own
				// implementation is found.
				if (id_onResult_IILandroid_content_Intent_ == IntPtr.Zero)
					id_onResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onResult", "(IILandroid/content/Intent;)V");
				// Three JValue slots match the (IILandroid/content/Intent;)V signature: two ints
				// and the Intent, which is passed as its Java reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onResult_IILandroid_content_Intent_, __args);
			}

		}

		/// <summary>
		/// Carries the three onResult arguments unchanged to event subscribers through the
		/// read-only properties P0, P1 and P2.
		/// </summary>
		public class ActivityResultEventArgs : global::System.EventArgs {

			public ActivityResultEventArgs (int p0, int p1, global::Android.Content.Intent p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Android.Content.Intent p2;
			public global::Android.Content.Intent P2 {
				get { return p2; }
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java-visible object that implements ActivityResultListener and turns each onResult call
		/// into a Handler invocation with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/normenex/chat/GalvolorMessaging_ActivityResultListenerImplementor")]
		internal sealed class IActivityResultListenerImplementor : global::Java.Lang.Object, IActivityResultListener {

			object sender;

			public EventHandler<GalvolorMessaging.ActivityResultEventArgs> Handler;

			/// <summary>
			/// StartCreateInstance allocates the Java object and hands its local reference to this
			/// peer, and FinishCreateInstance then runs the no-argument Java constructor on that
			/// bound handle.
			/// </summary>
			public IActivityResultListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/chat/GalvolorMessaging_ActivityResultListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnResult (int p0, int p1, global::Android.Content.Intent p2)
			{
				// Copying Handler to a local first means an unsubscribe between the null check and
				// the call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new GalvolorMessaging.ActivityResultEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Lets the event helpers decide when the listener can be removed: true once every
			/// handler has been unsubscribed; value itself must not be null.
			/// </summary>
			internal static bool __IsEmpty (IActivityResultListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[global::Android.Runtime.Register ("com/normenex/chat/GalvolorMessaging$CALLTYPE", DoNotGenerateAcw=true)]
		public sealed partial class CALLTYPE : global::Java.Lang.Enum {

			/// <summary>
			/// Each constant property reads the matching static field of the Java enum through JNI
			/// on every access and takes ownership of the returned local reference.
			/// </summary>
			[Register ("AUDIO")]
			public static global::Com.Normenex.Chat.GalvolorMessaging.CALLTYPE Audio {
				get {
					return GetObject<CALLTYPE> (_members.StaticFields.GetObjectValue ("AUDIO.Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NONE")]
			public static global::Com.Normenex.Chat.GalvolorMessaging.CALLTYPE None {
				get {
					return GetObject<CALLTYPE> (_members.StaticFields.GetObjectValue ("NONE.Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("VIDEO")]
			public static global::Com.Normenex.Chat.GalvolorMessaging.CALLTYPE Video {
				get {
					return GetObject<CALLTYPE> (_members.StaticFields.GetObjectValue ("VIDEO.Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java enum class as held by _members.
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
			/// Internal, so instances come only from wrapping existing Java enum constants, never
			/// from managed construction.
			/// </summary>
			internal CALLTYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java enum's static valueOf, which matches the exact constant name:
			/// ValueOf("VIDEO") returns the same constant as Video, while a name with no matching
			/// constant makes Java throw IllegalArgumentException.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;", "")]
			public static new unsafe global::Com.Normenex.Chat.GalvolorMessaging.CALLTYPE ValueOf (string name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;", __args);
					// TransferLocalRef hands the returned local reference to the wrapper, so no
					// separate delete is needed for it.
					return global::Java.Lang.Object.GetObject<Com.Normenex.Chat.GalvolorMessaging.CALLTYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the argument string is freed here, whether valueOf succeeded or threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
		}
	}
}
