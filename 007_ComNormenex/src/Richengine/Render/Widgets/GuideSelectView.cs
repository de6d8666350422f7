/*
 * Exposes a Java select widget to .NET as a LinearLayout that listens for enabled, error and
 * visibility state changes. The constructor creates the Java object from a context and a props
 * object and binds its handle to this instance. Each listener method and each setter forwards to
 * the Java method with the matching JNI signature, turning managed strings into JNI local
 * references and freeing them afterwards. Each of these methods also has a static handler getter
 * and an n_ callback, so Java can reach a managed override. The callbacks convert raw JNI
 * arguments to managed values before they dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type. The registered
	/// name must match the existing Java class that all JNI lookups below use.
	/// </summary>
	[Register ("com/normenex/richengine/render/widgets/GuideSelectView", DoNotGenerateAcw=true)]
	public class GuideSelectView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		/// <summary>
		/// Each cb_ field caches the delegate built by its handler getter, so each callback is
		/// created at most once and stays referenced while Java can call it. A field's suffix
		/// encodes the JNI parameter types of its method.
		/// </summary>
		static Delegate? cb_onEnabledState;
		static Delegate? cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_onForceDisable;
		static Delegate? cb_onVisibilityChange;
		static Delegate? cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_setHelperText_Landroid_content_Context_;
		static Delegate? cb_setVisibilityState_Z;

		/// <summary>
		/// Returns the JNI class handle from _members. The new modifier hides LinearLayout's
		/// class_ref so this binding refers to the select class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplying this type's own _members makes JNI lookups resolve against the select class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the boundary the runtime
		/// uses between Java and managed hierarchies names the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object when the runtime surfaces a reference of this class.
		/// transfer decides whether this wrapper takes ownership of the reference.
		/// </summary>
		protected GuideSelectView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the JNI class name with this managed type. All method IDs in this class are
		/// resolved through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideSelectView", typeof (GuideSelectView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSelectView']/constructor[@name='GuideSelectView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideSelectView (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means Java built the object and is activating this peer, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null context or props is passed to Java as a zero handle, that is, as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// Allocates the Java object for this instance's runtime type, so a managed
				// subclass gets its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				// Binding the handle before the Java constructor runs lets any override it
				// triggers find this peer. TransferLocalRef gives the local reference to this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the matching signature and the same arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps both managed wrappers alive until JNI has used their raw handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// This getter is named in OnEnabledState's Register attribute. It builds the callback that
		/// Java uses to reach a managed override on first use, then returns the cached delegate.
		/// </summary>
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Finds the managed peer for the Java this reference without taking ownership, then calls
		/// OnEnabledState virtually.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnabledState ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSelectView']/method[@name='onEnabledState' and count(parameter)=0]"
		[Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			// The id string combines the method name with its JNI signature. Passing null means no
			// arguments, and a base call from an override reaches the Java implementation.
			const string __id = "onEnabledState.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Builds and caches the callback for onErrorState. PPLL_Z marks two object arguments and a
		/// boolean result.
		/// </summary>
		static Delegate GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnErrorState_Ljava_lang_String_Ljava_lang_String_);
			return cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java with raw references for the two strings and a boolean result expected
		/// back.
		/// </summary>
		static bool n_OnErrorState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_errorText)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies each Java string into a managed string and, with DoNotTransfer,
			// leaves the JNI reference owned by Java. A null Java string arrives as null.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? errorText = JNIEnv.GetString (native_errorText, JniHandleOwnership.DoNotTransfer);
			// The override's bool is returned to Java unchanged as the method's result.
			bool __ret = __this.OnErrorState (id!, errorText!);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSelectView']/method[@name='onErrorState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onErrorState", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool OnErrorState (string? id, string? errorText)
		{
			// NewString creates a JNI local reference for each string. These are deleted in the
			// finally block, because local references are limited and would otherwise remain until
			// control returns to Java.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_errorText = JNIEnv.NewString (errorText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_errorText);
				// Invokes the Java method with both string references and returns its boolean
				// result directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onErrorState.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws, so both local references are always freed.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_errorText);
			}
		}

		/// <summary>
		/// Builds and caches the callback for onForceDisable that the Register attribute points to.
		/// </summary>
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		/// <summary>
		/// Forwards a Java call of onForceDisable to the managed override.
		/// </summary>
		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSelectView']/method[@name='onForceDisable' and count(parameter)=0]"
		[Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			// Calls the Java onForceDisable with no arguments.
			const string __id = "onForceDisable.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Builds and caches the callback for onVisibilityChange that the Register attribute points
		/// to.
		/// </summary>
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		/// <summary>
		/// Forwards a Java call of onVisibilityChange to the managed override.
		/// </summary>
		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSelectView']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			// Calls the Java onVisibilityChange with no arguments.
			const string __id = "onVisibilityChange.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Builds and caches the callback for setErrorText, which takes a context and a string and
		/// returns nothing.
		/// </summary>
		static Delegate GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetErrorText_Landroid_content_Context_Ljava_lang_String_);
			return cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes a context reference and a string reference. Both are converted to managed
		/// values before the override runs.
		/// </summary>
		static void n_SetErrorText_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_error)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the existing managed wrapper for the Java context, or creates one,
			// and leaves ownership of the reference with Java.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			// Because SetErrorText is protected, only this class and its subclasses can call it
			// from .NET, yet Java can still reach an override through this callback.
			__this.SetErrorText (context!, error!);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSelectView']/method[@name='setErrorText' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("setErrorText", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetErrorText (global::Android.Content.Context? context, string? error)
		{
			// Only the string needs a new local reference. The context already has a handle held
			// by its managed wrapper.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_error);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorText.(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string's local reference is freed whether or not the call throws, and the
				// context wrapper is kept alive until after the call.
				JNIEnv.DeleteLocalRef (native_error);
				global::System.GC.KeepAlive (context);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds and caches the callback for setHelperText, which takes a single context argument.
		/// </summary>
		static Delegate GetSetHelperText_Landroid_content_Context_Handler ()
		{
			if (cb_setHelperText_Landroid_content_Context_ == null)
				cb_setHelperText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHelperText_Landroid_content_Context_);
			return cb_setHelperText_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Java context reference to its managed wrapper and runs the SetHelperText
		/// override.
		/// </summary>
		static void n_SetHelperText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetHelperText (context!);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSelectView']/method[@name='setHelperText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setHelperText", "(Landroid/content/Context;)V", "GetSetHelperText_Landroid_content_Context_Handler")]
		protected virtual unsafe void SetHelperText (global::Android.Content.Context? context)
		{
			// No string is involved, so the only cleanup needed is keeping the context wrapper
			// alive across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHelperText.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds and caches the callback for setVisibilityState. PPZ_V marks one boolean argument
		/// and no result.
		/// </summary>
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already as a bool, so the only lookup needed is the managed
		/// peer.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSelectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSelectView']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			// The id string names setVisibilityState with a single boolean parameter.
			const string __id = "setVisibilityState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool is passed by value, so no reference is created and no finally block is
			// needed.
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
