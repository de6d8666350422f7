/*
 * Wraps the Java GuideCalendarView2 class, a LinearLayout subclass, so managed code can construct
 * it from a Context and a PropsBase and call its methods over JNI. Outgoing calls pack their
 * arguments and pass a "name.signature" key to the shared _members table, which invokes the Java
 * method on the Java peer. Calls coming from Java land in static n_ callbacks. Each callback finds
 * the managed wrapper and calls the matching virtual method, so a managed subclass can override
 * the Java behaviour. The type also implements CalendarView's date-change listener and the
 * enabled-state and visibility listener interfaces.
 */
using System;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
    /// <summary>
    /// Maps this type to the named Java class. DoNotGenerateAcw stops the build from producing a
    /// Java wrapper class for it, so the Java class must already exist.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/normenex/richengine/render/widgets/GuideCalendarView2", DoNotGenerateAcw=true)]
    public class GuideCalendarView2 : global::Android.Widget.LinearLayout, global::Android.Widget.CalendarView.IOnDateChangeListener, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener
    {

		/// <summary>
		/// Holds the marshalling delegate for onEnabledState. It stays null until
		/// GetOnEnabledStateHandler first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_onEnabledState;

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnEnabledState names this method, so the runtime calls it when
		/// it needs the native entry point. No lock is taken: two threads arriving first at the
		/// same time may each build a delegate, and the later assignment is the one kept.
		/// </summary>
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState!;
		}

		/// <summary>
		/// Java calls this entry point with raw JNI pointers rather than a managed reference. It
		/// must therefore find the managed wrapper for native__this before it can dispatch to the
		/// virtual method.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with JNI, which frees local
			// references passed to a native method when that method returns.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCalendarView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnabledState ();
		}
#pragma warning restore 0169


		static Delegate? cb_onForceDisable;

#pragma warning disable 0169
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable!;
		}

		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCalendarView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}
#pragma warning restore 0169


		static Delegate? cb_onSelectedDayChange_Landroid_widget_CalendarView_III;

#pragma warning disable 0169
		/// <summary>
		/// The handler name repeats the mangled signature from the Register attribute. PPLIII means
		/// one object argument and three ints after the environment and instance pointers.
		/// </summary>
		static Delegate GetOnSelectedDayChange_Landroid_widget_CalendarView_IIIHandler ()
		{
			if (cb_onSelectedDayChange_Landroid_widget_CalendarView_III == null)
				cb_onSelectedDayChange_Landroid_widget_CalendarView_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnSelectedDayChange_Landroid_widget_CalendarView_III);
			return cb_onSelectedDayChange_Landroid_widget_CalendarView_III!;
		}

		static void n_OnSelectedDayChange_Landroid_widget_CalendarView_III (IntPtr jnienv, IntPtr native__this, IntPtr native_calendarView, int year, int month, int dayOfMonth)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCalendarView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes a null view, GetObject yields null, and OnSelectedDayChange receives
			// null. The three ints need no conversion.
			var calendarView = global::Java.Lang.Object.GetObject<global::Android.Widget.CalendarView> (native_calendarView, JniHandleOwnership.DoNotTransfer);
			// month is passed through unchanged, so it keeps CalendarView's zero-based numbering,
			// where January is 0 and December is 11.
			__this.OnSelectedDayChange (calendarView, year, month, dayOfMonth);
		}
#pragma warning restore 0169


		static Delegate? cb_onVisibilityChange;

#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange!;
		}

		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCalendarView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169


		static Delegate? cb_setContainerLayoutParams;

#pragma warning disable 0169
		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerLayoutParams);
			return cb_setContainerLayoutParams!;
		}

		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCalendarView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerLayoutParams ();
		}
#pragma warning restore 0169


		static Delegate? cb_setVisibilityState_Z;

#pragma warning disable 0169
		/// <summary>
		/// Z is the JNI code for a Java boolean, so the marshaller takes one bool after the two
		/// pointers.
		/// </summary>
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V)n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z!;
		}

		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCalendarView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members on every access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands inherited binding code this type's member table, so lookups resolve against
		/// GuideCalendarView2 rather than LinearLayout.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle for this level of the hierarchy. Together with ThresholdType, inherited
		/// binding code uses it to choose between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table per type, keyed by the Java class path. It caches method lookups by
		/// "name.signature", so repeated calls skip the JNI search.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCalendarView2", typeof (GuideCalendarView2));

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over the incoming reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		protected GuideCalendarView2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		public unsafe GuideCalendarView2 (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props) : base (
			IntPtr.Zero,
			JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java already built the object and is activating this wrapper
			// for it. Continuing would create a second Java instance for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The two slots follow the constructor signature: context first, props second. A
				// null argument becomes a zero handle, which Java sees as null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) props) == null ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// The runtime type is passed in, so for a managed subclass this allocates that
				// subclass's Java class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes the wrapper take the returned local reference, turn it
				// into a longer-lived one and release the local. The handle must be set before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the JNI calls finish, because __args holds
				// only their raw handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// Calls the Java onEnabledState with no arguments. For a managed subclass,
		/// InvokeVirtualVoidMethod makes a non-virtual call against this Java class. An override
		/// that calls base therefore reaches the Java code instead of looping into itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onEnabledState.()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onForceDisable.()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("onSelectedDayChange", "(Landroid/widget/CalendarView;III)V", "GetOnSelectedDayChange_Landroid_widget_CalendarView_IIIHandler")]
		public virtual unsafe void OnSelectedDayChange (global::Android.Widget.CalendarView? calendarView, int year, int month, int dayOfMonth)
		{
			try {
				// The four slots match (Landroid/widget/CalendarView;III)V: the view handle, then
				// year, month and dayOfMonth. No range check is made on the ints here.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) calendarView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendarView).Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (dayOfMonth);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSelectedDayChange.(Landroid/widget/CalendarView;III)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (calendarView);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVisibilityChange.()V", this, null);
		}

		/// <summary>
		/// Protected, so only subclasses can call it from managed code. Java still reaches it
		/// through n_SetContainerLayoutParams.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerLayoutParams.()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibilityState.(Z)V", this, __args);
		}

	}
}
