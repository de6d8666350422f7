/*
 * Exposes a Java radio-button property object to managed code and lets Java reach managed
 * overrides of its members. Each managed property and method forwards to the matching Java method
 * through the shared _members table. Along the way it converts strings, string lists and
 * ValidationResult between JNI references and managed objects. Returned local references go to
 * converters that take ownership, and the ones created for arguments are deleted afterwards. In
 * the other direction, each static n_ method is an entry point Java calls: it looks up the managed
 * object for the Java reference and runs the virtual member, so a managed subclass override runs.
 * The Get...Handler methods named in the Register attributes build and cache those entry points; a
 * nested Context wrapper and string constants are registered under Java field names.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {

	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/RadioButtonProps", DoNotGenerateAcw=true)]
	public partial class RadioButtonProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {

		/// <summary>
		/// Handle of the Java class this type wraps, read from _members; it is the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-type member table, so instance calls made through this object resolve
		/// methods against this Java class rather than the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object runtime which Java class and
		/// managed type this wrapper stands for; both come from _members, so they always agree with
		/// each other.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Deprecated in Xamarin.Android.  Not deprecated in Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Deprecated in Xamarin.Android.  Not deprecated in Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or only borrows it.
		/// </summary>
		protected RadioButtonProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object with the no-argument constructor "()V" and binds this wrapper
		/// to it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RadioButtonProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime or a subclass constructor has bound
			// this wrapper, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Passes the runtime type of this instead of RadioButtonProps, so a managed subclass
			// is created as its own registered Java type when one exists.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The local reference from the start call is handed to the wrapper, which becomes its
			// owner; the handle has to be set before the Java constructor runs in the next step so
			// callbacks during construction find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, completing the two-step
			// creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getButtonLayout; it stays null until the runtime first asks
		/// for it and is then reused for the life of the process.
		/// </summary>
		static Delegate? cb_getButtonLayout;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the ButtonLayout getter; the
		/// runtime calls it to get the native function that Java's getButtonLayout should run when
		/// the object is a managed subclass.
		/// </summary>
		static Delegate GetGetButtonLayoutHandler ()
		{
			// Only the first request builds the delegate; JNINativeWrapper wraps n_GetButtonLayout
			// so managed exceptions go through the runtime's handler instead of crossing JNI
			// directly.
			if (cb_getButtonLayout == null)
				cb_getButtonLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetButtonLayout);
			return cb_getButtonLayout;
		}

		/// <summary>
		/// Java-to-managed entry point: jnienv and native__this arrive from JNI, and the return
		/// value is a new Java string reference handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetButtonLayout (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; the wrapper is
			// found or created without taking ownership of it.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading through the virtual property means a managed override supplies the value;
			// NewString turns the result into a Java string local reference for Java to receive.
			return JNIEnv.NewString (__this.ButtonLayout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setButtonLayout, built on first request like the getter's.
		/// </summary>
		static Delegate? cb_setButtonLayout_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on the ButtonLayout setter.
		/// </summary>
		static Delegate GetSetButtonLayout_Ljava_lang_String_Handler ()
		{
			if (cb_setButtonLayout_Ljava_lang_String_ == null)
				cb_setButtonLayout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetButtonLayout_Ljava_lang_String_);
			return cb_setButtonLayout_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for setButtonLayout; native_buttonLayout is the Java string
		/// argument of that call.
		/// </summary>
		static void n_SetButtonLayout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buttonLayout)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is only read into a managed
			// string and not released here.
			string? buttonLayout = JNIEnv.GetString (native_buttonLayout, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs a managed override if there is one.
			__this.ButtonLayout = buttonLayout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the Java class name to this managed type; every property, method, class_ref and
		/// Threshold member in the outer class goes through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/RadioButtonProps", typeof (RadioButtonProps));

		/// <summary>
		/// Virtual so a managed subclass can override it; the getter calls Java getButtonLayout and
		/// the setter calls setButtonLayout, each identified by name plus JNI signature.
		/// </summary>
		public virtual unsafe string? ButtonLayout {
			[Register ("getButtonLayout", "()Ljava/lang/String;", "GetGetButtonLayoutHandler")]
			get {
				// TransferLocalRef lets GetString consume and release the returned local reference
				// after copying the characters into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getButtonLayout.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setButtonLayout", "(Ljava/lang/String;)V", "GetSetButtonLayout_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference for the argument; it must be deleted after
				// the call, which the finally block does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack-allocated argument slot, valid only inside this setter and needing
					// no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Virtual dispatch means a Java subclass override of setButtonLayout runs, not
					// only the base implementation.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setButtonLayout.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference is released and
					// repeated sets do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getDefaultSelected; the int result needs no reference conversion,
		/// unlike the string properties.
		/// </summary>
		static Delegate? cb_getDefaultSelected;
#pragma warning disable 0169
		static Delegate GetGetDefaultSelectedHandler ()
		{
			if (cb_getDefaultSelected == null)
				cb_getDefaultSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultSelected);
			return cb_getDefaultSelected;
		}

		/// <summary>
		/// Java-to-managed entry point returning the managed DefaultSelected value directly as a
		/// JNI int.
		/// </summary>
		static int n_GetDefaultSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefaultSelected;
		}
#pragma warning restore 0169

		static Delegate? cb_setDefaultSelected_I;
#pragma warning disable 0169
		static Delegate GetSetDefaultSelected_IHandler ()
		{
			if (cb_setDefaultSelected_I == null)
				cb_setDefaultSelected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDefaultSelected_I);
			return cb_setDefaultSelected_I;
		}

		/// <summary>
		/// Java-to-managed entry point for setDefaultSelected; the int argument passes through
		/// unchanged.
		/// </summary>
		static void n_SetDefaultSelected_I (IntPtr jnienv, IntPtr native__this, int defaultSelected)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DefaultSelected = defaultSelected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property: the getter reads the Java int result directly, and the setter has no
		/// try/finally because an int argument creates no local reference to release.
		/// </summary>
		public virtual unsafe int DefaultSelected {
			[Register ("getDefaultSelected", "()I", "GetGetDefaultSelectedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDefaultSelected.()I", this, null);
			}
			[Register ("setDefaultSelected", "(I)V", "GetSetDefaultSelected_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefaultSelected.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cached callback for getHelpText, following the same pattern as ButtonLayout.
		/// </summary>
		static Delegate? cb_getHelpText;
#pragma warning disable 0169
		static Delegate GetGetHelpTextHandler ()
		{
			if (cb_getHelpText == null)
				cb_getHelpText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHelpText);
			return cb_getHelpText;
		}

		/// <summary>
		/// Returns a new Java string built from the managed HelpText, so a managed override's value
		/// reaches Java.
		/// </summary>
		static IntPtr n_GetHelpText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.HelpText);
		}
#pragma warning restore 0169

		static Delegate? cb_setHelpText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHelpText_Ljava_lang_String_Handler ()
		{
			if (cb_setHelpText_Ljava_lang_String_ == null)
				cb_setHelpText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHelpText_Ljava_lang_String_);
			return cb_setHelpText_Ljava_lang_String_;
		}

		static void n_SetHelpText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_helpText)
		{
			// Borrowed argument reference: read only, and not released here.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? helpText = JNIEnv.GetString (native_helpText, JniHandleOwnership.DoNotTransfer);
			__this.HelpText = helpText;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter forward to Java getHelpText and setHelpText, converting strings the
		/// same way ButtonLayout does.
		/// </summary>
		public virtual unsafe string? HelpText {
			[Register ("getHelpText", "()Ljava/lang/String;", "GetGetHelpTextHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHelpText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setHelpText", "(Ljava/lang/String;)V", "GetSetHelpText_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHelpText.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the argument string's local reference whether or not the Java call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getLayout.
		/// </summary>
		static Delegate? cb_getLayout;
#pragma warning disable 0169
		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayout);
			return cb_getLayout;
		}

		/// <summary>
		/// Java-to-managed entry point that returns the managed Layout value as a new Java string.
		/// </summary>
		static IntPtr n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Layout);
		}
#pragma warning restore 0169

		static Delegate? cb_setLayout_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLayout_Ljava_lang_String_Handler ()
		{
			if (cb_setLayout_Ljava_lang_String_ == null)
				cb_setLayout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayout_Ljava_lang_String_);
			return cb_setLayout_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for setLayout; the Java string is copied into a managed
		/// string before assignment.
		/// </summary>
		static void n_SetLayout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layout)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? layout = JNIEnv.GetString (native_layout, JniHandleOwnership.DoNotTransfer);
			__this.Layout = layout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter forward to Java getLayout and setLayout, using the same string
		/// conversion and cleanup as ButtonLayout.
		/// </summary>
		public virtual unsafe string? Layout {
			[Register ("getLayout", "()Ljava/lang/String;", "GetGetLayoutHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLayout.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setLayout", "(Ljava/lang/String;)V", "GetSetLayout_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLayout.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getOptions, whose Java return type is java.util.ArrayList.
		/// </summary>
		static Delegate? cb_getOptions;
#pragma warning disable 0169
		static Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions == null)
				cb_getOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptions);
			return cb_getOptions;
		}

		/// <summary>
		/// ToLocalJniHandle converts the managed list into a Java list local reference that is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<string>.ToLocalJniHandle (__this.Options);
		}
#pragma warning restore 0169

		static Delegate? cb_setOptions_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetOptions_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setOptions_Ljava_util_ArrayList_ == null)
				cb_setOptions_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOptions_Ljava_util_ArrayList_);
			return cb_setOptions_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed entry point for setOptions; the ArrayList argument is wrapped as
		/// IList&lt;string&gt; without taking ownership of the caller's reference.
		/// </summary>
		static void n_SetOptions_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? options = JavaList<string>.FromJniHandle (native_options, JniHandleOwnership.DoNotTransfer);
			__this.Options = options;
		}
#pragma warning restore 0169

		/// <summary>
		/// String-list property; the JNI signatures fix the Java side to java.util.ArrayList, so
		/// the setter's argument must convert to one.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? Options {
			[Register ("getOptions", "()Ljava/util/ArrayList;", "GetGetOptionsHandler")]
			get {
				// FromJniHandle takes ownership of the returned local reference and presents the
				// Java list as IList<string>.
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOptions.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setOptions", "(Ljava/util/ArrayList;)V", "GetSetOptions_Ljava_util_ArrayList_Handler")]
			set {
				// Produces a Java list local reference for value; the finally block deletes it
				// after the call.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOptions.(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until after the Java call and the reference deletion,
					// so the managed object behind native_value is not collected while Java is
					// still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getOutputText; this property has a getter only, so no setter
		/// callback exists.
		/// </summary>
		static Delegate? cb_getOutputText;
#pragma warning disable 0169
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
			return cb_getOutputText;
		}

		/// <summary>
		/// Java-to-managed entry point returning the managed OutputText, which may be an override,
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the PropsBase property by calling this Java class's getOutputText; it is
		/// read-only here.
		/// </summary>
		public override unsafe string? OutputText {
			[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOutputText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback for getSelectedIndex.
		/// </summary>
		static Delegate? cb_getSelectedIndex;
#pragma warning disable 0169
		static Delegate GetGetSelectedIndexHandler ()
		{
			if (cb_getSelectedIndex == null)
				cb_getSelectedIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedIndex);
			return cb_getSelectedIndex;
		}

		/// <summary>
		/// Java-to-managed entry point returning SelectedIndex as a JNI int.
		/// </summary>
		static int n_GetSelectedIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectedIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectedIndex_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedIndex_IHandler ()
		{
			if (cb_setSelectedIndex_I == null)
				cb_setSelectedIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedIndex_I);
			return cb_setSelectedIndex_I;
		}

		/// <summary>
		/// Java-to-managed entry point for setSelectedIndex; the int is assigned through the
		/// virtual property.
		/// </summary>
		static void n_SetSelectedIndex_I (IntPtr jnienv, IntPtr native__this, int selectedIndex)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectedIndex = selectedIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property forwarding to Java getSelectedIndex and setSelectedIndex; no range is
		/// checked on the managed side.
		/// </summary>
		public virtual unsafe int SelectedIndex {
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectedIndex.()I", this, null);
			}
			[Register ("setSelectedIndex", "(I)V", "GetSetSelectedIndex_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectedIndex.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cached callback for getSelectedText; there is no setter, so only this one callback
		/// exists for the property.
		/// </summary>
		static Delegate? cb_getSelectedText;
#pragma warning disable 0169
		static Delegate GetGetSelectedTextHandler ()
		{
			if (cb_getSelectedText == null)
				cb_getSelectedText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedText);
			return cb_getSelectedText;
		}

		/// <summary>
		/// Java-to-managed entry point returning SelectedText as a new Java string.
		/// </summary>
		static IntPtr n_GetSelectedText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SelectedText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string property backed by Java getSelectedText.
		/// </summary>
		public virtual unsafe string? SelectedText {
			[Register ("getSelectedText", "()Ljava/lang/String;", "GetGetSelectedTextHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback for getValue, a getter-only property.
		/// </summary>
		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java-to-managed entry point returning Value as a new Java string.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string property backed by Java getValue; it differs from Values, which is a
		/// list with a setter.
		/// </summary>
		public virtual unsafe string? Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback for getValues, which returns a java.util.ArrayList.
		/// </summary>
		static Delegate? cb_getValues;
#pragma warning disable 0169
		static Delegate GetGetValuesHandler ()
		{
			if (cb_getValues == null)
				cb_getValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValues);
			return cb_getValues;
		}

		/// <summary>
		/// Converts the managed Values list into a Java list local reference returned to Java.
		/// </summary>
		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<string>.ToLocalJniHandle (__this.Values);
		}
#pragma warning restore 0169

		static Delegate? cb_setValues_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetValues_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setValues_Ljava_util_ArrayList_ == null)
				cb_setValues_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValues_Ljava_util_ArrayList_);
			return cb_setValues_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed entry point for setValues; the Java list is wrapped as
		/// IList&lt;string&gt; without taking ownership of the caller's reference.
		/// </summary>
		static void n_SetValues_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? values = JavaList<string>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			__this.Values = values;
		}
#pragma warning restore 0169

		/// <summary>
		/// String-list property handled the same way as Options: ArrayList signatures, a local
		/// reference deleted in finally, and value kept alive until the call ends.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? Values {
			[Register ("getValues", "()Ljava/util/ArrayList;", "GetGetValuesHandler")]
			get {
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getValues.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setValues", "(Ljava/util/ArrayList;)V", "GetSetValues_Ljava_util_ArrayList_Handler")]
			set {
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setValues.(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Prevents collection of value until after the Java call and the reference
					// cleanup.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for executeValidation.
		/// </summary>
		static Delegate? cb_executeValidation;
#pragma warning disable 0169
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
			return cb_executeValidation;
		}

		/// <summary>
		/// Java-to-managed entry point: runs the virtual ExecuteValidation and turns the resulting
		/// wrapper into a local JNI handle returned to Java.
		/// </summary>
		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "No way to conditionally suppress this warning.")]
		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for reset.
		/// </summary>
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-to-managed entry point that runs the virtual Reset, so a managed override is
		/// reached from Java.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RadioButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "No way to conditionally suppress this warning.")]
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("com/normenex/richengine/store/nodestore/controls/RadioButtonProps$Context", DoNotGenerateAcw=true)]
		public partial class Context : global::Java.Lang.Object {

			/// <summary>
			/// Class handle of the nested Java class RadioButtonProps$Context, taken from the
			/// nested type's own _members, not the outer one.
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

			/// <summary>
			/// ThresholdClass and ThresholdType identify the nested Java class and managed type to
			/// the runtime.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Deprecated in Xamarin.Android.  Not deprecated in Java.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Deprecated in Xamarin.Android.  Not deprecated in Java.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing nested Java object; transfer states ownership of the given
			/// reference.
			/// </summary>
			protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle is already bound.
				if (Handle != IntPtr.Zero)
					return;
				const string __id = "()V";
			try {
					// Passes the runtime type so a managed subclass is created as its own Java
					// type.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The wrapper takes over the returned local reference before the Java
					// constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
			}
			}

			/// <summary>
			/// Member table for the nested class, separate from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/RadioButtonProps$Context", typeof (RadioButtonProps.Context));
			/// <summary>
			/// Registered under the Java field name MARGIN_LEFT; the value is a managed
			/// compile-time constant, so reading it makes no Java call.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("MARGIN_LEFT")]
			public const global::System.String MarginLeft = "marginLeft";
		}

		/// <summary>
		/// Compile-time string constants registered under Java field names; reading them makes no
		/// JNI call, and the managed values are compiled into callers.
		/// </summary>
		[Register ("DEFAULT")]
		public const global::System.String Default = "default";

		[Register ("INLINE")]
		public const global::System.String Inline = "inline";

		[Register ("INLINE_GROW")]
		public const global::System.String InlineGrow = "inlineGrow";

		[Register ("VERTICAL")]
		public const global::System.String Vertical = "vertical";
	}
}
