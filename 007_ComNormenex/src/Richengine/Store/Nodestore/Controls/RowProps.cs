/*
 * Exposes a Java row-properties object to .NET as a wrapper derived from PropsBase. Each property
 * or method forwards to the Java member of the same name through JNI, using a "name.signature" id
 * that the shared static _members resolves against the Java class. Strings, objects and int arrays
 * are converted at the boundary, and each conversion's ownership mode decides who frees the local
 * reference. In the other direction, each Get…Handler lazily builds and caches a delegate to an n_
 * method, which lets Java calls reach managed overrides of these virtual members. The constructor
 * must attach a Java peer before any member call, because every call needs a live handle.
 */
using Android.Runtime;
using Android.Util;
using Com.Normenex.Richengine.Store.Nodestore.Controls.Utils;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']"
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/RowProps", DoNotGenerateAcw = true)]
    public partial class RowProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase
    {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='getAlignment' and count(parameter)=0]"
		public virtual unsafe string? Alignment {
			// Binds this getter to the Java method getAlignment returning a String and names
			// GetGetAlignmentHandler, which the runtime asks for when a managed subclass overrides
			// Alignment and Java calls must be routed back to it.
			[global::Android.Runtime.Register("getAlignment", "()Ljava/lang/String;", "GetGetAlignmentHandler")]
			get {
				// _members looks up and caches the Java method ID by this exact "name.signature"
				// text, so it must match the Java declaration or the call fails when made.
				const string __id = "getAlignment.()Ljava/lang/String;";
				try {
					// The result is a local reference to a Java String; a Java null comes back as
					// a zero handle.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed string; TransferLocalRef makes this
					// call release the local reference, so no other code may delete it.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='setAlignment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setAlignment", "(Ljava/lang/String;)V", "GetSetAlignment_Ljava_lang_String_Handler")]
			set {
				// Creates a fresh Java String local reference from value; this method owns it and
				// must free it.
				IntPtr native_alignment = JNIEnv.NewString (value);
				try {
					// One stack slot, matching the single String parameter in the signature
					// "(Ljava/lang/String;)V".
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_alignment);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAlignment.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the local reference whether the Java call returns or throws, so
					// repeated sets do not exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_alignment);
				}
			}
		}
		
		/// <summary>
		/// Cache for the Java-to-managed getAlignment delegate; it stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate? cb_getAlignment;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime when it registers native methods for a managed subclass. It builds
		/// the marshaling wrapper on the first call and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetAlignmentHandler ()
		{
			if (cb_getAlignment is null)
				cb_getAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlignment);
			return cb_getAlignment;
		}
		
		/// <summary>
		/// Runs when Java calls getAlignment on an object whose managed type overrides Alignment.
		/// It finds the existing managed wrapper without taking ownership of the handle, reads the
		/// virtual property, and returns a new Java String local reference for Java to own.
		/// </summary>
		static IntPtr n_GetAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Alignment);
		}
#pragma warning restore 0169

		static Delegate? cb_setAlignment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlignment_Ljava_lang_String_Handler ()
		{
			if (cb_setAlignment_Ljava_lang_String_ is null)
				cb_setAlignment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlignment_Ljava_lang_String_);
			return cb_setAlignment_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Java-to-managed setter. It reads the Java string without releasing the caller's
		/// reference (DoNotTransfer) and assigns it through the virtual property. A Java null
		/// arrives as a null string and is passed on unchanged.
		/// </summary>
		static void n_SetAlignment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alignment)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? alignment = JNIEnv.GetString (native_alignment, JniHandleOwnership.DoNotTransfer);
			__this.Alignment = alignment!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base class's class_ref and gives the JNI class reference of this Java class as
		/// held by _members.
		/// </summary>
		new internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/constructor[@name='RowProps' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RowProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java object was already attached during base
			// construction, so creating another one would give this wrapper a second peer.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Allocates the Java object for the runtime type, so a managed subclass gets its
				// own Java peer class. The Java constructor has not run yet.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Attaches the new reference to this wrapper and takes ownership of the local
				// reference. This must come before FinishCreateInstance, which calls through the
				// handle.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the allocated object, completing
				// construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/property[@name='control']"
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Control? Control {
			[global::Android.Runtime.Register ("getControl", "()Lcom/normenex/richengine/store/nodestore/Control;", "GetGetControlHandler")]
			get {
				// Method id for getControl, resolved and cached by _members.
				const string __id = "getControl.()Lcom/normenex/richengine/store/nodestore/Control;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as a Control and releases the local reference;
					// a zero handle gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='setControl' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.Control']]"
			[global::Android.Runtime.Register ("setControl", "(Lcom/normenex/richengine/store/nodestore/Control;)V", "GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler")]
			set {
				const string __id = "setControl.(Lcom/normenex/richengine/store/nodestore/Control;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					// Otherwise the wrapper's existing handle is passed, without creating a new
					// reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has finished, so its handle cannot
					// be released by collection in the middle of the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		static Delegate? cb_getControl;
#pragma warning disable 0169
		static Delegate GetGetControlHandler ()
		{
			if (cb_getControl is null)
				cb_getControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetControl);
			return cb_getControl;
		}
		
		/// <summary>
		/// Java-to-managed getter. ToLocalJniHandle hands Java a new local reference to the managed
		/// result's Java object, or zero when Control is null.
		/// </summary>
		static IntPtr n_GetControl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Control);
		}
#pragma warning restore 0169

		static Delegate? cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
#pragma warning disable 0169
		static Delegate GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler ()
		{
			if (cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ is null)
				cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_);
			return cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
		}
		
		static void n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_ (IntPtr jnienv, IntPtr native__this, IntPtr native_control)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's argument without taking ownership, since the reference still belongs to
			// the Java caller; a Java null becomes null.
			global::Com.Normenex.Richengine.Store.Nodestore.Control? control = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control> (native_control, JniHandleOwnership.DoNotTransfer);
			__this.Control = control!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='getOutputText' and count(parameter)=0]"
		public override unsafe string? OutputText {
			// Overrides the PropsBase member; this class declares only a getter, forwarding to
			// getOutputText.
			[global::Android.Runtime.Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		static Delegate? cb_getOutputText;
#pragma warning disable 0169
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText is null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
			return cb_getOutputText;
		}
		
		/// <summary>
		/// Lets Java calls to getOutputText reach a managed override and returns the text as a new
		/// Java String local reference.
		/// </summary>
		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				try {
					// A primitive int comes back by value, so there is no reference to release and
					// the finally block is empty.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				const string __id = "setWidth.(I)V";
				// No try/finally here: the int argument carries no JNI reference that would need
				// freeing.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth is null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}
		
		/// <summary>
		/// Java-to-managed bridge for getWidth; the int crosses unchanged in both directions.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate? cb_setWidth_I;
#pragma warning disable 0169
		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I is null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWidth_I);
			return cb_setWidth_I;
		}
		
		/// <summary>
		/// Passes Java's int straight to the virtual Width setter, so a managed override sees
		/// exactly what Java sent.
		/// </summary>
		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Width = width;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='executeValidation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the ValidationResult reference and takes ownership of the local reference;
				// a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		static Delegate? cb_executeValidation;
