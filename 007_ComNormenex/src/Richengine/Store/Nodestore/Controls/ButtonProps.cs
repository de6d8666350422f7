/*
 * Wraps the Java ButtonProps class, a PropsBase subclass that exposes Text, Action, ActionType,
 * Alignment and Clicked, along with validation, reset, output text and context processing. Each
 * member is a thin JNI call that looks up the Java method by name and signature in the static
 * _members table. Strings, booleans and object references are converted as they cross the
 * boundary. For each virtual member, a connector caches a delegate, and a static n_ callback
 * resolves the managed peer and calls the member, so overrides in managed subclasses run when Java
 * calls them. ButtonIcon and ButtonContext are nested inside it through its partial declarations.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ButtonProps", DoNotGenerateAcw=true)]
	public partial class ButtonProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
		/// <summary>
		/// One cached delegate per Java method that Java may call back into. Action and OutputText
		/// have only getter delegates because no setters are bound for them.
		/// </summary>
		static Delegate? cb_getAction;
		static Delegate? cb_getActionType;
		static Delegate? cb_setActionType_Ljava_lang_String_;
		static Delegate? cb_getAlignment;
		static Delegate? cb_setAlignment_Ljava_lang_String_;
		static Delegate? cb_isClicked;
		static Delegate? cb_setClicked_Z;
		static Delegate? cb_getOutputText;
		static Delegate? cb_getText;
		static Delegate? cb_setText_Ljava_lang_String_;
		static Delegate? cb_executeValidation;
		static Delegate? cb_processContext_Landroid_content_Context_;
		static Delegate? cb_reset;
#pragma warning disable 1591
		/// <summary>
		/// Java class handle for ButtonProps, hiding the inherited class_ref.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies this class's member table to the runtime, so lookups on this peer use
			// ButtonProps and not PropsBase.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// This property and ThresholdType report the Java class and managed type from
			// _members. The invoke helpers compare an instance's runtime type with that same
			// managed type to choose between virtual and non-virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ButtonProps, such as one handed to managed code by Java, taking
		/// or sharing the reference as transfer says.
		/// </summary>
		protected ButtonProps (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by the JNI class name. Every __id string below is resolved against
		/// this class and cached after first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ButtonProps", typeof (ButtonProps));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/constructor[@name='ButtonProps' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ButtonProps () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The handle is non-zero only when Java created the object first and the runtime is
			// now building its managed peer. In that case the Java object is already constructed.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, binds it to this peer, then runs the
			// Java no-argument constructor. Binding first lets callbacks made from that
			// constructor reach this peer.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Connector for getAction, named in the Register attribute. It builds its delegate on
		/// first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Action. It looks up the peer without
		/// owning the caller's reference and returns a new local string.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Action);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='getAction' and count(parameter)=0]"
		public unsafe virtual string? Action {
			[global::Android.Runtime.Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
			get {
				const string __id = "getAction.()Ljava/lang/String;";
				// Action has only a getter, so managed code can read it but cannot set it through
				// this binding. GetString frees the string reference that Java returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		static Delegate GetGetActionTypeHandler ()
		{
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetActionType);
			return cb_getActionType;
		}

		/// <summary>
		/// Same callback shape as n_GetAction, reading the virtual ActionType.
		/// </summary>
		static IntPtr n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ActionType);
		}

		static Delegate GetSetActionType_Ljava_lang_String_Handler ()
		{
			if (cb_setActionType_Ljava_lang_String_ == null)
				cb_setActionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetActionType_Ljava_lang_String_);
			return cb_setActionType_Ljava_lang_String_;
		}

		static void n_SetActionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java parameter is named type. It is copied into a managed string before the
			// virtual setter runs, and the caller's reference is left untouched.
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.ActionType = type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='getActionType' and count(parameter)=0]"
		public unsafe virtual string? ActionType {
			[global::Android.Runtime.Register ("getActionType", "()Ljava/lang/String;", "GetGetActionTypeHandler")]
			get {
				const string __id = "getActionType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setActionType", "(Ljava/lang/String;)V", "GetSetActionType_Ljava_lang_String_Handler")]
			set {
				// The Java setter receives a local string reference created here and deleted in
				// finally, even if Java throws.
				var native_type = JNIEnv.NewString (value);
				const string __id = "setActionType.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_type);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_type);
				}
			}
		}


		/// <summary>
		/// This Alignment belongs to ButtonProps itself. ButtonIcon has its own Alignment with
		/// separate delegate fields and method IDs, so changing one binding does not affect the
		/// other.
		/// </summary>
		static Delegate GetGetAlignmentHandler ()
		{
			if (cb_getAlignment == null)
				cb_getAlignment = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetAlignment);
			return cb_getAlignment;
		}

		static IntPtr n_GetAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Alignment);
		}

		static Delegate GetSetAlignment_Ljava_lang_String_Handler ()
		{
			if (cb_setAlignment_Ljava_lang_String_ == null)
				cb_setAlignment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetAlignment_Ljava_lang_String_);
			return cb_setAlignment_Ljava_lang_String_;
		}

		static void n_SetAlignment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alignment)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? alignment = JNIEnv.GetString (native_alignment, JniHandleOwnership.DoNotTransfer);
			__this.Alignment = alignment;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='getAlignment' and count(parameter)=0]"
		public unsafe virtual string? Alignment {
			[global::Android.Runtime.Register ("getAlignment", "()Ljava/lang/String;", "GetGetAlignmentHandler")]
			get {
				const string __id = "getAlignment.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAlignment", "(Ljava/lang/String;)V", "GetSetAlignment_Ljava_lang_String_Handler")]
			set {
				// Created, passed and freed as in the other string setters: each call makes
				// exactly one local reference and releases it.
				var native_alignment = JNIEnv.NewString (value);
				const string __id = "setAlignment.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_alignment);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_alignment);
				}
			}
		}


		/// <summary>
		/// The clicked callbacks use bool where the string callbacks use IntPtr, because a JNI
		/// boolean crosses as a value and needs no reference handling.
		/// </summary>
		static Delegate GetIsClickedHandler ()
		{
			if (cb_isClicked == null)
				cb_isClicked = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_IsClicked);
			return cb_isClicked;
		}

		/// <summary>
		/// Returns the peer's virtual Clicked directly; a boolean result creates no local
		/// reference.
		/// </summary>
		static bool n_IsClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Clicked;
		}

		static Delegate GetSetClicked_ZHandler ()
		{
			if (cb_setClicked_Z == null)
				cb_setClicked_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, bool>) n_SetClicked_Z);
			return cb_setClicked_Z;
		}

		static void n_SetClicked_Z (IntPtr jnienv, IntPtr native__this, bool clicked)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter, so a managed override of Clicked sees the value
			// Java passes.
			__this.Clicked = clicked;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='isClicked' and count(parameter)=0]"
		public unsafe virtual bool Clicked {
			[global::Android.Runtime.Register ("isClicked", "()Z", "GetIsClickedHandler")]
			get {
				const string __id = "isClicked.()Z";
				// Calls Java's isClicked, whose signature returns a boolean; the Java is/set pair
				// maps onto one C# property.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setClicked", "(Z)V", "GetSetClicked_ZHandler")]
			set {
				// No try/finally is needed here. The boolean goes straight into the argument slot,
				// and no JNI reference is created that would need freeing.
				const string __id = "setClicked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}


		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetOutputText);
			return cb_getOutputText;
		}

		/// <summary>
		/// Callback for getOutputText. Only a getter is bound for this property.
		/// </summary>
		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OutputText);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='getOutputText' and count(parameter)=0]"
		public override unsafe string? OutputText {
			[global::Android.Runtime.Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				// OutputText overrides a PropsBase member, so callers holding a PropsBase
				// reference also reach this Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Callback for getText. It reads the peer's virtual Text, so a managed override supplies
		/// the value Java sees.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Text);
		}

		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java text argument is copied into a managed string and left for the caller to
			// release.
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Text = text;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='getText' and count(parameter)=0]"
		public unsafe virtual string? Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string for Text. The finally block deletes this local reference
				// after the call; if Java stores the value, it holds its own reference.
				var native_text = JNIEnv.NewString (value);
				const string __id = "setText.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
				}
			}
		}


		/// <summary>
		/// Connector for executeValidation, which overrides a PropsBase method and returns an
		/// object instead of a string.
		/// </summary>
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_ExecuteValidation);
			return cb_executeValidation;
		}

		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle converts the ValidationResult returned by the managed override into
			// a new local reference that Java receives.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='executeValidation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject takes over the returned local reference and yields a managed
			// ValidationResult wrapper. The method is declared nullable.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		/// <summary>
		/// Connector for processContext. Its delegate receives the Context as a raw handle.
		/// </summary>
		static Delegate GetProcessContext_Landroid_content_Context_Handler ()
		{
			if (cb_processContext_Landroid_content_Context_ == null)
				cb_processContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_ProcessContext_Landroid_content_Context_);
			return cb_processContext_Landroid_content_Context_;
		}

		static void n_ProcessContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appContext)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Context argument without taking ownership; a zero handle is passed on
			// as a null Context.
			var appContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_appContext, JniHandleOwnership.DoNotTransfer);
			__this.ProcessContext (appContext);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='processContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("processContext", "(Landroid/content/Context;)V", "GetProcessContext_Landroid_content_Context_Handler")]
		public unsafe virtual void ProcessContext (global::Android.Content.Context? appContext)
		{
			const string __id = "processContext.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null appContext is sent as a zero handle. Otherwise the Context's existing
				// handle is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps appContext alive until the Java call returns, because the argument array
				// holds only its raw handle.
				global::System.GC.KeepAlive (appContext);
			}
		}


		/// <summary>
		/// Connector for reset. Its delegate takes only the environment and the object handle.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the virtual Reset, so a managed override receives resets that Java starts.
			__this.Reset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// reset takes no arguments, so a null argument pointer is passed. Because Reset
			// overrides PropsBase, calls made through a PropsBase reference also land here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 1591
	}
}
