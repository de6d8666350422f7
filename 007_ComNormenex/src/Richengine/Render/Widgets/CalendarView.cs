/*
 * Exposes a Java calendar widget, its chained builder, two click-listener interfaces and a per-day
 * date object to .NET code through JNI. Most Java methods are bound in three parts: a
 * Get...Handler that lazily caches a delegate, an n_ static callback that turns raw JNI handles
 * into managed objects before calling the virtual method, and the public virtual method that packs
 * arguments and calls Java through the class's _members table. CalendarBuilder calls chain, each
 * returning a builder, until Build(context) returns a CalendarView. Subscribing to
 * CalendarItemClick or CalendarRangeItemClick creates a Java-visible implementor object, hands it
 * to the matching setter and keeps only a weak reference to it. Java then calls the implementor,
 * which raises the .NET event with the CalendarView as sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/CalendarView", DoNotGenerateAcw=true)]
	public class CalendarView : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Static cache of marshaling delegates, one per bound Java method, shared by all
		/// instances; each stays null until its Get...Handler is first asked for it, then the same
		/// delegate is reused.
		/// </summary>
		static Delegate? cb_broadcastRange;
		static Delegate? cb_disable;
		static Delegate? cb_enable;
		static Delegate? cb_onRangeSelection_Landroid_widget_AdapterView_I;
		static Delegate? cb_onRangeStartDateSelected_Landroid_widget_AdapterView_I;
		static Delegate? cb_reset;
		static Delegate? cb_setCalendarItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarItemClickListener_;
		static Delegate? cb_setCalendarRangeItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarRangeItemClickListener_;
		/// <summary>
		/// Weak references to the implementor objects behind the two events; EventHelper reads and
		/// replaces them through ref, reusing a live implementor for later subscriptions instead of
		/// creating and registering a second one.
		/// </summary>
		WeakReference? weak_implementor_SetCalendarItemClickListener;
		WeakReference? weak_implementor_SetCalendarRangeItemClickListener;

		/// <summary>
		/// Resolves the Java class by its JNI name and caches method and field IDs; every call in
		/// CalendarView goes through it using ids shaped "javaName.jniSignature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/CalendarView", typeof (CalendarView));

		/// <summary>
		/// Declared with new so that CalendarView.class_ref yields this Java class rather than the
		/// LinearLayout class handle inherited from the base binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the peer-type object held by _members; callers read it but
				// must not delete it.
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
			// The managed type registered with _members; when the runtime type of this object
			// differs from it, the object is a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the JNI reference. With no public constructor shown, instances reach .NET from Java, for
		/// example through CalendarBuilder.Build.
		/// </summary>
		protected CalendarView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Named in the Register attribute on BroadcastRange; the runtime calls it when it needs a
		/// native callback for a managed override, and the delegate is built once and then served
		/// from cb_broadcastRange.
		/// </summary>
		static Delegate GetBroadcastRangeHandler ()
		{
			if (cb_broadcastRange == null)
				cb_broadcastRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BroadcastRange);
			return cb_broadcastRange;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer for native__this without taking ownership
		/// of the caller's reference, then calls the virtual method so any managed override runs.
		/// </summary>
		static void n_BroadcastRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BroadcastRange ();
		}

		/// <summary>
		/// Calls Java broadcastRange(); "()V" means no parameters and a void return, so a null
		/// argument pointer is passed.
		/// </summary>
		[global::Android.Runtime.Register ("broadcastRange", "()V", "GetBroadcastRangeHandler")]
		public virtual unsafe void BroadcastRange ()
		{
			// The id string is the cache key in _members; it must match the Java name and
			// signature exactly or the method lookup fails at call time.
			const string __id = "broadcastRange.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy pattern as the other handlers: the first call creates the delegate for
		/// n_Disable and stores it; later calls return the stored one.
		/// </summary>
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disable);
			return cb_disable;
		}

		/// <summary>
		/// Resolves the peer without owning native__this and dispatches to Disable, so a managed
		/// override receives calls made on the Java side.
		/// </summary>
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disable ();
		}

		/// <summary>
		/// Forwards to Java disable() with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler")]
		public virtual unsafe void Disable ()
		{
			const string __id = "disable.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates the n_Enable delegate on the first request and keeps it for the process lifetime
		/// in a static field.
		/// </summary>
		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Enable);
			return cb_enable;
		}

		/// <summary>
		/// Java entry for enable(); peer lookup uses DoNotTransfer because the JNI caller still
		/// owns native__this.
		/// </summary>
		static void n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enable ();
		}

		/// <summary>
		/// Forwards to Java enable(); the empty finally holds nothing to release since no argument
		/// was marshaled.
		/// </summary>
		[global::Android.Runtime.Register ("enable", "()V", "GetEnableHandler")]
		public virtual unsafe void Enable ()
		{
			const string __id = "enable.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The _JniMarshal_PPLI_V cast fixes the native shape: JNI env pointer, this, one object
		/// reference and one int, returning void.
		/// </summary>
		static Delegate GetOnRangeSelection_Landroid_widget_AdapterView_IHandler ()
		{
			if (cb_onRangeSelection_Landroid_widget_AdapterView_I == null)
				cb_onRangeSelection_Landroid_widget_AdapterView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRangeSelection_Landroid_widget_AdapterView_I);
			return cb_onRangeSelection_Landroid_widget_AdapterView_I;
		}

		/// <summary>
		/// Turns both incoming handles into managed objects before the virtual call; neither lookup
		/// takes ownership, as the JNI caller holds the references.
		/// </summary>
		static void n_OnRangeSelection_Landroid_widget_AdapterView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapterView, int i)
		{
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The adapter view is resolved with the overload that takes no jnienv, unlike the peer
			// for native__this above.
			global::Android.Widget.AdapterView? adapterView = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_adapterView, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRangeSelection (adapterView, i);
		}

		/// <summary>
		/// Calls Java onRangeSelection(AdapterView, int); the signature's "I" is the int argument
		/// i, passed through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("onRangeSelection", "(Landroid/widget/AdapterView;I)V", "GetOnRangeSelection_Landroid_widget_AdapterView_IHandler")]
		public virtual unsafe void OnRangeSelection (global::Android.Widget.AdapterView? adapterView, int i)
		{
			const string __id = "onRangeSelection.(Landroid/widget/AdapterView;I)V";
			try {
				// Two argument slots allocated on the stack in signature order; they vanish when
				// the method returns, so Java must not keep the pointer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null adapterView is sent as a JNI null reference rather than failing in
				// managed code.
				__args [0] = new JniArgumentValue ((adapterView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapterView).Handle);
				__args [1] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the adapterView wrapper alive until Java has returned, so its handle is
				// not released mid-call while Java still uses the raw value from __args.
				GC.KeepAlive (adapterView);
			}
		}

		/// <summary>
		/// Cached delegate for onRangeStartDateSelected, with the same object-plus-int native shape
		/// as onRangeSelection.
		/// </summary>
		static Delegate GetOnRangeStartDateSelected_Landroid_widget_AdapterView_IHandler ()
		{
			if (cb_onRangeStartDateSelected_Landroid_widget_AdapterView_I == null)
				cb_onRangeStartDateSelected_Landroid_widget_AdapterView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRangeStartDateSelected_Landroid_widget_AdapterView_I);
			return cb_onRangeStartDateSelected_Landroid_widget_AdapterView_I;
		}

		/// <summary>
		/// Same marshaling as n_OnRangeSelection, dispatching to OnRangeStartDateSelected instead.
		/// </summary>
		static void n_OnRangeStartDateSelected_Landroid_widget_AdapterView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapterView, int i)
		{
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.AdapterView? adapterView = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_adapterView, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRangeStartDateSelected (adapterView, i);
		}

		/// <summary>
		/// Forwards to Java onRangeStartDateSelected(AdapterView, int) with the same argument
		/// packing as OnRangeSelection.
		/// </summary>
		[global::Android.Runtime.Register ("onRangeStartDateSelected", "(Landroid/widget/AdapterView;I)V", "GetOnRangeStartDateSelected_Landroid_widget_AdapterView_IHandler")]
		public virtual unsafe void OnRangeStartDateSelected (global::Android.Widget.AdapterView? adapterView, int i)
		{
			const string __id = "onRangeStartDateSelected.(Landroid/widget/AdapterView;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null maps to IntPtr.Zero; any other value passes its existing handle, so no new
				// reference is created or released here.
				__args [0] = new JniArgumentValue ((adapterView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapterView).Handle);
				__args [1] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the wrapper alive across the JNI call for the same reason as in
				// OnRangeSelection.
				GC.KeepAlive (adapterView);
			}
		}

		/// <summary>
		/// Lazily builds and caches the reset() callback delegate.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java entry for reset(); the peer is looked up, not created fresh, when one already
		/// exists for this handle.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}

		/// <summary>
		/// Forwards to Java reset() with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates on first request the delegate for the one-object, void-returning setter
		/// callback.
		/// </summary>
		static Delegate GetSetCalendarItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarItemClickListener_Handler ()
		{
			if (cb_setCalendarItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarItemClickListener_ == null)
				cb_setCalendarItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarItemClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCalendarItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarItemClickListener_);
			return cb_setCalendarItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarItemClickListener_;
		}

		/// <summary>
		/// Java entry for the item-click setter: both the view and the listener handles are
		/// resolved to managed objects before the call.
		/// </summary>
		static void n_SetCalendarItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendarItemClickListener)
		{
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// When the Java listener has no managed peer, GetObject wraps it in
			// ICalendarItemClickListenerInvoker, the invoker type named in the interface's
			// Register attribute.
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener? calendarItemClickListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener> (native_calendarItemClickListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCalendarItemClickListener (calendarItemClickListener);
		}

		/// <summary>
		/// Passes a listener to Java setCalendarItemClickListener; the CalendarItemClick event
		/// installs its implementor through this same method, and its remove path passes null here.
		/// </summary>
		[global::Android.Runtime.Register ("setCalendarItemClickListener", "(Lcom/normenex/richengine/render/widgets/CalendarView$CalendarItemClickListener;)V", "GetSetCalendarItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarItemClickListener_Handler")]
		public virtual unsafe void SetCalendarItemClickListener (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener? calendarItemClickListener)
		{
			const string __id = "setCalendarItemClickListener.(Lcom/normenex/richengine/render/widgets/CalendarView$CalendarItemClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to read its handle; a null listener
				// goes to Java as a JNI null reference.
				__args [0] = new JniArgumentValue ((calendarItemClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calendarItemClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the Java call has returned.
				GC.KeepAlive (calendarItemClickListener);
			}
		}

		/// <summary>
		/// Caches the delegate for the range-listener setter callback, same native shape as the
		/// item-click setter.
		/// </summary>
		static Delegate GetSetCalendarRangeItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarRangeItemClickListener_Handler ()
		{
			if (cb_setCalendarRangeItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarRangeItemClickListener_ == null)
				cb_setCalendarRangeItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarRangeItemClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCalendarRangeItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarRangeItemClickListener_);
			return cb_setCalendarRangeItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarRangeItemClickListener_;
		}

		/// <summary>
		/// Java entry for setCalendarRangeItemClickListener; a Java listener without a managed peer
		/// is wrapped by ICalendarRangeItemClickListenerInvoker.
		/// </summary>
		static void n_SetCalendarRangeItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarRangeItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendarRangeItemClickListener)
		{
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener? calendarRangeItemClickListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener> (native_calendarRangeItemClickListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCalendarRangeItemClickListener (calendarRangeItemClickListener);
		}

		/// <summary>
		/// Passes a range listener to Java; CalendarRangeItemClick uses this method both to install
		/// its implementor and, with null, to remove it.
		/// </summary>
		[global::Android.Runtime.Register ("setCalendarRangeItemClickListener", "(Lcom/normenex/richengine/render/widgets/CalendarView$CalendarRangeItemClickListener;)V", "GetSetCalendarRangeItemClickListener_Lcom_normenex_richengine_render_widgets_CalendarView_CalendarRangeItemClickListener_Handler")]
		public virtual unsafe void SetCalendarRangeItemClickListener (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener? calendarRangeItemClickListener)
		{
			const string __id = "setCalendarRangeItemClickListener.(Lcom/normenex/richengine/render/widgets/CalendarView$CalendarRangeItemClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a JNI null reference; otherwise the listener's existing handle is
				// passed unchanged.
				__args [0] = new JniArgumentValue ((calendarRangeItemClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calendarRangeItemClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (calendarRangeItemClickListener);
			}
		}

		/// <summary>
		/// Managed event over the Java item-click listener. Example: subscribing A then B creates
		/// one implementor, calls SetCalendarItemClickListener once, and leaves Handler holding A
		/// and B together.
		/// </summary>
		public event EventHandler<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarItemClickEventArgs>? CalendarItemClick {
			add {
				// EventHelper takes the implementor from the weak reference, or creates one with
				// the factory and registers it through the setter, then runs the lambda to add
				// value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListenerImplementor> (
						ref weak_implementor_SetCalendarItemClickListener,
						__CreateICalendarItemClickListenerImplementor,
						SetCalendarItemClickListener,
						__h => __h.Handler += value);
			}
			// Removes value from the implementor's Handler; when __IsEmpty reports no handlers
			// left, the setter is called with null. Continuing the example, removing A leaves B
			// attached; removing B then clears the Java listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListenerImplementor>(
						ref weak_implementor_SetCalendarItemClickListener,
						global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListenerImplementor.__IsEmpty,
						__v => SetCalendarItemClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this CalendarView as the sender so every handler receives the view that raised
		/// the click.
		/// </summary>
		global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListenerImplementor __CreateICalendarItemClickListenerImplementor ()
		{
			return new ICalendarItemClickListenerImplementor (this);
		}

		/// <summary>
		/// Same subscription scheme as CalendarItemClick, backed by the range implementor and its
		/// own weak reference, so the two events are tracked independently.
		/// </summary>
		public event EventHandler<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarRangeItemClickEventArgs>? CalendarRangeItemClick {
			add {
				// Creates and registers a range implementor only when none is live, then adds
				// value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListenerImplementor> (
						ref weak_implementor_SetCalendarRangeItemClickListener,
						__CreateICalendarRangeItemClickListenerImplementor,
						SetCalendarRangeItemClickListener,
						__h => __h.Handler += value);
			}
			// Detaches the Java range listener by calling the setter with null once the last
			// handler is gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListenerImplementor>(
						ref weak_implementor_SetCalendarRangeItemClickListener,
						global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListenerImplementor.__IsEmpty,
						__v => SetCalendarRangeItemClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; the view becomes the sender of every range event.
		/// </summary>
		global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListenerImplementor __CreateICalendarRangeItemClickListenerImplementor ()
		{
			return new ICalendarRangeItemClickListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.CalendarBuilder']"
		[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/CalendarView$CalendarBuilder", DoNotGenerateAcw=true)]
		public class CalendarBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Static per-method delegate cache for the builder's Java methods, each filled on
			/// first request.
			/// </summary>
			static Delegate? cb_build_Landroid_content_Context_;
			static Delegate? cb_disable_Z;
			static Delegate? cb_disableWeekend_Z;
			static Delegate? cb_endDate_Ljava_lang_String_;
			static Delegate? cb_rangeEndDate_Ljava_lang_String_;
			static Delegate? cb_rangeSelect_Z;
			static Delegate? cb_rangeStartDate_Ljava_lang_String_;
			static Delegate? cb_selectedDate_Ljava_lang_String_;
			static Delegate? cb_startDate_Ljava_lang_String_;

			/// <summary>
			/// Member table for the nested Java class, whose JNI name uses '$' to join outer and
			/// inner class names.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/CalendarView$CalendarBuilder", typeof (CalendarBuilder));

			/// <summary>
			/// Hides the inherited class_ref so CalendarBuilder.class_ref gives the builder's Java
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs base-class lookups to the builder's member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Threshold class for choosing virtual or non-virtual dispatch on builder calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type compared against the runtime type to detect managed subclasses of
				// the builder.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder; used when a builder handle comes back from Java, as
			/// every chained method does.
			/// </summary>
			protected CalendarBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.CalendarBuilder']/constructor[@name='CalendarView.CalendarBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CalendarBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// "()V" is the signature of the Java no-argument constructor.
				const string __id = "()V";

				// The handle is already set when the runtime is constructing this object on behalf
				// of an existing Java instance; returning avoids creating a second Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// StartCreateInstance is given the runtime type, so a managed subclass gets an
					// instance of its own Java class instead of the plain builder class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The handle is attached before FinishCreateInstance runs the Java
					// constructor, so calls into managed code during that constructor can find
					// this peer; TransferLocalRef hands the local reference to the wrapper.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for build(Context), whose native shape takes one object and returns
			/// an object handle.
			/// </summary>
			static Delegate GetBuild_Landroid_content_Context_Handler ()
			{
				if (cb_build_Landroid_content_Context_ == null)
					cb_build_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Build_Landroid_content_Context_);
				return cb_build_Landroid_content_Context_;
			}

			/// <summary>
			/// Java entry for build: resolves the builder and context, calls the managed Build, and
			/// returns the resulting view as a new local JNI reference for the Java caller.
			/// </summary>
			static IntPtr n_Build_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView __ret = __this.Build (context);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Asks Java to construct a CalendarView from the builder's settings in the given
			/// context; a null context is passed as a JNI null reference.
			/// </summary>
			[global::Android.Runtime.Register ("build", "(Landroid/content/Context;)Lcom/normenex/richengine/render/widgets/CalendarView;", "GetBuild_Landroid_content_Context_Handler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView Build (global::Android.Content.Context? context)
			{
				const string __id = "build.(Landroid/content/Context;)Lcom/normenex/richengine/render/widgets/CalendarView;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Object-returning call; the result is a local reference that the next line
					// must take over or it would stay open in the JNI frame.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef gives the returned reference to the wrapper; GetObject maps
					// it to the managed peer registered for that Java object, creating one through
					// the protected CalendarView constructor when there is none.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The context wrapper stays reachable until Java returns.
					GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Caches the delegate for disable(boolean); "PPZ_L" marks a boolean argument and an
			/// object result.
			/// </summary>
			static Delegate GetDisable_ZHandler ()
			{
				if (cb_disable_Z == null)
					cb_disable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Disable_Z);
				return cb_disable_Z;
			}

			/// <summary>
			/// Java entry for the builder's disable(boolean); the managed result is returned to
			/// Java as a local reference.
			/// </summary>
			static IntPtr n_Disable_Z (IntPtr jnienv, IntPtr native__this, bool forceDisable)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Disable (forceDisable));
			}

			/// <summary>
			/// Chained setter: passes forceDisable to Java and wraps the builder Java returns, so
			/// calls such as new CalendarBuilder().Disable(true).Build(context) compose.
			/// </summary>
			[global::Android.Runtime.Register ("disable", "(Z)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;", "GetDisable_ZHandler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder Disable (bool forceDisable)
			{
				const string __id = "disable.(Z)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is passed by value, which matches the "Z" JNI type in the
					// signature.
					__args [0] = new JniArgumentValue (forceDisable);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetObject maps the returned Java object to its registered peer, so a builder
					// that returns itself maps back to this wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Lazily caches the delegate for disableWeekend(boolean).
			/// </summary>
			static Delegate GetDisableWeekend_ZHandler ()
			{
				if (cb_disableWeekend_Z == null)
					cb_disableWeekend_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_DisableWeekend_Z);
				return cb_disableWeekend_Z;
			}

			/// <summary>
			/// Java entry for disableWeekend; the flag is forwarded as received, without inversion.
			/// </summary>
			static IntPtr n_DisableWeekend_Z (IntPtr jnienv, IntPtr native__this, bool areWeekendAllowed)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.DisableWeekend (areWeekendAllowed));
			}

			/// <summary>
			/// Passes areWeekendAllowed to Java disableWeekend unchanged; its meaning on the Java
			/// side is not visible from this binding.
			/// </summary>
			[global::Android.Runtime.Register ("disableWeekend", "(Z)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;", "GetDisableWeekend_ZHandler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder DisableWeekend (bool areWeekendAllowed)
			{
				const string __id = "disableWeekend.(Z)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (areWeekendAllowed);
					// Returns a builder so the call chains like the other setters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for endDate(String), which takes one object and returns an
			/// object.
			/// </summary>
			static Delegate GetEndDate_Ljava_lang_String_Handler ()
			{
				if (cb_endDate_Ljava_lang_String_ == null)
					cb_endDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EndDate_Ljava_lang_String_);
				return cb_endDate_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for endDate: converts the Java string to a .NET string before calling the
			/// managed method.
			/// </summary>
			static IntPtr n_EndDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endDate)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer leaves the incoming string reference with the JNI caller, so it is
				// neither freed nor kept here.
				string? endDate = JNIEnv.GetString (native_endDate, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EndDate (endDate));
			}

			/// <summary>
			/// Sends the end date to Java as a string; the format Java expects is not visible from
			/// this binding.
			/// </summary>
			[global::Android.Runtime.Register ("endDate", "(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;", "GetEndDate_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder EndDate (string? endDate)
			{
				const string __id = "endDate.(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;";
				// Creates a Java string as a local reference; a null endDate becomes a JNI null
				// reference.
				IntPtr native_endDate = JNIEnv.NewString (endDate);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_endDate);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the temporary string reference in finally so it is released even
					// when the Java call throws.
					JNIEnv.DeleteLocalRef (native_endDate);
				}
			}

			/// <summary>
			/// Caches the delegate for rangeEndDate(String).
			/// </summary>
			static Delegate GetRangeEndDate_Ljava_lang_String_Handler ()
			{
				if (cb_rangeEndDate_Ljava_lang_String_ == null)
					cb_rangeEndDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RangeEndDate_Ljava_lang_String_);
				return cb_rangeEndDate_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for rangeEndDate, converting the Java string before dispatch.
			/// </summary>
			static IntPtr n_RangeEndDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeEndDate)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? rangeEndDate = JNIEnv.GetString (native_rangeEndDate, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RangeEndDate (rangeEndDate));
			}

			/// <summary>
			/// Sends the end of a selected range to Java as a string and returns the builder for
			/// chaining.
			/// </summary>
			[global::Android.Runtime.Register ("rangeEndDate", "(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;", "GetRangeEndDate_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder RangeEndDate (string? rangeEndDate)
			{
				const string __id = "rangeEndDate.(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;";
				// Local Java string for the argument, released in the finally below.
				IntPtr native_rangeEndDate = JNIEnv.NewString (rangeEndDate);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_rangeEndDate);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the temporary string reference whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_rangeEndDate);
				}
			}

			/// <summary>
			/// Caches the delegate for rangeSelect(boolean).
			/// </summary>
			static Delegate GetRangeSelect_ZHandler ()
			{
				if (cb_rangeSelect_Z == null)
					cb_rangeSelect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_RangeSelect_Z);
				return cb_rangeSelect_Z;
			}

			/// <summary>
			/// Java entry for rangeSelect; wraps the result back into a local JNI reference.
			/// </summary>
			static IntPtr n_RangeSelect_Z (IntPtr jnienv, IntPtr native__this, bool rangeSelect)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.RangeSelect (rangeSelect));
			}

			/// <summary>
			/// Forwards the range-selection flag to Java and returns the builder for further
			/// chained calls.
			/// </summary>
			[global::Android.Runtime.Register ("rangeSelect", "(Z)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;", "GetRangeSelect_ZHandler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder RangeSelect (bool rangeSelect)
			{
				const string __id = "rangeSelect.(Z)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A single boolean argument, matching the "(Z)" part of the signature.
					__args [0] = new JniArgumentValue (rangeSelect);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for rangeStartDate(String).
			/// </summary>
			static Delegate GetRangeStartDate_Ljava_lang_String_Handler ()
			{
				if (cb_rangeStartDate_Ljava_lang_String_ == null)
					cb_rangeStartDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RangeStartDate_Ljava_lang_String_);
				return cb_rangeStartDate_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for rangeStartDate: the Java string is converted without taking
			/// ownership.
			/// </summary>
			static IntPtr n_RangeStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeStartDate)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? rangeStartDate = JNIEnv.GetString (native_rangeStartDate, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RangeStartDate (rangeStartDate));
			}

			/// <summary>
			/// Sends the start of a selected range to Java as a string and returns the builder.
			/// </summary>
			[global::Android.Runtime.Register ("rangeStartDate", "(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;", "GetRangeStartDate_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder RangeStartDate (string? rangeStartDate)
			{
				const string __id = "rangeStartDate.(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;";
				// Temporary local Java string, null for a null argument.
				IntPtr native_rangeStartDate = JNIEnv.NewString (rangeStartDate);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_rangeStartDate);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Always deletes the temporary local reference so repeated chained calls do
					// not accumulate references in the JNI frame.
					JNIEnv.DeleteLocalRef (native_rangeStartDate);
				}
			}

			/// <summary>
			/// Caches the delegate for selectedDate(String).
			/// </summary>
			static Delegate GetSelectedDate_Ljava_lang_String_Handler ()
			{
				if (cb_selectedDate_Ljava_lang_String_ == null)
					cb_selectedDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SelectedDate_Ljava_lang_String_);
				return cb_selectedDate_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for selectedDate, converting the string argument before the managed call.
			/// </summary>
			static IntPtr n_SelectedDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedDate)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? selectedDate = JNIEnv.GetString (native_selectedDate, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SelectedDate (selectedDate));
			}

			/// <summary>
			/// Sends a preselected date to Java as a string and returns the builder.
			/// </summary>
			[global::Android.Runtime.Register ("selectedDate", "(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;", "GetSelectedDate_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder SelectedDate (string? selectedDate)
			{
				const string __id = "selectedDate.(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;";
				// Local Java string for the argument, released in finally.
				IntPtr native_selectedDate = JNIEnv.NewString (selectedDate);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectedDate);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the string reference after the call, including when Java throws.
					JNIEnv.DeleteLocalRef (native_selectedDate);
				}
			}

			/// <summary>
			/// Caches the delegate for startDate(String).
			/// </summary>
			static Delegate GetStartDate_Ljava_lang_String_Handler ()
			{
				if (cb_startDate_Ljava_lang_String_ == null)
					cb_startDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartDate_Ljava_lang_String_);
				return cb_startDate_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for startDate, converting the incoming Java string to .NET.
			/// </summary>
			static IntPtr n_StartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startDate)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? startDate = JNIEnv.GetString (native_startDate, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartDate (startDate));
			}

			/// <summary>
			/// Sends the calendar's start date to Java as a string and returns the builder for
			/// chaining.
			/// </summary>
			[global::Android.Runtime.Register ("startDate", "(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;", "GetStartDate_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder StartDate (string? startDate)
			{
				const string __id = "startDate.(Ljava/lang/String;)Lcom/normenex/richengine/render/widgets/CalendarView$CalendarBuilder;";
				// Local Java string for the argument; a null startDate is sent as a JNI null
				// reference.
				IntPtr native_startDate = JNIEnv.NewString (startDate);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_startDate);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the temporary string reference in every case.
					JNIEnv.DeleteLocalRef (native_startDate);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='CalendarView.CalendarItemClickListener']"
		[Register ("com/normenex/richengine/render/widgets/CalendarView$CalendarItemClickListener", "", "Com.Normenex.Richengine.Render.Widgets.CalendarView/ICalendarItemClickListenerInvoker")]
		public interface ICalendarItemClickListener : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='CalendarView.CalendarItemClickListener']/method[@name='onDayClicked' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.render.widgets.CalendarView.GuideDate']]"
			[Register ("onDayClicked", "(Lcom/normenex/richengine/render/widgets/CalendarView$GuideDate;)V", "GetOnDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Handler:Com.Normenex.Richengine.Render.Widgets.CalendarView/ICalendarItemClickListenerInvoker, Normenex.Android")]
			void OnDayClicked (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p0);

		}

		/// <summary>
		/// Wraps a Java object that implements CalendarItemClickListener but has no managed peer,
		/// such as a listener written in Java; it calls onDayClicked through raw JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/CalendarView$CalendarItemClickListener", DoNotGenerateAcw=true)]
		internal class ICalendarItemClickListenerInvoker : global::Java.Lang.Object, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener {
			/// <summary>
			/// Delegate cache used when the runtime needs a native callback for OnDayClicked.
			/// </summary>
			static Delegate? cb_onDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_;
			/// <summary>
			/// Global reference to the wrapped object's concrete class, separate from the static
			/// java_class_ref, which names the interface.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Method ID for onDayClicked, looked up against class_ref on first use and reused
			/// afterward; zero means not yet looked up.
			/// </summary>
			IntPtr id_onDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_;

			/// <summary>
			/// Member table keyed by the interface's Java name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/CalendarView$CalendarItemClickListener", typeof (ICalendarItemClickListenerInvoker));

			/// <summary>
			/// Handle of the interface class, used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the interface's member table to base-class plumbing.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete class held in class_ref, not the interface, because method
				// lookups for the wrapped object resolve against its real class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type registered with _members, compared by the runtime when choosing
				// dispatch.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a raw handle to the listener interface, returning an existing managed peer or a
			/// wrapper; transfer states who owns the reference.
			/// </summary>
			public static global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, before the wrapper exists, and throws
			/// InvalidCastException naming the actual Java class when the handle does not implement
			/// the interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.richengine.render.widgets.CalendarView.CalendarItemClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference exactly once: the field is zeroed afterward, so
			/// a second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only for the current JNI
			/// frame; it is promoted to a global reference so class_ref stays usable, and the local
			/// one is then deleted.
			/// </summary>
			public ICalendarItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var lref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			/// <summary>
			/// Creates on first request the delegate for Java calls into a managed OnDayClicked.
			/// </summary>
			static Delegate GetOnDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Handler ()
			{
				if (cb_onDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ == null)
					cb_onDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_);
				return cb_onDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_;
			}

			/// <summary>
			/// Java entry for onDayClicked: resolves the listener and the GuideDate argument
			/// without owning either reference, then calls the managed implementation.
			/// </summary>
			static void n_OnDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDayClicked (p0);
			}

			/// <summary>
			/// Calls onDayClicked on the wrapped Java object; a null p0 is sent as a JNI null
			/// reference.
			/// </summary>
			public unsafe void OnDayClicked (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p0)
			{
				// Looked up lazily because class_ref is only known once the constructor has run.
				if (id_onDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ == IntPtr.Zero)
					id_onDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ = JNIEnv.GetMethodID (class_ref, "onDayClicked", "(Lcom/normenex/richengine/render/widgets/CalendarView$GuideDate;)V");
				// One JValue slot on the stack, matching the single GuideDate parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDayClicked_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_, __args);
			}

		}

		/// <summary>
		/// Carries the GuideDate passed to onDayClicked to .NET handlers, stored as received.
		/// </summary>
		public class CalendarItemClickEventArgs : global::System.EventArgs {

			public CalendarItemClickEventArgs (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p0)
			{
				// The value is stored, not copied, so handlers share the Java-backed GuideDate
				// wrapper.
				this.p0 = p0;
			}

			global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? p0;
			/// <summary>
			/// Read-only access to the GuideDate given to the constructor.
			/// </summary>
			public global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? P0 {
				get { return p0; }
			}
		}


		/// <summary>
		/// Java-visible object whose Java class under the registered "mono/..." name forwards
		/// onDayClicked to this class; CalendarView creates one for its CalendarItemClick event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/normenex/richengine/render/widgets/CalendarView_CalendarItemClickListenerImplementor")]
		internal sealed class ICalendarItemClickListenerImplementor : global::Java.Lang.Object, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListener {
			/// <summary>
			/// Object passed as sender to every handler, set once in the constructor; CalendarView
			/// passes itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java object with its no-argument constructor and lets the base take over
			/// the local reference.
			/// </summary>
			public ICalendarItemClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/richengine/render/widgets/CalendarView_CalendarItemClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes Java construction only after the base constructor has attached the
				// handle, so calls into managed code during construction find this object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate of the event's subscribers, edited by EventHelper through the
			/// event's add and remove lambdas; null when nobody is subscribed.
			/// </summary>
			public EventHandler<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarItemClickEventArgs>? Handler;
			public void OnDayClicked (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p0)
			{
				// Copies Handler to a local before the null check so a removal between check and
				// call cannot make the invoked delegate null.
				var __h = Handler;
				// With no subscribers the click is dropped without building event args.
				if (__h != null)
					__h (sender, new global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarItemClickEventArgs (p0));
			}

			/// <summary>
			/// Used by the event's remove path to decide when the Java listener should be cleared;
			/// true once Handler is null.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='CalendarView.CalendarRangeItemClickListener']"
		[Register ("com/normenex/richengine/render/widgets/CalendarView$CalendarRangeItemClickListener", "", "Com.Normenex.Richengine.Render.Widgets.CalendarView/ICalendarRangeItemClickListenerInvoker")]
		public interface ICalendarRangeItemClickListener : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='CalendarView.CalendarRangeItemClickListener']/method[@name='onRangeUpdate' and count(parameter)=2 and parameter[1][@type='com.normenex.richengine.render.widgets.CalendarView.GuideDate'] and parameter[2][@type='com.normenex.richengine.render.widgets.CalendarView.GuideDate']]"
			[Register ("onRangeUpdate", "(Lcom/normenex/richengine/render/widgets/CalendarView$GuideDate;Lcom/normenex/richengine/render/widgets/CalendarView$GuideDate;)V", "GetOnRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Handler:Com.Normenex.Richengine.Render.Widgets.CalendarView/ICalendarRangeItemClickListenerInvoker, Normenex.Android")]
			void OnRangeUpdate (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p0, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p1);

		}

		/// <summary>
		/// Wraps a Java object implementing CalendarRangeItemClickListener that has no managed
		/// peer, forwarding onRangeUpdate through raw JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/CalendarView$CalendarRangeItemClickListener", DoNotGenerateAcw=true)]
		internal class ICalendarRangeItemClickListenerInvoker : global::Java.Lang.Object, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener {
			/// <summary>
			/// Delegate cache for Java calls into a managed OnRangeUpdate.
			/// </summary>
			static Delegate? cb_onRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_;
			/// <summary>
			/// Global reference to the wrapped object's concrete class, set in the constructor and
			/// freed in Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Lazily looked-up method ID for onRangeUpdate against class_ref; zero until first
			/// use.
			/// </summary>
			IntPtr id_onRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_;

			/// <summary>
			/// Member table keyed by the range listener interface's Java name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/CalendarView$CalendarRangeItemClickListener", typeof (ICalendarRangeItemClickListenerInvoker));

			/// <summary>
			/// Interface class handle used by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the interface's member table to base-class plumbing.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Concrete class of the wrapped object, used as the threshold for dispatch.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type registered with _members.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a raw handle to the range listener interface, reusing an existing peer when
			/// there is one.
			/// </summary>
			public static global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object does not implement the range listener, before the base
			/// constructor stores it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.richengine.render.widgets.CalendarView.CalendarRangeItemClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes the field so a repeated Dispose
			/// does nothing further.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then promotes the object's class from a local to a global
			/// reference that outlives the current JNI frame.
			/// </summary>
			public ICalendarRangeItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var lref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			/// <summary>
			/// Caches the delegate whose native shape takes two object references and returns void.
			/// </summary>
			static Delegate GetOnRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Handler ()
			{
				if (cb_onRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ == null)
					cb_onRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_);
				return cb_onRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_;
			}

			/// <summary>
			/// Java entry for onRangeUpdate: both GuideDate handles are resolved without taking
			/// ownership, then the managed method runs with p0 and p1 in the order Java passed
			/// them.
			/// </summary>
			static void n_OnRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? p1 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRangeUpdate (p0, p1);
			}

			/// <summary>
			/// Calls onRangeUpdate on the wrapped Java object with both dates; either may be null
			/// and is then sent as a JNI null reference.
			/// </summary>
			public unsafe void OnRangeUpdate (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p0, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p1)
			{
				// Method ID lookup is deferred to first use because it needs class_ref from the
				// constructor.
				if (id_onRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ == IntPtr.Zero)
					id_onRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_ = JNIEnv.GetMethodID (class_ref, "onRangeUpdate", "(Lcom/normenex/richengine/render/widgets/CalendarView$GuideDate;Lcom/normenex/richengine/render/widgets/CalendarView$GuideDate;)V");
				// Two stack slots in signature order: p0 first, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRangeUpdate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_Lcom_normenex_richengine_render_widgets_CalendarView_GuideDate_, __args);
			}

		}

		/// <summary>
		/// Carries the two GuideDate values passed to onRangeUpdate, kept in the same order as P0
		/// and P1.
		/// </summary>
		public class CalendarRangeItemClickEventArgs : global::System.EventArgs {

			public CalendarRangeItemClickEventArgs (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p0, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p1)
			{
				// Both values are stored as given, without copying.
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? p0;
			/// <summary>
			/// First GuideDate as passed by Java.
			/// </summary>
			public global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? P0 {
				get { return p0; }
			}

			global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? p1;
			/// <summary>
			/// Second GuideDate as passed by Java.
			/// </summary>
			public global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate? P1 {
				get { return p1; }
			}
		}


		/// <summary>
		/// Java-visible object whose Java class under the registered "mono/..." name forwards
		/// onRangeUpdate here; CalendarView creates one for CalendarRangeItemClick.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/normenex/richengine/render/widgets/CalendarView_CalendarRangeItemClickListenerImplementor")]
		internal sealed class ICalendarRangeItemClickListenerImplementor : global::Java.Lang.Object, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListener {
			/// <summary>
			/// Sender passed to each range handler; CalendarView supplies itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java object through its no-argument constructor; the base takes over the
			/// local reference.
			/// </summary>
			public ICalendarRangeItemClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/richengine/render/widgets/CalendarView_CalendarRangeItemClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Java construction completes only after the handle is attached to this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers of CalendarRangeItemClick, changed only through the event accessors;
			/// null when empty.
			/// </summary>
			public EventHandler<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarRangeItemClickEventArgs>? Handler;
			public void OnRangeUpdate (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p0, global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate p1)
			{
				// Local copy so the delegate read is checked and invoked as one value.
				var __h = Handler;
				// Without subscribers the update is ignored and no args object is created.
				if (__h != null)
					__h (sender, new global::Com.Normenex.Richengine.Render.Widgets.CalendarView.CalendarRangeItemClickEventArgs (p0, p1));
			}

			/// <summary>
			/// Lets the event's remove path detect the last unsubscribe and clear the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Normenex.Richengine.Render.Widgets.CalendarView.ICalendarRangeItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.GuideDate']"
		[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/CalendarView$GuideDate", DoNotGenerateAcw=true)]
		public class GuideDate : global::Java.Lang.Object {
			/// <summary>
			/// Delegate caches for isInRange and sameDate callbacks; getDate's cache, cb_getDate,
			/// is declared further down.
			/// </summary>
			static Delegate? cb_isInRange_Ljava_util_Calendar_Ljava_util_Calendar_;
			static Delegate? cb_sameDate_Ljava_util_Calendar_;

			/// <summary>
			/// Member table for the nested GuideDate Java class, also used for direct field access.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/CalendarView$GuideDate", typeof (GuideDate));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.GuideDate']/field[@name='isDateInSelectedRange']"
			[Register ("isDateInSelectedRange")]
			public bool IsDateInSelectedRange {
				// Reads and writes the Java boolean field on each access through the "name.Z" id;
				// no value is cached in .NET, so a change made in Java is seen on the next read.
				get { return _members.InstanceFields.GetBooleanValue ("isDateInSelectedRange.Z", this); }
				set { _members.InstanceFields.SetValue ("isDateInSelectedRange.Z", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.GuideDate']/field[@name='isRangeEndDate']"
			[Register ("isRangeEndDate")]
			public bool IsRangeEndDate {
				// Direct access to the Java boolean field isRangeEndDate, read and written on each
				// access like IsDateInSelectedRange.
				get { return _members.InstanceFields.GetBooleanValue ("isRangeEndDate.Z", this); }
				set { _members.InstanceFields.SetValue ("isRangeEndDate.Z", this, value); }
			}

			/// <summary>
			/// Hides the inherited class_ref so GuideDate.class_ref gives this nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs base-class lookups to GuideDate's member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Threshold class for virtual versus non-virtual dispatch on GuideDate calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type used to detect managed subclasses of GuideDate.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java GuideDate, as the listener callbacks do when they receive
			/// one.
			/// </summary>
			protected GuideDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lazily creates the delegate that Java uses to reach a managed Date getter; the
			/// static field it fills is declared after the property.
			/// </summary>
			static Delegate GetGetDateHandler ()
			{
				if (cb_getDate == null)
					cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
				return cb_getDate;
			}

			/// <summary>
			/// Java entry for getDate: returns the managed Date as a new local reference, or a JNI
			/// null reference when Date is null.
			/// </summary>
			static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Date);
			}

			/// <summary>
			/// Calls Java getDate() on each read; nothing is cached, so each read crosses JNI and
			/// may yield null.
			/// </summary>
			public virtual unsafe global::Java.Util.Date? Date {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.GuideDate']/method[@name='getDate' and count(parameter)=0]"
				[Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler")]
				get {
					const string __id = "getDate.()Ljava/util/Date;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Takes ownership of the returned local reference and maps it to a
						// Java.Util.Date wrapper; unlike most calls here the result is not forced
						// non-null.
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Cache for the getDate callback delegate, filled by GetGetDateHandler.
			/// </summary>
			static Delegate? cb_getDate;

			/// <summary>
			/// Caches the delegate whose native shape takes two object references and returns a
			/// boolean.
			/// </summary>
			static Delegate GetIsInRange_Ljava_util_Calendar_Ljava_util_Calendar_Handler ()
			{
				if (cb_isInRange_Ljava_util_Calendar_Ljava_util_Calendar_ == null)
					cb_isInRange_Ljava_util_Calendar_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsInRange_Ljava_util_Calendar_Ljava_util_Calendar_);
				return cb_isInRange_Ljava_util_Calendar_Ljava_util_Calendar_;
			}

			/// <summary>
			/// Java entry for isInRange: resolves both Calendar handles and returns the managed
			/// result straight to Java as a boolean.
			/// </summary>
			static bool n_IsInRange_Ljava_util_Calendar_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeStartDate, IntPtr native_rangEndDate)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Util.Calendar? rangeStartDate = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_rangeStartDate, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Util.Calendar? rangEndDate = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_rangEndDate, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.IsInRange (rangeStartDate, rangEndDate);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.GuideDate']/method[@name='isInRange' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
			[Register ("isInRange", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z", "GetIsInRange_Ljava_util_Calendar_Ljava_util_Calendar_Handler")]
			public virtual unsafe bool IsInRange (global::Java.Util.Calendar? rangeStartDate, global::Java.Util.Calendar? rangEndDate)
			{
				// "Z" after the closing parenthesis marks a boolean return, read with
				// InvokeVirtualBooleanMethod and returned with no wrapper to manage.
				const string __id = "isInRange.(Ljava/util/Calendar;Ljava/util/Calendar;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null calendars are passed as JNI null references; the check itself is left
					// to Java.
					__args [0] = new JniArgumentValue ((rangeStartDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rangeStartDate).Handle);
					__args [1] = new JniArgumentValue ((rangEndDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rangEndDate).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Both Calendar wrappers stay reachable until Java returns, since their raw
					// handles are in __args.
					GC.KeepAlive (rangeStartDate);
					GC.KeepAlive (rangEndDate);
				}
			}

			/// <summary>
			/// Caches the delegate for sameDate(Calendar), one object in and a boolean out.
			/// </summary>
			static Delegate GetSameDate_Ljava_util_Calendar_Handler ()
			{
				if (cb_sameDate_Ljava_util_Calendar_ == null)
					cb_sameDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SameDate_Ljava_util_Calendar_);
				return cb_sameDate_Ljava_util_Calendar_;
			}

			/// <summary>
			/// Java entry for sameDate: resolves the Calendar without owning it and returns the
			/// managed result.
			/// </summary>
			static bool n_SameDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_to)
			{
				global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.CalendarView.GuideDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Util.Calendar? to = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_to, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.SameDate (to);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.GuideDate']/method[@name='sameDate' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
			[Register ("sameDate", "(Ljava/util/Calendar;)Z", "GetSameDate_Ljava_util_Calendar_Handler")]
			public virtual unsafe bool SameDate (global::Java.Util.Calendar? to)
			{
				// Calls Java sameDate(Calendar) and returns its boolean result unchanged.
				const string __id = "sameDate.(Ljava/util/Calendar;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Calendar is sent as a JNI null reference.
					__args [0] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the Calendar wrapper reachable for the length of the call.
					GC.KeepAlive (to);
				}
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='CalendarView.GuideDate']/constructor[@name='CalendarView.GuideDate' and count(parameter)=2 and parameter[1][@type='com.normenex.richengine.render.widgets.CalendarView'] and parameter[2][@type='java.util.Calendar']]"
			[Register (".ctor", "(Lcom/normenex/richengine/render/widgets/CalendarView;Ljava/util/Calendar;)V", "")]
			public unsafe GuideDate (global::Com.Normenex.Richengine.Render.Widgets.CalendarView __self, global::Java.Util.Calendar? calendar) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the declaring type's JNI name. For
				// GuideDate that type is CalendarView, giving
				// "(Lcom/normenex/richengine/render/widgets/CalendarView;Ljava/util/Calendar;)V",
				// whose first parameter is the CalendarView passed as __self.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";Ljava/util/Calendar;)V";

				// A handle is already present when the runtime builds this object for an existing
				// Java GuideDate; no second Java object is created then.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Two slots in constructor order: the enclosing CalendarView first, then the
					// Calendar.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null __self is passed as a JNI null reference; whether Java accepts that
					// is decided by the Java constructor.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue ((calendar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Attaches the new Java object before FinishCreateInstance runs its
					// constructor, so managed callbacks during construction reach this wrapper.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Both argument wrappers are kept alive until the Java constructor has
					// finished with their handles.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (calendar);
				}
			}

		}
	}
}
