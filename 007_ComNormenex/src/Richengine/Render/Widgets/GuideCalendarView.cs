/*
 * Lets .NET code drive a Java LinearLayout subclass for picking a date range, over JNI in the same
 * shape as GuideButtonView. Managed calls resolve a Java method by name and signature through the
 * static _members table and invoke it on this object's handle; the n_ callbacks, built lazily by
 * their handler methods, let Java reach managed overrides. Besides the enabled and visibility
 * listener callbacks, it forwards start and end date text, the default selected date, a range
 * update listener and a visibility flag. String arguments cross as temporary Java string
 * references that each setter frees itself, while the boolean passes by value. No Java fields are
 * exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']"
	[Register ("com/normenex/richengine/render/widgets/GuideCalendarView", DoNotGenerateAcw=true)]
	public partial class GuideCalendarView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {

		/// <summary>
		/// JNI class handle for this Java class, hiding the LinearLayout base's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes inherited binding code resolve members against this Java class rather than
			// LinearLayout.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class and managed type this wrapper is bound to, which base binding
			// code compares against an instance's runtime type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation path for a Java object that already exists; transfer decides whether the
		/// wrapper owns javaReference.
		/// </summary>
		protected GuideCalendarView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate caches, one per overridable Java method, each filled on first request by its
		/// Get...Handler and reused after that.
		/// </summary>
		static Delegate cb_onEnabledState;
		static Delegate cb_onForceDisable;
		static Delegate cb_onVisibilityChange;
		static Delegate cb_setContainerLayoutParams;
		static Delegate cb_setDefaultSelectedDate;
		static Delegate cb_setEndDateText_Ljava_lang_String_;
		static Delegate cb_setRangeUpdateListener;
		static Delegate cb_setStartDateText_Ljava_lang_String_;
		static Delegate cb_setVisibilityState_Z;
#pragma warning disable 0169
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Called from Java; the peer is found without taking ownership of native__this and the
		/// call goes to the virtual OnEnabledState.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnabledState ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		/// <summary>
		/// Java-to-managed bridge for onForceDisable, dispatching to the managed override.
		/// </summary>
		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnForceDisable ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		/// <summary>
		/// Java-to-managed bridge for onVisibilityChange, dispatching to the managed override.
		/// </summary>
		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerLayoutParams);
			return cb_setContainerLayoutParams;
		}

		/// <summary>
		/// Bridges Java's setContainerLayoutParams to the protected virtual
		/// SetContainerLayoutParams.
		/// </summary>
		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContainerLayoutParams ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetDefaultSelectedDateHandler ()
		{
			if (cb_setDefaultSelectedDate == null)
				cb_setDefaultSelectedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetDefaultSelectedDate);
			return cb_setDefaultSelectedDate;
		}

		/// <summary>
		/// Bridges Java's setDefaultSelectedDate to the managed virtual of the same role.
		/// </summary>
		static void n_SetDefaultSelectedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultSelectedDate ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetEndDateText_Ljava_lang_String_Handler ()
		{
			if (cb_setEndDateText_Ljava_lang_String_ == null)
				cb_setEndDateText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEndDateText_Ljava_lang_String_);
			return cb_setEndDateText_Ljava_lang_String_;
		}

		static void n_SetEndDateText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without taking ownership of
			// native_text; the ! only silences the nullable warning and adds no run-time check.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEndDateText (text);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetRangeUpdateListenerHandler ()
		{
			if (cb_setRangeUpdateListener == null)
				cb_setRangeUpdateListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetRangeUpdateListener);
			return cb_setRangeUpdateListener;
		}

		/// <summary>
		/// Bridges Java's setRangeUpdateListener to the managed virtual.
		/// </summary>
		static void n_SetRangeUpdateListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRangeUpdateListener ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetStartDateText_Ljava_lang_String_Handler ()
		{
			if (cb_setStartDateText_Ljava_lang_String_ == null)
				cb_setStartDateText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStartDateText_Ljava_lang_String_);
			return cb_setStartDateText_Ljava_lang_String_;
		}

		static void n_SetStartDateText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string the same way as the end-date path before calling
			// SetStartDateText.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStartDateText (text);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The JNI boolean is already marshalled to a bool, so no conversion step or reference
		/// handling is needed here.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCalendarView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		/// <summary>
		/// The only member table for this class; every constructor and method call here resolves
		/// its JNI ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCalendarView", typeof (GuideCalendarView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/constructor[@name='GuideCalendarView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideCalendarView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase props) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning when a handle already exists avoids making a second Java instance while
			// Java is constructing a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Null context or props are passed to Java as null references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// The Java object is allocated for the runtime type and bound to this wrapper
				// before its Java constructor runs, so callbacks during construction reach this
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps both argument wrappers alive until construction has finished with their
				// handles.
				GC.KeepAlive (context);
				GC.KeepAlive (props);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='onEnabledState' and count(parameter)=0]"
		[Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			const string __id = "onEnabledState.()V";
			// Dispatch is virtual or non-virtual depending on the instance's runtime type, so a
			// managed override that calls base reaches the Java body rather than itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='onForceDisable' and count(parameter)=0]"
		[Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			const string __id = "onForceDisable.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			const string __id = "onVisibilityChange.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='setContainerLayoutParams' and count(parameter)=0]"
		[Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			const string __id = "setContainerLayoutParams.()V";
			// Protected; asks the Java side to apply its container layout parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='setDefaultSelectedDate' and count(parameter)=0]"
		[Register ("setDefaultSelectedDate", "()V", "GetSetDefaultSelectedDateHandler")]
		public virtual unsafe void SetDefaultSelectedDate ()
		{
			const string __id = "setDefaultSelectedDate.()V";
			// Forwards with no arguments; the Java side decides which date counts as the default.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='setEndDateText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEndDateText", "(Ljava/lang/String;)V", "GetSetEndDateText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetEndDateText (string? text)
		{
			const string __id = "setEndDateText.(Ljava/lang/String;)V";
			// The managed text becomes a new local Java string, and the finally deletes that
			// reference whether or not the call throws.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='setRangeUpdateListener' and count(parameter)=0]"
		[Register ("setRangeUpdateListener", "()V", "GetSetRangeUpdateListenerHandler")]
		public virtual unsafe void SetRangeUpdateListener ()
		{
			const string __id = "setRangeUpdateListener.()V";
			// Forwards to the Java setRangeUpdateListener on this object with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='setStartDateText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStartDateText", "(Ljava/lang/String;)V", "GetSetStartDateText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetStartDateText (string? text)
		{
			const string __id = "setStartDateText.(Ljava/lang/String;)V";
			// Same marshalling as SetEndDateText: a temporary Java string that is always released
			// after the call.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCalendarView']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";
			// A boolean needs no reference cleanup, so unlike the string setters there is no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