#pragma warning disable 0169
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation is null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
			return cb_executeValidation;
		}
		
		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the possibly overridden ExecuteValidation and returns a new local reference to
			// the result's Java object, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='getSpaceAround' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSpaceAround", "()[I", "GetGetSpaceAroundHandler")]
		public virtual unsafe int[]? GetSpaceAround ()
		{
			const string __id = "getSpaceAround.()[I";
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetArray copies the Java int[] elements into a managed int array and
				// releases the local reference.
				return (int[]?) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}
		
		static Delegate? cb_getSpaceAround;
#pragma warning disable 0169
		static Delegate GetGetSpaceAroundHandler ()
		{
			if (cb_getSpaceAround is null)
				cb_getSpaceAround = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpaceAround);
			return cb_getSpaceAround;
		}
		
		static IntPtr n_GetSpaceAround (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java int[] from the managed result for Java to own, so a managed
			// override of GetSpaceAround is what Java sees.
			return JNIEnv.NewArray (__this.GetSpaceAround ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				// No arguments and no return value, so no marshaling or cleanup is needed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset is null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}
		
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual Reset, so a managed override runs when Java calls
			// reset.
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowProps']/method[@name='setSpaceAround' and count(parameter)=1 and parameter[1][@type='android.util.JsonReader']]"
		[global::Android.Runtime.Register ("setSpaceAround", "(Landroid/util/JsonReader;)V", "GetSetSpaceAround_Landroid_util_JsonReader_Handler")]
		public virtual unsafe void SetSpaceAround (global::Android.Util.JsonReader? reader)
		{
			const string __id = "setSpaceAround.(Landroid/util/JsonReader;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null reader is sent as a zero handle; otherwise its existing handle is passed
				// directly.
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the reader wrapper alive until Java has finished the call, because Java
				// may read from the reader during setSpaceAround.
				global::System.GC.KeepAlive (reader);
			}
		}
		
		static Delegate? cb_setSpaceAround_Landroid_util_JsonReader_;
#pragma warning disable 0169
		static Delegate GetSetSpaceAround_Landroid_util_JsonReader_Handler ()
		{
			if (cb_setSpaceAround_Landroid_util_JsonReader_ is null)
				cb_setSpaceAround_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSpaceAround_Landroid_util_JsonReader_);
			return cb_setSpaceAround_Landroid_util_JsonReader_;
		}
		
		static void n_SetSpaceAround_Landroid_util_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the JsonReader passed from Java without taking ownership; a Java null stays
			// null and is forwarded as is.
			global::Android.Util.JsonReader? reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			__this.SetSpaceAround (reader);
		}
#pragma warning restore 0169

        /// <summary>
        /// The one peer-member table for this class. It resolves the Java class by its JNI name and
        /// caches the method IDs behind every id string above, so each instance shares it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/RowProps", typeof(RowProps));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object machinery this class's member table instead of the
			// base class's one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
			// The JNI class reference used as the dispatch threshold; it comes from the same table
			// as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
			// The managed type matched against the runtime type when the base machinery decides
			// how to dispatch calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether the wrapper
		/// takes over javaReference.
		/// </summary>
		protected RowProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
