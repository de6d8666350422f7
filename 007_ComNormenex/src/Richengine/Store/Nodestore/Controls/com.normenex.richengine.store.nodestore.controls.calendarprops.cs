/*
 * Exposes a Java CalendarProps object to managed code over JNI, and lets Java call back into
 * managed overrides. Each managed property or method packs its arguments into JniArgumentValue
 * slots and invokes the Java member through the shared static _members table, keyed by a
 * "name.signature" string. Each paired static n_ method does the reverse: it resolves the managed
 * peer for a Java this pointer and calls the virtual managed member, so a managed subclass's
 * override runs. The Get...Handler methods named in Register attributes lazily build and cache
 * those callback delegates in static fields shared by all instances.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CalendarProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/CalendarProps", DoNotGenerateAcw=true)]
	public partial class CalendarProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
		/// <summary>
		/// Single per-type table that resolves and caches the JNI class and the method IDs looked
		/// up by the "name.signature" strings below. Every call out to Java from this class goes
		/// through it, so the class path must match the Java class exactly or lookups fail at run
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/CalendarProps", typeof (CalendarProps));

		/// <summary>
		/// Hides the base class's class_ref with this type's own JNI class handle, so code asking
		/// this type for its class gets CalendarProps rather than PropsBase.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so that members inherited from PropsBase and invoked
		/// on a CalendarProps dispatch against the CalendarProps Java class and not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that this binding stands for. The runtime consults it,
		/// together with ThresholdType, when dispatching calls for this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that this binding stands for, letting the runtime tell an
		/// instance of exactly this type from one of a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer flag says whether the new wrapper
		/// takes ownership of javaReference or only borrows it. GetObject uses this path when it
		/// has to materialize a wrapper for a handle returned from Java.
		/// </summary>
		protected CalendarProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CalendarProps']/constructor[@name='CalendarProps' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CalendarProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java instance already backs this object, for example
			// when Java constructed it first and the managed peer is only being attached. In that
			// case no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object with its no-argument constructor. Passing the runtime type
			// rather than typeof(CalendarProps) lets a managed subclass be backed by its own Java
			// type.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Adopts the local reference returned by the constructor call as this wrapper's
			// handle. TransferLocalRef means the wrapper now owns it and the temporary local is
			// released, so it must not be deleted again here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction only after SetHandle. Reversing the two steps would run the
			// finishing call on a wrapper whose handle is still zero.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	

		/// <summary>
		/// Cached callback delegate, null until the runtime first asks GetGetControlHandler for it;
		/// one instance is shared by all objects of this type.
		/// </summary>
		private static Delegate? cb_getControl;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Reads and writes the Java object's Control through getControl and setControl. Being
		/// virtual, it can be overridden, and Java calls reach the override through n_GetControl
		/// and n_SetControl_...
		/// </summary>
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Control Control
		{
			[Register ("getControl", "()Lcom/normenex/richengine/store/nodestore/Control;", "GetGetControlHandler")]
			get {
				const string __id = "getControl.()Lcom/normenex/richengine/store/nodestore/Control;";
				try {
				// The Java method returns a local reference. Handing it to GetObject with
				// TransferLocalRef gives ownership to the returned wrapper, so no local reference
				// is left behind.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				}
			}
			[Register ("setControl", "(Lcom/normenex/richengine/store/nodestore/Control;)V", "GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler")]
			set {
				const string __id = "setControl.(Lcom/normenex/richengine/store/nodestore/Control;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null;
					// otherwise the existing wrapper's handle is passed without creating a new
					// reference.
					__args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned. Without it the
					// wrapper could be collected mid-call and its handle released while Java was
					// still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Named in the getter's Register attribute and called by the runtime when it binds the
		/// Java getControl method to managed code. It creates the delegate once and returns the
		/// cached one on later calls.
		/// </summary>
		static Delegate GetGetControlHandler ()
		{
			if (cb_getControl is null)
				cb_getControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetControl);
			return cb_getControl;
		}

		/// <summary>
		/// Java-to-managed path for getControl. It resolves the managed peer without taking
		/// ownership, since the reference belongs to the JNI caller, then reads the virtual Control
		/// property. ToLocalJniHandle returns a new local reference for Java to own, or zero when
		/// the result is null.
		/// </summary>
		static IntPtr n_GetControl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Store.Nodestore.Control __ret = __this.Control;
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;

		static Delegate GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler ()
		{
			if (cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ is null)
				cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_);
			return cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
		}

		static void n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_ (IntPtr jnienv, IntPtr native__this, IntPtr native_control)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming control reference is also borrowed from the caller, hence
			// DoNotTransfer; the wrapper must not delete it.
			global::Com.Normenex.Richengine.Store.Nodestore.Control control = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control> (native_control, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual setter, so a managed override sees the value; the base
			// setter sends it straight back to Java's setControl.
			__this.Control = control;
		}

		static Delegate? cb_getEndDate;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Reads and writes the Java object's end date as a string, in whatever format the Java
		/// side uses. A null Java string comes back as null.
		/// </summary>
		public virtual unsafe string? EndDate
		{
			[Register ("getEndDate", "()Ljava/lang/String;", "GetGetEndDateHandler")]
			get {
				const string __id = "getEndDate.()Ljava/lang/String;";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and, with
				// TransferLocalRef, deletes the local reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
			[Register ("setEndDate", "(Ljava/lang/String;)V", "GetSetEndDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEndDate.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally block only ever
				// deletes a reference that was actually made. A null value yields a zero handle,
				// and Java receives null.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string right after the call. Without this, repeated
					// sets inside one native frame would pile up local references toward JNI's
					// local reference limit.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java's getEndDate to n_GetEndDate through a cached delegate, in the same way
		/// GetGetControlHandler does for getControl.
		/// </summary>
		static Delegate GetGetEndDateHandler ()
		{
			if (cb_getEndDate is null)
				cb_getEndDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndDate);
			return cb_getEndDate;
		}

		/// <summary>
		/// Java-to-managed path for getEndDate. It reads the virtual EndDate and returns a fresh
		/// Java string whose local reference passes to the JNI caller.
		/// </summary>
		static IntPtr n_GetEndDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.EndDate;
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_setEndDate_Ljava_lang_String_;

		static Delegate GetSetEndDate_Ljava_lang_String_Handler ()
		{
			if (cb_setEndDate_Ljava_lang_String_ is null)
				cb_setEndDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEndDate_Ljava_lang_String_);
			return cb_setEndDate_Ljava_lang_String_;
		}

		static void n_SetEndDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endDate)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument string is owned by the JNI caller, so it is converted without deleting
			// its reference before being passed to the virtual setter.
			string? endDate = JNIEnv.GetString (native_endDate, JniHandleOwnership.DoNotTransfer);
			__this.EndDate = endDate;
		}

		static Delegate? cb_isAllowWeekends;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Read-only on the managed side: only isAllowWeekends is bound here. The flag is changed
		/// through AllowWeekends(bool), which calls a separate Java method.
		/// </summary>
		public virtual unsafe bool IsAllowWeekends
		{
			[Register ("isAllowWeekends", "()Z", "GetIsAllowWeekendsHandler")]
			get {
				const string __id = "isAllowWeekends.()Z";
				try {
				// A JNI boolean comes back as a plain value, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
				}
			}
		}

		static Delegate GetIsAllowWeekendsHandler ()
		{
			if (cb_isAllowWeekends is null)
				cb_isAllowWeekends = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowWeekends);
			return cb_isAllowWeekends;
		}

		/// <summary>
		/// Java-to-managed path for isAllowWeekends. It returns the virtual property's value
		/// directly, with no conversion or reference handling.
		/// </summary>
		static bool n_IsAllowWeekends (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsAllowWeekends;
			return __ret;
		}

		static Delegate? cb_getOutputText;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Overrides PropsBase's OutputText with a getter bound to this class's getOutputText. It
		/// has no setter here, so only the base class's accessors, if any, apply for writing.
		/// </summary>
		public override unsafe string? OutputText
		{
			[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
		}

		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText is null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
			return cb_getOutputText;
		}

		/// <summary>
		/// Java-to-managed path for getOutputText. It returns a new Java string for the virtual
		/// OutputText, or zero when that value is null.
		/// </summary>
		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.OutputText;
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_getRangeEndDate;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Bound to getRangeEndDate and setRangeEndDate, with the same null and reference rules as
		/// EndDate. It is kept apart from EndDate on both the Java and managed sides.
		/// </summary>
		public virtual unsafe string? RangeEndDate
		{
			[Register ("getRangeEndDate", "()Ljava/lang/String;", "GetGetRangeEndDateHandler")]
			get {
				const string __id = "getRangeEndDate.()Ljava/lang/String;";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
			[Register ("setRangeEndDate", "(Ljava/lang/String;)V", "GetSetRangeEndDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRangeEndDate.(Ljava/lang/String;)V";
				// Same create, call and delete sequence as the EndDate setter; the local reference
				// is freed even if the Java call throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetRangeEndDateHandler ()
		{
			if (cb_getRangeEndDate is null)
				cb_getRangeEndDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRangeEndDate);
			return cb_getRangeEndDate;
		}

		static IntPtr n_GetRangeEndDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.RangeEndDate;
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_setRangeEndDate_Ljava_lang_String_;

		static Delegate GetSetRangeEndDate_Ljava_lang_String_Handler ()
		{
			if (cb_setRangeEndDate_Ljava_lang_String_ is null)
				cb_setRangeEndDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRangeEndDate_Ljava_lang_String_);
			return cb_setRangeEndDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setRangeEndDate. It borrows the argument string and forwards it
		/// to the virtual setter.
		/// </summary>
		static void n_SetRangeEndDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeEndDate)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? rangeEndDate = JNIEnv.GetString (native_rangeEndDate, JniHandleOwnership.DoNotTransfer);
			__this.RangeEndDate = rangeEndDate;
		}

		static Delegate? cb_getRangeStartDate;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Bound to getRangeStartDate and setRangeStartDate, with the same string conversion and
		/// null handling as RangeEndDate.
		/// </summary>
		public virtual unsafe string? RangeStartDate
		{
			[Register ("getRangeStartDate", "()Ljava/lang/String;", "GetGetRangeStartDateHandler")]
			get {
				const string __id = "getRangeStartDate.()Ljava/lang/String;";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
			[Register ("setRangeStartDate", "(Ljava/lang/String;)V", "GetSetRangeStartDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRangeStartDate.(Ljava/lang/String;)V";
				// A null value becomes a zero handle, so Java receives null. The finally block
				// then deletes that handle; for zero this is a no-op.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetRangeStartDateHandler ()
		{
			if (cb_getRangeStartDate is null)
				cb_getRangeStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRangeStartDate);
			return cb_getRangeStartDate;
		}

		static IntPtr n_GetRangeStartDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.RangeStartDate;
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_setRangeStartDate_Ljava_lang_String_;

		static Delegate GetSetRangeStartDate_Ljava_lang_String_Handler ()
		{
			if (cb_setRangeStartDate_Ljava_lang_String_ is null)
				cb_setRangeStartDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRangeStartDate_Ljava_lang_String_);
			return cb_setRangeStartDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setRangeStartDate. It converts the borrowed argument and
		/// assigns it through the virtual property so that overrides run.
		/// </summary>
		static void n_SetRangeStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeStartDate)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? rangeStartDate = JNIEnv.GetString (native_rangeStartDate, JniHandleOwnership.DoNotTransfer);
			__this.RangeStartDate = rangeStartDate;
		}

		static Delegate? cb_getSelectedDate;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Bound to getSelectedDate and setSelectedDate. SetDefaultDate is a separate Java method,
		/// and nothing shown here links the two.
		/// </summary>
		public virtual unsafe string? SelectedDate
		{
			[Register ("getSelectedDate", "()Ljava/lang/String;", "GetGetSelectedDateHandler")]
			get {
				const string __id = "getSelectedDate.()Ljava/lang/String;";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
			[Register ("setSelectedDate", "(Ljava/lang/String;)V", "GetSetSelectedDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelectedDate.(Ljava/lang/String;)V";
				// The managed string is copied into a new Java string that exists only for the
				// duration of the call.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetSelectedDateHandler ()
		{
			if (cb_getSelectedDate is null)
				cb_getSelectedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedDate);
			return cb_getSelectedDate;
		}

		static IntPtr n_GetSelectedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.SelectedDate;
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_setSelectedDate_Ljava_lang_String_;

		static Delegate GetSetSelectedDate_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedDate_Ljava_lang_String_ is null)
				cb_setSelectedDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedDate_Ljava_lang_String_);
			return cb_setSelectedDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setSelectedDate, passing the borrowed string on to the virtual
		/// setter.
		/// </summary>
		static void n_SetSelectedDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedDate)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? selectedDate = JNIEnv.GetString (native_selectedDate, JniHandleOwnership.DoNotTransfer);
			__this.SelectedDate = selectedDate;
		}

		static Delegate? cb_getStartDate;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Bound to getStartDate and setStartDate, distinct from RangeStartDate; values pass
		/// through as strings with no parsing on the managed side.
		/// </summary>
		public virtual unsafe string? StartDate
		{
			[Register ("getStartDate", "()Ljava/lang/String;", "GetGetStartDateHandler")]
			get {
				const string __id = "getStartDate.()Ljava/lang/String;";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
			[Register ("setStartDate", "(Ljava/lang/String;)V", "GetSetStartDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStartDate.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetStartDateHandler ()
		{
			if (cb_getStartDate is null)
				cb_getStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartDate);
			return cb_getStartDate;
		}

		static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.StartDate;
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_setStartDate_Ljava_lang_String_;

		static Delegate GetSetStartDate_Ljava_lang_String_Handler ()
		{
			if (cb_setStartDate_Ljava_lang_String_ is null)
				cb_setStartDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStartDate_Ljava_lang_String_);
			return cb_setStartDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setStartDate. It converts the argument with DoNotTransfer
		/// because the caller keeps ownership of the reference.
		/// </summary>
		static void n_SetStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startDate)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? startDate = JNIEnv.GetString (native_startDate, JniHandleOwnership.DoNotTransfer);
			__this.StartDate = startDate;
		}

		static Delegate? cb_allowWeekends_Z;
#pragma warning disable CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CalendarProps']/method[@name='allowWeekends' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("allowWeekends", "(Z)V", "GetAllowWeekends_ZHandler")]
		public virtual unsafe void AllowWeekends (bool allow)
		{
			const string __id = "allowWeekends.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (allow);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetAllowWeekends_ZHandler ()
		{
			if (cb_allowWeekends_Z is null)
				cb_allowWeekends_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_AllowWeekends_Z);
			return cb_allowWeekends_Z;
		}

		/// <summary>
		/// Java-to-managed path for allowWeekends. It forwards the flag to the virtual method, so a
		/// managed override receives it.
		/// </summary>
		static void n_AllowWeekends_Z (IntPtr jnienv, IntPtr native__this, bool allow)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AllowWeekends (allow);
		}

		static Delegate? cb_executeValidation;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Overrides PropsBase's ExecuteValidation to call this class's executeValidation. The
		/// ValidationResult wrapper takes ownership of the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation is null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
			return cb_executeValidation;
		}

		/// <summary>
		/// Java-to-managed path for executeValidation. It returns a new local reference to the
		/// result, or zero when the override returns null.
		/// </summary>
		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult __ret = __this.ExecuteValidation ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_rangeSelect;
#pragma warning disable CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CalendarProps']/method[@name='rangeSelect' and count(parameter)=0]"
		[Register ("rangeSelect", "()Z", "GetRangeSelectHandler")]
		public virtual unsafe bool RangeSelect ()
		{
			const string __id = "rangeSelect.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetRangeSelectHandler ()
		{
			if (cb_rangeSelect is null)
				cb_rangeSelect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RangeSelect);
			return cb_rangeSelect;
		}

		/// <summary>
		/// Java-to-managed path for rangeSelect. It returns the value of the virtual RangeSelect
		/// call unchanged.
		/// </summary>
		static bool n_RangeSelect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.RangeSelect ();
			return __ret;
		}

		static Delegate? cb_reset;
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Overrides PropsBase's Reset with a call to this class's Java reset. Which values that
		/// clears is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetResetHandler ()
		{
			if (cb_reset is null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-to-managed path for reset. It calls the virtual Reset, so a managed override
		/// replaces the Java call unless it invokes the base.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}

		static Delegate? cb_setDefaultDate_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CalendarProps']/method[@name='setDefaultDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDefaultDate", "(Ljava/lang/String;)V", "GetSetDefaultDate_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDefaultDate (string? selectedDate)
		{
			const string __id = "setDefaultDate.(Ljava/lang/String;)V";
			var native_selectedDate = JNIEnv.NewString (selectedDate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selectedDate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_selectedDate);
			}
		}

		static Delegate GetSetDefaultDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDefaultDate_Ljava_lang_String_ is null)
				cb_setDefaultDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDefaultDate_Ljava_lang_String_);
			return cb_setDefaultDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setDefaultDate. It converts the borrowed argument and calls the
		/// virtual SetDefaultDate.
		/// </summary>
		static void n_SetDefaultDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedDate)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? selectedDate = JNIEnv.GetString (native_selectedDate, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultDate (selectedDate);
		}

		static Delegate? cb_shouldRangeSelect_Z;
#pragma warning disable CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CalendarProps']/method[@name='shouldRangeSelect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("shouldRangeSelect", "(Z)V", "GetShouldRangeSelect_ZHandler")]
		public virtual unsafe void ShouldRangeSelect (bool nextBoolean)
		{
			const string __id = "shouldRangeSelect.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (nextBoolean);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetShouldRangeSelect_ZHandler ()
		{
			if (cb_shouldRangeSelect_Z is null)
				cb_shouldRangeSelect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ShouldRangeSelect_Z);
			return cb_shouldRangeSelect_Z;
		}

		/// <summary>
		/// Java-to-managed path for shouldRangeSelect. It forwards the flag to the virtual method
		/// so that a managed override receives it.
		/// </summary>
		static void n_ShouldRangeSelect_Z (IntPtr jnienv, IntPtr native__this, bool nextBoolean)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CalendarProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShouldRangeSelect (nextBoolean);
		}

	}
}
