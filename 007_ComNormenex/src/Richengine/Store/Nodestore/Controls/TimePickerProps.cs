/*
 * Wraps a Java object of the registered TimePickerProps class so managed code can read and write
 * its time, range, step, format and selection values and call its validation and reset methods
 * through JNI. Each managed member calls the Java method of the same name by a "name.signature"
 * key looked up through the shared static _members table. For each Java method there is also a
 * lazily cached static delegate, a handler factory named in the member's Register attribute, and
 * an n_* callback; the callback finds the managed object for the incoming JNI handle and forwards
 * to the managed member. String values cross the boundary as JNI local references that are created
 * and released around each call, while int values are passed directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/TimePickerProps", DoNotGenerateAcw=true)]
	public class TimePickerProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {

		/// <summary>
		/// Hides the base type's class_ref with the JNI class handle held by this type's own member
		/// table, so lookups through this type resolve against the TimePickerProps Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table instead of the base type's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's JNI class to the Android runtime as the class to compare a call's
		/// target against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; both come from the same _members table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected TimePickerProps (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
							{
		}

		/// <summary>
		/// One table per type, keyed by the JNI class name and the managed type, that caches method
		/// lookups; every invoke and instance creation below goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/TimePickerProps", typeof (TimePickerProps));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/constructor[@name='TimePickerProps' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TimePickerProps () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the no-argument "()V" constructor, passing the runtime
			// type rather than a fixed type so a derived managed type is created for its own
			// class.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs; TransferLocalRef makes this
			// wrapper take over the local reference that StartCreateInstance returned.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that is now attached to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


/// <summary>
/// Holds the delegate for the getAlignment callback once it has been created; null until the
/// handler factory is first called.
/// </summary>
static Delegate cb_getAlignment;
#pragma warning disable 0169
/// <summary>
/// Named in the Register attribute on the Alignment getter, so the runtime can obtain the callback
/// for getAlignment.
/// </summary>
static Delegate GetGetAlignmentHandler ()
{
	// Only the first call builds the delegate; later calls return the cached one.
	if (cb_getAlignment == null)
		cb_getAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlignment);
	return cb_getAlignment;
}

/// <summary>
/// Callback for getAlignment: resolves the managed object for native__this without taking ownership
/// of that reference, then reads the managed Alignment property, so an override in a derived type
/// is the one that answers.
/// </summary>
static IntPtr n_GetAlignment (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	// Converts the managed string into a new JNI string reference that is handed back to Java as
	// the result.
	return JNIEnv.NewString (__this.Alignment);
}
#pragma warning restore 0169

static Delegate cb_setAlignment_Ljava_lang_String_;
#pragma warning disable 0169
static Delegate GetSetAlignment_Ljava_lang_String_Handler ()
{
	if (cb_setAlignment_Ljava_lang_String_ == null)
		cb_setAlignment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlignment_Ljava_lang_String_);
	return cb_setAlignment_Ljava_lang_String_;
}

/// <summary>
/// Callback for setAlignment: the incoming string reference is still owned by the caller, so it is
/// read with DoNotTransfer and not released here.
/// </summary>
static void n_SetAlignment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alignment)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	string? alignment = JNIEnv.GetString (native_alignment, JniHandleOwnership.DoNotTransfer);
	__this.Alignment = alignment!;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='Alignment' or @name='getAlignment' or @name='setAlignment') and count(parameter)=0]"
		public virtual unsafe string Alignment {
			[Register ("getAlignment", "()Ljava/lang/String;", "GetGetAlignmentHandler")]
			get {
				// The key pairs the Java method name with its JNI signature; both parts must match
				// the Java declaration or the lookup fails.
				const string __id = "getAlignment.()Ljava/lang/String;";
				
				// Dispatches virtually on the Java side, so an override in a Java subclass is the
				// one that runs; the result is a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release that local reference after copying out
				// the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setAlignment", "(Ljava/lang/String;)V", "GetSetAlignment_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAlignment.(Ljava/lang/String;)V";
				// The managed string is copied into a new JNI local reference that lives only for
				// this call.
				IntPtr native_value = JNIEnv.NewString (value);
				// The finally block releases the local reference even when the Java call throws,
				// so repeated sets do not pile up references.
				try {
					// A one-slot argument array on the stack; the pointer is valid only inside
					// this block, so it does not outlive the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

static Delegate cb_getEndHour;
#pragma warning disable 0169
static Delegate GetGetEndHourHandler ()
{
	if (cb_getEndHour == null)
		cb_getEndHour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEndHour);
	return cb_getEndHour;
}

/// <summary>
/// Callback for getEndHour; int values need no reference handling, so the managed value is returned
/// as is.
/// </summary>
static int n_GetEndHour (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return __this.EndHour;
}
#pragma warning restore 0169

static Delegate cb_setEndHour_I;
#pragma warning disable 0169
static Delegate GetSetEndHour_IHandler ()
{
	if (cb_setEndHour_I == null)
		cb_setEndHour_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetEndHour_I);
	return cb_setEndHour_I;
}

/// <summary>
/// Callback for setEndHour; the Java int arrives by value and is assigned straight to the managed
/// property.
/// </summary>
static void n_SetEndHour_I (IntPtr jnienv, IntPtr native__this, int endHour)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	__this.EndHour = endHour;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='EndHour' or @name='getEndHour' or @name='setEndHour') and count(parameter)=0]"
		public virtual unsafe int EndHour {
			[Register ("getEndHour", "()I", "GetGetEndHourHandler")]
			get {
				const string __id = "getEndHour.()I";
				
				// InvokeVirtualInt32Method returns the Java int directly, with no reference to
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setEndHour", "(I)V", "GetSetEndHour_IHandler")]
			set {
				const string __id = "setEndHour.(I)V";
				// Ints are passed by value in the argument slot, so there is nothing to free
				// afterward, unlike the string setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

static Delegate cb_getEndMinute;
#pragma warning disable 0169
static Delegate GetGetEndMinuteHandler ()
{
	if (cb_getEndMinute == null)
		cb_getEndMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEndMinute);
	return cb_getEndMinute;
}

/// <summary>
/// Same int callback shape as EndHour, reading EndMinute from the resolved managed object.
/// </summary>
static int n_GetEndMinute (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return __this.EndMinute;
}
#pragma warning restore 0169

static Delegate cb_setEndMinute_I;
#pragma warning disable 0169
static Delegate GetSetEndMinute_IHandler ()
{
	if (cb_setEndMinute_I == null)
		cb_setEndMinute_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetEndMinute_I);
	return cb_setEndMinute_I;
}

/// <summary>
/// Forwards a Java setEndMinute call to the managed EndMinute setter.
/// </summary>
static void n_SetEndMinute_I (IntPtr jnienv, IntPtr native__this, int endMinute)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	__this.EndMinute = endMinute;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='EndMinute' or @name='getEndMinute' or @name='setEndMinute') and count(parameter)=0]"
		public virtual unsafe int EndMinute {
			[Register ("getEndMinute", "()I", "GetGetEndMinuteHandler")]
			get {
				// Signature "()I": no parameters, returns a Java int.
				const string __id = "getEndMinute.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setEndMinute", "(I)V", "GetSetEndMinute_IHandler")]
			set {
				// Signature "(I)V": one int parameter, no return value.
				const string __id = "setEndMinute.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

static Delegate cb_getFormat;
#pragma warning disable 0169
static Delegate GetGetFormatHandler ()
{
	if (cb_getFormat == null)
		cb_getFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormat);
	return cb_getFormat;
}

/// <summary>
/// Callback for getFormat: resolves the managed object and returns a new JNI string built from the
/// managed Format.
/// </summary>
static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return JNIEnv.NewString (__this.Format);
}
#pragma warning restore 0169

static Delegate cb_setFormat_Ljava_lang_String_;
#pragma warning disable 0169
static Delegate GetSetFormat_Ljava_lang_String_Handler ()
{
	if (cb_setFormat_Ljava_lang_String_ == null)
		cb_setFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormat_Ljava_lang_String_);
	return cb_setFormat_Ljava_lang_String_;
}

/// <summary>
/// Callback for setFormat: reads the caller-owned string without releasing it and assigns it to
/// Format.
/// </summary>
static void n_SetFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	string? format = JNIEnv.GetString (native_format, JniHandleOwnership.DoNotTransfer);
	__this.Format = format!;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='Format' or @name='getFormat' or @name='setFormat') and count(parameter)=0]"
		public virtual unsafe string Format {
			[Register ("getFormat", "()Ljava/lang/String;", "GetGetFormatHandler")]
			get {
				const string __id = "getFormat.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is released by GetString once the text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setFormat", "(Ljava/lang/String;)V", "GetSetFormat_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormat.(Ljava/lang/String;)V";
				// Same create, call and release sequence as the Alignment setter; the local
				// reference is freed in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

static Delegate cb_getOutputText;
#pragma warning disable 0169
static Delegate GetGetOutputTextHandler ()
{
	if (cb_getOutputText == null)
		cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
	return cb_getOutputText;
}

/// <summary>
/// Callback for getOutputText; there is no matching set callback because OutputText only exposes a
/// getter.
/// </summary>
static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return JNIEnv.NewString (__this.OutputText);
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='OutputText' or @name='getOutputText') and count(parameter)=0]"
		public override unsafe string OutputText {
			// OutputText overrides the base property and binds only getOutputText, so it is
			// read-only from managed code.
			[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

static Delegate cb_getSelectedIndex;
#pragma warning disable 0169
static Delegate GetGetSelectedIndexHandler ()
{
	if (cb_getSelectedIndex == null)
		cb_getSelectedIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedIndex);
	return cb_getSelectedIndex;
}

/// <summary>
/// Callback for getSelectedIndex, returning the managed SelectedIndex as a plain int.
/// </summary>
static int n_GetSelectedIndex (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return __this.SelectedIndex;
}
#pragma warning restore 0169

static Delegate cb_setSelectedIndex_I;
#pragma warning disable 0169
static Delegate GetSetSelectedIndex_IHandler ()
{
	if (cb_setSelectedIndex_I == null)
		cb_setSelectedIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedIndex_I);
	return cb_setSelectedIndex_I;
}

/// <summary>
/// Callback for setSelectedIndex, assigning the Java int to the managed property.
/// </summary>
static void n_SetSelectedIndex_I (IntPtr jnienv, IntPtr native__this, int selectedIndex)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	__this.SelectedIndex = selectedIndex;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='SelectedIndex' or @name='getSelectedIndex' or @name='setSelectedIndex') and count(parameter)=0]"
		public virtual unsafe int SelectedIndex {
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler")]
			get {
				const string __id = "getSelectedIndex.()I";
				
				// The index is stored and read on the Java object; no range check is made on this
				// side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSelectedIndex", "(I)V", "GetSetSelectedIndex_IHandler")]
			set {
				const string __id = "setSelectedIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the new index straight to setSelectedIndex; any checking is left to the
				// Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

static Delegate cb_getSelectedTime;
#pragma warning disable 0169
static Delegate GetGetSelectedTimeHandler ()
{
	if (cb_getSelectedTime == null)
		cb_getSelectedTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedTime);
	return cb_getSelectedTime;
}

/// <summary>
/// Callback for getSelectedTime, returning a new JNI string made from the managed SelectedTime.
/// </summary>
static IntPtr n_GetSelectedTime (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return JNIEnv.NewString (__this.SelectedTime);
}
#pragma warning restore 0169

static Delegate cb_setSelectedTime_Ljava_lang_String_;
#pragma warning disable 0169
static Delegate GetSetSelectedTime_Ljava_lang_String_Handler ()
{
	if (cb_setSelectedTime_Ljava_lang_String_ == null)
		cb_setSelectedTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedTime_Ljava_lang_String_);
	return cb_setSelectedTime_Ljava_lang_String_;
}

/// <summary>
/// Callback for setSelectedTime; the text is passed through unchanged and is not parsed against
/// Format here.
/// </summary>
static void n_SetSelectedTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedTime)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	string? selectedTime = JNIEnv.GetString (native_selectedTime, JniHandleOwnership.DoNotTransfer);
	__this.SelectedTime = selectedTime!;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='SelectedTime' or @name='getSelectedTime' or @name='setSelectedTime') and count(parameter)=0]"
		public virtual unsafe string SelectedTime {
			[Register ("getSelectedTime", "()Ljava/lang/String;", "GetGetSelectedTimeHandler")]
			get {
				const string __id = "getSelectedTime.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setSelectedTime", "(Ljava/lang/String;)V", "GetSetSelectedTime_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelectedTime.(Ljava/lang/String;)V";
				// The time text becomes a local reference that the finally block releases after
				// setSelectedTime returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

static Delegate cb_getSnapShot;
#pragma warning disable 0169
static Delegate GetGetSnapShotHandler ()
{
	if (cb_getSnapShot == null)
		cb_getSnapShot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnapShot);
	return cb_getSnapShot;
}

/// <summary>
/// Callback for getSnapShot; like OutputText, only a getter is bound.
/// </summary>
static IntPtr n_GetSnapShot (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return JNIEnv.NewString (__this.SnapShot);
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='SnapShot' or @name='getSnapShot') and count(parameter)=0]"
		public virtual unsafe string SnapShot {
			// SnapShot is declared virtual rather than override, and has no setter, so managed
			// code can only read it.
			[Register ("getSnapShot", "()Ljava/lang/String;", "GetGetSnapShotHandler")]
			get {
				const string __id = "getSnapShot.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

static Delegate cb_getStartHour;
#pragma warning disable 0169
static Delegate GetGetStartHourHandler ()
{
	if (cb_getStartHour == null)
		cb_getStartHour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStartHour);
	return cb_getStartHour;
}

/// <summary>
/// Callback for getStartHour, returning the managed StartHour.
/// </summary>
static int n_GetStartHour (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return __this.StartHour;
}
#pragma warning restore 0169

static Delegate cb_setStartHour_I;
#pragma warning disable 0169
static Delegate GetSetStartHour_IHandler ()
{
	if (cb_setStartHour_I == null)
		cb_setStartHour_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStartHour_I);
	return cb_setStartHour_I;
}

/// <summary>
/// Callback for setStartHour; no check against EndHour is made on this side.
/// </summary>
static void n_SetStartHour_I (IntPtr jnienv, IntPtr native__this, int startHour)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	__this.StartHour = startHour;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='StartHour' or @name='getStartHour' or @name='setStartHour') and count(parameter)=0]"
		public virtual unsafe int StartHour {
			[Register ("getStartHour", "()I", "GetGetStartHourHandler")]
			get {
				const string __id = "getStartHour.()I";
				
				// Reads the start hour from the Java object on every access; nothing is cached in
				// the wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setStartHour", "(I)V", "GetSetStartHour_IHandler")]
			set {
				const string __id = "setStartHour.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

static Delegate cb_getStartMinute;
#pragma warning disable 0169
static Delegate GetGetStartMinuteHandler ()
{
	if (cb_getStartMinute == null)
		cb_getStartMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStartMinute);
	return cb_getStartMinute;
}

/// <summary>
/// Callback for getStartMinute, returning the managed StartMinute.
/// </summary>
static int n_GetStartMinute (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return __this.StartMinute;
}
#pragma warning restore 0169

static Delegate cb_setStartMinute_I;
#pragma warning disable 0169
static Delegate GetSetStartMinute_IHandler ()
{
	if (cb_setStartMinute_I == null)
		cb_setStartMinute_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStartMinute_I);
	return cb_setStartMinute_I;
}

/// <summary>
/// Callback for setStartMinute, assigning the Java int to the managed property.
/// </summary>
static void n_SetStartMinute_I (IntPtr jnienv, IntPtr native__this, int startMinute)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	__this.StartMinute = startMinute;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='StartMinute' or @name='getStartMinute' or @name='setStartMinute') and count(parameter)=0]"
		public virtual unsafe int StartMinute {
			[Register ("getStartMinute", "()I", "GetGetStartMinuteHandler")]
			get {
				const string __id = "getStartMinute.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setStartMinute", "(I)V", "GetSetStartMinute_IHandler")]
			set {
				// The start minute is sent as is; range and ordering against the end time are not
				// enforced here.
				const string __id = "setStartMinute.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

static Delegate cb_getStep;
#pragma warning disable 0169
static Delegate GetGetStepHandler ()
{
	if (cb_getStep == null)
		cb_getStep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStep);
	return cb_getStep;
}

/// <summary>
/// Callback for getStep, returning the managed Step.
/// </summary>
static int n_GetStep (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	return __this.Step;
}
#pragma warning restore 0169

static Delegate cb_setStep_I;
#pragma warning disable 0169
static Delegate GetSetStep_IHandler ()
{
	if (cb_setStep_I == null)
		cb_setStep_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStep_I);
	return cb_setStep_I;
}

/// <summary>
/// Callback for setStep; zero or negative values are passed through unchanged.
/// </summary>
static void n_SetStep_I (IntPtr jnienv, IntPtr native__this, int step)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	__this.Step = step;
}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/property[(@name='Step' or @name='getStep' or @name='setStep') and count(parameter)=0]"
		public virtual unsafe int Step {
			[Register ("getStep", "()I", "GetGetStepHandler")]
			get {
				const string __id = "getStep.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setStep", "(I)V", "GetSetStep_IHandler")]
			set {
				// Sends the new step value to setStep without validation.
				const string __id = "setStep.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

static Delegate cb_executeValidation;
#pragma warning disable 0169
static Delegate GetExecuteValidationHandler ()
{
	if (cb_executeValidation == null)
		cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
	return cb_executeValidation;
}

/// <summary>
/// Callback for executeValidation: runs the managed ExecuteValidation and converts the returned
/// wrapper into a new local JNI handle for Java.
/// </summary>
static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	// ToLocalJniHandle gives Java its own local reference to the result object, separate from the
	// reference the managed wrapper keeps.
	return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/method[@name='executeValidation' and count(parameter)=0]"
		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
		{
			// The signature names the ValidationResult Java class as the return type, so the key
			// must change if that class moves package.
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java object as a ValidationResult, taking over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

static Delegate cb_reset;
#pragma warning disable 0169
static Delegate GetResetHandler ()
{
	if (cb_reset == null)
		cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
	return cb_reset;
}

/// <summary>
/// Callback for reset: forwards to the managed Reset so an override in a derived type runs.
/// </summary>
static void n_Reset (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.TimePickerProps> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
	__this.Reset ();
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='TimePickerProps']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			
			// Passes null arguments because reset takes no parameters and returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
