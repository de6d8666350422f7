/*
 * Lets managed code read and write a Java button-group props object through JNI, and lets Java
 * call back into managed subclasses that override its members. Every managed property and method
 * builds an id from the Java method name and signature, then calls it through the shared _members
 * table. The reverse path runs from a Java call to the handler delegate named in the Register
 * attribute, then to a static n_ method. That method finds the managed wrapper for the Java object
 * and calls the virtual member on it. Handler delegates are created on first request and cached in
 * static fields. Strings are copied across with NewString and GetString, objects are wrapped with
 * GetObject, and booleans pass by value.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ButtonGroupProps", DoNotGenerateAcw=true)]
	public partial class ButtonGroupProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
		/// <summary>
		/// The one lookup table for this Java class, shared by every member below. The class path
		/// must match the Java class exactly, or no method id can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ButtonGroupProps", typeof (ButtonGroupProps));
			
		/// <summary>
		/// The raw JNI class handle held by the same table, for internal code that needs the class
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table, not the PropsBase one, makes calls resolve against the
		/// ButtonGroupProps Java type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conflict with Java Name")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this lets the runtime tell an instance of exactly this type from one
		/// of a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conflict with Java Name")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conflict with Java Name")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is ButtonGroupProps itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected ButtonGroupProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/constructor[@name='ButtonGroupProps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ButtonGroupProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a nonzero handle means a Java object
			// is already attached and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;
				
			const string __id = "()V";
			// GetType() is passed so that a managed subclass gets a Java object of its own runtime
			// type rather than plain ButtonGroupProps.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be stored before FinishCreateInstance runs, because that step works
			// against this wrapper. TransferLocalRef makes the wrapper own the reference, so the
			// local reference is not leaked.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		static Delegate cb_getControl;
		/// <summary>
		/// Returns the delegate that Java's getControl is bound to, as named in the Register
		/// attribute on the Control getter. It is built once and reused after that.
		/// </summary>
		static Delegate GetGetControlHandler ()
		{
			if (cb_getControl == null)
				cb_getControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetControl);
			return cb_getControl;
		}

		static IntPtr n_GetControl (IntPtr jnienv, IntPtr native__this)
		{
			// The Java "this" is borrowed from the caller, hence DoNotTransfer. The possibly
			// overridden Control value is handed back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Control);
		}
		
		static Delegate cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
		static Delegate GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler ()
		{
			if (cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ == null)
				cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_);
			return cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
		}

		/// <summary>
		/// The reverse path for setControl: both incoming references belong to the JNI caller, so
		/// neither is taken over.
		/// </summary>
		static void n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_ (IntPtr jnienv, IntPtr native__this, IntPtr native_control)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Control control = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control> (native_control, JniHandleOwnership.DoNotTransfer);
			__this.Control = control;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/method[@name='getControl' and count(parameter)=0]"
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Control Control {
			// The Register attributes on the two accessors tie each one to its Java method and to
			// the handler factory above it.
			[Register ("getControl", "()Lcom/normenex/richengine/store/nodestore/Control;", "GetGetControlHandler")]
			get {
				const string __id = "getControl.()Lcom/normenex/richengine/store/nodestore/Control;";
				// GetObject takes ownership of the returned local reference, so nothing leaks, and
				// Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setControl", "(Lcom/normenex/richengine/store/nodestore/Control;)V", "GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler")]
			set  {
				const string __id = "setControl.(Lcom/normenex/richengine/store/nodestore/Control;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value's wrapper alive until the call returns, so its Java reference
					// cannot be released while Java is still using the handle.
					GC.KeepAlive (value);
				}
			}
		}
		
		static Delegate cb_getHorizontalSeparator;
		static Delegate GetGetHorizontalSeparatorHandler ()
		{
			if (cb_getHorizontalSeparator == null)
				cb_getHorizontalSeparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHorizontalSeparator);
			return cb_getHorizontalSeparator;
		}

		/// <summary>
		/// Booleans cross JNI by value, so the callback has no references to convert or free.
		/// </summary>
		static bool n_GetHorizontalSeparator (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HorizontalSeparator;
		}
		
		static Delegate cb_setHorizontalSeparator_Z;
		static Delegate GetSetHorizontalSeparator_ZHandler ()
		{
			if (cb_setHorizontalSeparator_Z == null)
				cb_setHorizontalSeparator_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHorizontalSeparator_Z);
			return cb_setHorizontalSeparator_Z;
		}

		static void n_SetHorizontalSeparator_Z (IntPtr jnienv, IntPtr native__this, bool horizontalSeparator)
		{
			global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HorizontalSeparator = horizontalSeparator;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/method[@name='getHorizontalSeparator' and count(parameter)=0]"
		public virtual unsafe bool HorizontalSeparator {
			// Same shape as Control, but with a boolean and no reference handling.
			[Register ("getHorizontalSeparator", "()Z", "GetGetHorizontalSeparatorHandler")]
			get {
				const string __id = "getHorizontalSeparator.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHorizontalSeparator", "(Z)V", "GetSetHorizontalSeparator_ZHandler")]
			set {
				const string __id = "setHorizontalSeparator.(Z)V";
				// One stack-allocated argument slot. It is valid only inside this call, which is
				// enough because the Java call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		static Delegate cb_getLayout;
		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayout);
			return cb_getLayout;
		}

		static IntPtr n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the managed string into a new Java string, whose local reference becomes
			// Java's return value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Layout);
		}
		
		static Delegate cb_setLayout_Ljava_lang_String_;
		static Delegate GetSetLayout_Ljava_lang_String_Handler ()
		{
			if (cb_setLayout_Ljava_lang_String_ == null)
				cb_setLayout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayout_Ljava_lang_String_);
			return cb_setLayout_Ljava_lang_String_;
		}

		static void n_SetLayout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layout)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string without taking ownership, because the caller still owns
			// native_layout.
			string layout = JNIEnv.GetString (native_layout, JniHandleOwnership.DoNotTransfer);
			__this.Layout = layout;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/method[@name='getLayout' and count(parameter)=0]"
		public virtual unsafe string Layout {
			[Register ("getLayout", "()Ljava/lang/String;", "GetGetLayoutHandler")]
			get {
				const string __id = "getLayout.()Ljava/lang/String;";
				// GetString copies the text and then frees the local reference, as
				// TransferLocalRef asks.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLayout", "(Ljava/lang/String;)V", "GetSetLayout_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLayout.(Ljava/lang/String;)V";
				// A temporary Java copy of value. It is deleted in the finally block, so local
				// references do not build up even when the Java call throws.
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
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
			return cb_getOutputText;
		}

		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			// OutputText has only a getter here and overrides a base property. A Java call to
			// getOutputText on a managed subclass comes back through this callback.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OutputText);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/method[@name='getOutputText' and count(parameter)=0]"
		public override unsafe string OutputText {
			[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				// Same string return path as the Layout getter.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getTopSeparator;
		static Delegate GetGetTopSeparatorHandler ()
		{
			if (cb_getTopSeparator == null)
				cb_getTopSeparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTopSeparator);
			return cb_getTopSeparator;
		}

		/// <summary>
		/// The TopSeparator callbacks follow the same boolean pattern as HorizontalSeparator.
		/// </summary>
		static bool n_GetTopSeparator (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TopSeparator;
		}
		
		static Delegate cb_setTopSeparator_Z;
		static Delegate GetSetTopSeparator_ZHandler ()
		{
			if (cb_setTopSeparator_Z == null)
				cb_setTopSeparator_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTopSeparator_Z);
			return cb_setTopSeparator_Z;
		}

		static void n_SetTopSeparator_Z (IntPtr jnienv, IntPtr native__this, bool topSeparator)
		{
			global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TopSeparator = topSeparator;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/method[@name='getTopSeparator' and count(parameter)=0]"
		public virtual unsafe bool TopSeparator {
			[Register ("getTopSeparator", "()Z", "GetGetTopSeparatorHandler")]
			get {
				const string __id = "getTopSeparator.()Z";
				// Each separator flag is read from the Java object on every access and is not
				// cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setTopSeparator", "(Z)V", "GetSetTopSeparator_ZHandler")]
			set {
				const string __id = "setTopSeparator.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		static Delegate cb_getVerticalSeparator;
		static Delegate GetGetVerticalSeparatorHandler ()
		{
			if (cb_getVerticalSeparator == null)
				cb_getVerticalSeparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetVerticalSeparator);
			return cb_getVerticalSeparator;
		}

		/// <summary>
		/// The VerticalSeparator callbacks follow the same boolean pattern as HorizontalSeparator.
		/// </summary>
		static bool n_GetVerticalSeparator (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VerticalSeparator;
		}
		
		static Delegate cb_setVerticalSeparator_Z;
		static Delegate GetSetVerticalSeparator_ZHandler ()
		{
			if (cb_setVerticalSeparator_Z == null)
				cb_setVerticalSeparator_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVerticalSeparator_Z);
			return cb_setVerticalSeparator_Z;
		}

		static void n_SetVerticalSeparator_Z (IntPtr jnienv, IntPtr native__this, bool verticalSeparator)
		{
			global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VerticalSeparator = verticalSeparator;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/method[@name='getVerticalSeparator' and count(parameter)=0]"
		public virtual unsafe bool VerticalSeparator {
			[Register ("getVerticalSeparator", "()Z", "GetGetVerticalSeparatorHandler")]
			get {
				const string __id = "getVerticalSeparator.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setVerticalSeparator", "(Z)V", "GetSetVerticalSeparator_ZHandler")]
			set {
				const string __id = "setVerticalSeparator.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Writes straight to the Java object; nothing is stored on the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		static Delegate cb_executeValidation;
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
			return cb_executeValidation;
		}

		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			// Runs the possibly overridden managed ExecuteValidation and returns its result to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExecuteValidation ());
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/method[@name='executeValidation' and count(parameter)=0]"
		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			// The returned ValidationResult reference is taken over by its wrapper, so the caller
			// gets a managed object that owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// The handler behind Java's reset, bound through the Register attribute on Reset.
		/// </summary>
		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// Dispatches to the managed Reset, so an override in a managed subclass runs when Java
			// calls reset.
			global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reset ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// Java reset takes no arguments, so no argument buffer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		// Bind HORIZONTAL named constant
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/field[@name='HORIZONTAL']"
		[Register ("HORIZONTAL")]
		public const string Horizontal = (string) "horizontal";
		
		// Bind VERTICAL named constant
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonGroupProps']/field[@name='VERTICAL']"
		[Register ("VERTICAL")]
		public const string Vertical = (string) "vertical";
	}
}
