/*
 * Binds the Java class SliderProps, a PropsBase subclass, so .NET code can read and change a
 * slider's integer minimum, maximum and step, its selected tick and its tick list. It can also
 * call the slider's validation, reset and value-visibility methods. Every member forwards over JNI
 * through one static _members table, converting strings, lists and objects to and from JNI
 * references and freeing temporary local references. Each member also has a lazily cached delegate
 * and a static n_ callback, named in its Register attribute, through which Java can invoke managed
 * overrides. A nested SliderContext binds SliderProps$Context, a BaseContext subclass carrying
 * four string constants.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/SliderProps", DoNotGenerateAcw=true)]
	public class SliderProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {


		/// <summary>
		/// Raw class handle for internal code, read from _members just as ThresholdClass is.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table in place of PropsBase's, so lookups made through the base
		/// object resolve against SliderProps.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together identify SliderProps to the runtime's dispatch
		/// checks. A managed subclass inherits them unchanged unless it overrides them.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation path for a Java SliderProps reaching .NET; it passes the reference and
		/// ownership mode up to PropsBase unchanged.
		/// </summary>
		protected SliderProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A separate table from PropsBase's, so method IDs for getMaxValue and the others are
		/// looked up on SliderProps, the class that declares them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/SliderProps", typeof (SliderProps));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/constructor[@name='SliderProps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SliderProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a peer handle already exists after the base ran, so only one Java
			// object backs this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The first step allocates a Java object for the runtime type, which may be a
				// managed subclass's registered class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set between the two steps because FinishCreateInstance calls the
				// Java constructor on this object's reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java call a managed override of the MaxValue getter; it
		/// is filled on first request.
		/// </summary>
		static Delegate cb_getMaxValue;
#pragma warning disable 0169
		static Delegate GetGetMaxValueHandler ()
		{
			if (cb_getMaxValue == null)
				cb_getMaxValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxValue);
			return cb_getMaxValue;
		}

		/// <summary>
		/// Java-side entry for getMaxValue. It maps the Java reference to its managed peer and
		/// returns the virtual property, so a subclass value wins.
		/// </summary>
		static int n_GetMaxValue (IntPtr jnienv, IntPtr native__this)
		{
			// The Java reference is borrowed for this call only, hence DoNotTransfer. GetObject
			// yields the registered managed peer for that reference.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxValue;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxValue_I;
#pragma warning disable 0169
		static Delegate GetSetMaxValue_IHandler ()
		{
			if (cb_setMaxValue_I == null)
				cb_setMaxValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxValue_I);
			return cb_setMaxValue_I;
		}

		/// <summary>
		/// Java-side entry for setMaxValue. The int arrives as is and goes to the virtual setter,
		/// with no check against MinValue or Step here.
		/// </summary>
		static void n_SetMaxValue_I (IntPtr jnienv, IntPtr native__this, int maxValue)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxValue = maxValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='getMaxValue' and count(parameter)=0]"
		[Register ("getMaxValue", "()I", "GetGetMaxValueHandler")]
		public virtual unsafe int MaxValue {
			get {
				const string __id = "getMaxValue.()I";
		
				try {
					// Virtual int call on this class's getMaxValue. When this object's type is a
					// subclass, the call is made non-virtually, so a base access from an override
					// does not recurse.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// The setter has its own Register entry because Java exposes setMaxValue as a distinct
			// method, with signature (I)V and a separate handler.
			[Register ("setMaxValue", "(I)V", "GetSetMaxValue_IHandler")]
			set {
				const string __id = "setMaxValue.(I)V";
				// The single int argument is wrapped in a stack-allocated JniArgumentValue, so the
				// write costs no heap allocation.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// MinValue repeats MaxValue's shape: a cached handler, n_ callbacks for both directions,
		/// and a property pair registered as getMinValue and setMinValue.
		/// </summary>
		static Delegate cb_getMinValue;
#pragma warning disable 0169
		static Delegate GetGetMinValueHandler ()
		{
			if (cb_getMinValue == null)
				cb_getMinValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinValue);
			return cb_getMinValue;
		}

		static int n_GetMinValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinValue;
		}
#pragma warning restore 0169

		static Delegate cb_setMinValue_I;
#pragma warning disable 0169
		static Delegate GetSetMinValue_IHandler ()
		{
			if (cb_setMinValue_I == null)
				cb_setMinValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinValue_I);
			return cb_setMinValue_I;
		}

		static void n_SetMinValue_I (IntPtr jnienv, IntPtr native__this, int minValue)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinValue = minValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='getMinValue' and count(parameter)=0]"
		[Register ("getMinValue", "()I", "GetGetMinValueHandler")]
		public virtual unsafe int MinValue {
			get {
				const string __id = "getMinValue.()I";
		
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// No ordering with MaxValue is enforced on this side; any int is sent to Java's
			// setMinValue.
			[Register ("setMinValue", "(I)V", "GetSetMinValue_IHandler")]
			set {
				const string __id = "setMinValue.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOutputText;
#pragma warning disable 0169
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputText);
			return cb_getOutputText;
		}

		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed override and turns the .NET string into a new Java string local
			// reference, which is returned to the Java caller.
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='getOutputText' and count(parameter)=0]"
		[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
		public override unsafe string? OutputText {
			// Overrides PropsBase's OutputText and is read-only here. Java's getOutputText
			// produces the text, and no setter or setter handler is bound in this class.
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
		
				try {
					// The Java string comes back as a local ref. TransferLocalRef makes GetString
					// release it after copying into a .NET string, and a null Java string gives
					// null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSelectedTick;
#pragma warning disable 0169
		static Delegate GetGetSelectedTickHandler ()
		{
			if (cb_getSelectedTick == null)
				cb_getSelectedTick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedTick);
			return cb_getSelectedTick;
		}

		/// <summary>
		/// Java-side entry for getSelectedTick; a null managed value becomes a null Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetSelectedTick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SelectedTick);
		}
#pragma warning restore 0169

		static Delegate cb_setSelectedTick_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSelectedTick_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedTick_Ljava_lang_String_ == null)
				cb_setSelectedTick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedTick_Ljava_lang_String_);
			return cb_setSelectedTick_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setSelectedTick. It converts the Java string argument to .NET and
		/// passes it to the virtual setter.
		/// </summary>
		static void n_SetSelectedTick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedTick)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because the argument ref belongs to the caller's JNI frame; a null
			// Java string becomes null here.
			string? selectedTick = JNIEnv.GetString (native_selectedTick, JniHandleOwnership.DoNotTransfer);
			__this.SelectedTick = selectedTick;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='getSelectedTick' and count(parameter)=0]"
		[Register ("getSelectedTick", "()Ljava/lang/String;", "GetGetSelectedTickHandler")]
		public virtual unsafe string? SelectedTick {
			get {
				const string __id = "getSelectedTick.()Ljava/lang/String;";
		
				try {
					// Same string conversion as OutputText: the returned local ref is freed once
					// it has been copied.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Registered apart from the getter because Java's setSelectedTick takes a String, with
			// signature (Ljava/lang/String;)V.
			[Register ("setSelectedTick", "(Ljava/lang/String;)V", "GetSetSelectedTick_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelectedTick.(Ljava/lang/String;)V";
				// Creates a Java string local ref for the argument. It must outlive the call and
				// be freed afterwards, which the finally block does.
				IntPtr native_value = JNIEnv.NewString (value);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so the temporary string reference is
					// freed on failure too.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getStep;
#pragma warning disable 0169
		static Delegate GetGetStepHandler ()
		{
			if (cb_getStep == null)
				cb_getStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStep);
			return cb_getStep;
		}

		static int n_GetStep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Step;
		}
#pragma warning restore 0169

		static Delegate cb_setStep_I;
#pragma warning disable 0169
		static Delegate GetSetStep_IHandler ()
		{
			if (cb_setStep_I == null)
				cb_setStep_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStep_I);
			return cb_setStep_I;
		}

		/// <summary>
		/// Java-side entry for setStep. Like the other int setters it forwards the value without
		/// checks, so zero or negative steps reach the managed setter unchanged.
		/// </summary>
		static void n_SetStep_I (IntPtr jnienv, IntPtr native__this, int step)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Step = step;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='getStep' and count(parameter)=0]"
		[Register ("getStep", "()I", "GetGetStepHandler")]
		public virtual unsafe int Step {
			get {
				const string __id = "getStep.()I";
		
				try {
					// Step is fetched from Java on every read; no managed copy is kept.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setStep", "(I)V", "GetSetStep_IHandler")]
			set {
				const string __id = "setStep.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTickValues;
#pragma warning disable 0169
		static Delegate GetGetTickValuesHandler ()
		{
			if (cb_getTickValues == null)
				cb_getTickValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTickValues);
			return cb_getTickValues;
		}

		/// <summary>
		/// Java-side entry for getTickValues. It reads the managed list, possibly from an override,
		/// and ToLocalJniHandle converts it into a local Java list reference for the caller.
		/// </summary>
		static IntPtr n_GetTickValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.TickValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='getTickValues' and count(parameter)=0]"
		[Register ("getTickValues", "()Ljava/util/ArrayList;", "GetGetTickValuesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object>? TickValues {
			// Exposes the Java ArrayList as an IList of Java objects. No setter is bound, and in
			// this class SetTickValues, which takes a JsonReader, is the only bound writer.
			get {
				const string __id = "getTickValues.()Ljava/util/ArrayList;";
		
				try {
					// FromJniHandle wraps the returned ArrayList reference and takes over the
					// local ref; a null Java list gives null, matching the nullable type.
					return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_executeValidation;
#pragma warning disable 0169
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteValidation);
			return cb_executeValidation;
		}

		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed ValidationResult back to Java as a local reference to its Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='executeValidation' and count(parameter)=0]"
		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
		{
			// Overrides PropsBase's ExecuteValidation; the result is built entirely by Java's
			// executeValidation.
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
		
			try {
				// GetObject wraps the returned reference as a ValidationResult peer and takes over
				// the local ref. The ! asserts that Java does not return null.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-side entry for reset, so a managed override of Reset runs when Java calls reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
		
			try {
				// Overrides PropsBase's Reset by running Java's reset on this object. Any state it
				// changes lives in Java, and later property reads ask Java again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate Java uses to call a managed override of SetSliderValueVisibility.
		/// </summary>
		static Delegate cb_setSliderValueVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetSliderValueVisibility_ZHandler ()
		{
			if (cb_setSliderValueVisibility_Z == null)
				cb_setSliderValueVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSliderValueVisibility_Z);
			return cb_setSliderValueVisibility_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a .NET bool and goes to the virtual SetSliderValueVisibility.
		/// </summary>
		static void n_SetSliderValueVisibility_Z (IntPtr jnienv, IntPtr native__this, bool showSliderValue)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSliderValueVisibility (showSliderValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='setSliderValueVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSliderValueVisibility", "(Z)V", "GetSetSliderValueVisibility_ZHandler")]
		public virtual unsafe void SetSliderValueVisibility (bool showSliderValue)
		{
			const string __id = "setSliderValueVisibility.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			// The bool is packed as the single JNI argument of signature (Z)V.
			__args [0] = new JniArgumentValue (showSliderValue);
			try {
				// ShouldShowSliderValue is the bound query for the Java side's answer after this
				// call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTickValues_Landroid_util_JsonReader_;
#pragma warning disable 0169
		static Delegate GetSetTickValues_Landroid_util_JsonReader_Handler ()
		{
			if (cb_setTickValues_Landroid_util_JsonReader_ == null)
				cb_setTickValues_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTickValues_Landroid_util_JsonReader_);
			return cb_setTickValues_Landroid_util_JsonReader_;
		}

		/// <summary>
		/// Java-side entry for setTickValues. It wraps the JsonReader argument as a managed peer
		/// without taking ownership, then calls the virtual method.
		/// </summary>
		static void n_SetTickValues_Landroid_util_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero reference gives a null reader, which the nullable parameter allows.
			global::Android.Util.JsonReader? reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			__this.SetTickValues (reader);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='setTickValues' and count(parameter)=1 and parameter[1][@type='android.util.JsonReader']]"
		[Register ("setTickValues", "(Landroid/util/JsonReader;)V", "GetSetTickValues_Landroid_util_JsonReader_Handler")]
		public virtual unsafe void SetTickValues (global::Android.Util.JsonReader? reader)
		{
			// The argument buffer is set up inside try, so KeepAlive in finally still runs if the
			// Java call throws.
			const string __id = "setTickValues.(Landroid/util/JsonReader;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null reader is sent to Java as a null reference; it is not rejected here.
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps reader reachable until the Java call has returned, so the GC cannot
				// collect its peer and release the handle while Java is still reading from it.
				global::System.GC.KeepAlive (reader);
			}
		}

		static Delegate cb_shouldShowSliderValue;
#pragma warning disable 0169
		static Delegate GetShouldShowSliderValueHandler ()
		{
			if (cb_shouldShowSliderValue == null)
				cb_shouldShowSliderValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowSliderValue);
			return cb_shouldShowSliderValue;
		}

		/// <summary>
		/// Java-side entry for shouldShowSliderValue, returning the managed answer, which may come
		/// from an override.
		/// </summary>
		static bool n_ShouldShowSliderValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.SliderProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldShowSliderValue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps']/method[@name='shouldShowSliderValue' and count(parameter)=0]"
		[Register ("shouldShowSliderValue", "()Z", "GetShouldShowSliderValueHandler")]
		public virtual unsafe bool ShouldShowSliderValue ()
		{
			const string __id = "shouldShowSliderValue.()Z";
		
			try {
				// Asks Java each time; the managed side keeps no cached flag.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps.Context']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/SliderProps$Context", DoNotGenerateAcw=true)]
		public class SliderContext : global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps.Context']/field[@name='BACKGROUND_COLOR']"
			[Register ("BACKGROUND_COLOR")]
			public const string BackgroundColor = (string) "backgroundColor";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps.Context']/field[@name='BACKGROUND_COLOR_FROM']"
			[Register ("BACKGROUND_COLOR_FROM")]
			public const string BackgroundColorFrom = (string) "backgroundColorFrom";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps.Context']/field[@name='BACKGROUND_COLOR_TO']"
			[Register ("BACKGROUND_COLOR_TO")]
			public const string BackgroundColorTo = (string) "backgroundColorTo";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps.Context']/field[@name='PROGRESS_COLOR']"
			[Register ("PROGRESS_COLOR")]
			public const string ProgressColor = (string) "progressColor";


			/// <summary>
			/// Class handle for SliderProps$Context, separate from the outer class's handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports the nested class's managed type, not SliderProps, so dispatch checks
				// treat SliderContext on its own.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation path for an existing Java SliderProps$Context, passed up to BaseContext.
			/// </summary>
			protected SliderContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Own table for the nested Java class SliderProps$Context, where $ is the JVM's
			/// nested-class separator. The four string constants above are compile-time values, so
			/// callers embed them and never query Java for them.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/SliderProps$Context", typeof (SliderProps.SliderContext));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='SliderProps.Context']/constructor[@name='SliderProps.Context' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SliderContext () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in SliderProps: creation is skipped if a peer handle already
				// exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Adopts the new object's local ref before FinishCreateInstance calls the Java
					// constructor on it.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}
	}
}
