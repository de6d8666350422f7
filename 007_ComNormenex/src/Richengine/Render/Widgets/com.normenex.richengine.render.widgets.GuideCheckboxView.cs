/*
 * Exposes a Java LinearLayout subclass to managed code as GuideCheckboxView and forwards each call
 * through JNI to the Java implementation. Construction creates the Java object from a Context and
 * a PropsBase and binds this managed instance to the new handle. Each bound Java method has a
 * cached static delegate, a handler getter named in the method's Register attribute that builds
 * the delegate on first use, and a static n_ callback that finds the managed peer for an incoming
 * Java reference and calls the virtual managed method. The virtual methods marshal their arguments
 * to JNI values and invoke the matching Java method, so Java-to-managed and managed-to-Java calls
 * meet in the same virtual members. All lookups share the single _members table keyed by the Java
 * class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	/// <summary>
	/// Maps this type to the Java class path; DoNotGenerateAcw stops the build from emitting a Java
	/// wrapper class for this type itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideCheckboxView", DoNotGenerateAcw=true)]
	public class GuideCheckboxView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		/// <summary>
		/// Holds the JNI class reference and the method lookups for this Java class; every call
		/// below resolves through it, so the class name here must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCheckboxView", typeof (GuideCheckboxView));

		/// <summary>
		/// Raw JNI class handle; it hides the base class's class_ref so code using this type
		/// reaches the Java class named above rather than LinearLayout.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected GuideCheckboxView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideCheckboxView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase props) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is building its managed peer, so no second Java instance
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or props is passed to Java as a null reference (IntPtr.Zero)
				// rather than rejected here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// Passing the runtime type of this lets a managed subclass construct its own Java
				// peer class instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can find this managed object; ownership of
				// the local reference moves to this wrapper.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps the arguments reachable until the JNI calls finish, since only their raw
				// handles were copied into __args.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

#pragma warning disable 0169
		static Delegate cb_onEnabledState;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute below; the runtime calls it while registering native
		/// methods, and it creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Entry point when Java calls onEnabledState: it looks up the managed peer without taking
		/// ownership of the reference and calls the virtual method, so a managed override runs.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnabledState ();
		}

		[global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			// Invokes the Java method virtually; the null argument pointer matches the no-argument
			// ()V signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onEnabledState.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnErrorState_Ljava_lang_String_Ljava_lang_String_);
			return cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_OnErrorState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_errorText)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java strings are copied to managed strings without freeing the caller's
			// references; a null Java string arrives as a null managed string.
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? errorText = global::Android.Runtime.JNIEnv.GetString (native_errorText, JniHandleOwnership.DoNotTransfer);
			// The boolean result goes back to Java unchanged.
			bool __ret = __this.OnErrorState (id!, errorText!);
			return __ret;
		}

		[global::Android.Runtime.Register ("onErrorState", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool OnErrorState (string id, string errorText)
		{
			// Each managed string becomes a new JNI local reference; the finally block deletes
			// both so repeated calls do not fill the local reference table.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_errorText = global::Android.Runtime.JNIEnv.NewString (errorText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_errorText);
				// The lookup key joins name and JNI signature: two String parameters and a boolean
				// (Z) return.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onErrorState.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorText);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for onForceDisable, built lazily by GetOnForceDisableHandler.
		/// </summary>
		static Delegate cb_onForceDisable;
#pragma warning restore 0169

		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		/// <summary>
		/// Java-to-managed entry for onForceDisable; it resolves the peer and calls the virtual
		/// method so overrides run.
		/// </summary>
		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}

		[global::Android.Runtime.Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onForceDisable.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for onVisibilityChange, built lazily by GetOnVisibilityChangeHandler.
		/// </summary>
		static Delegate cb_onVisibilityChange;
#pragma warning restore 0169

		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		/// <summary>
		/// Java-to-managed entry for onVisibilityChange, following the same peer lookup as the
		/// other callbacks.
		/// </summary>
		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}

		[global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVisibilityChange.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the protected setErrorText, created on first registration.
		/// </summary>
		static Delegate cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetErrorText_Landroid_content_Context_Ljava_lang_String_);
			return cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
		}

		static void n_SetErrorText_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_error)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming context is resolved to its managed wrapper without taking ownership of
			// the Java reference.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			string? error = global::Android.Runtime.JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorText (context!, error!);
		}

		[global::Android.Runtime.Register ("setErrorText", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetErrorText (global::Android.Content.Context context, string error)
		{
			// Only the string needs a new local reference; the context already owns a handle that
			// is passed as is.
			IntPtr native_error = global::Android.Runtime.JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_error);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorText.(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_error);
				// Deletes the string's local reference and keeps the context alive until the Java
				// call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169
		static Delegate cb_setHelperText_Landroid_content_Context_;
#pragma warning restore 0169

		static Delegate GetSetHelperText_Landroid_content_Context_Handler ()
		{
			if (cb_setHelperText_Landroid_content_Context_ == null)
				cb_setHelperText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHelperText_Landroid_content_Context_);
			return cb_setHelperText_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed entry for setHelperText; only the context argument needs resolving.
		/// </summary>
		static void n_SetHelperText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHelperText (context!);
		}

		[global::Android.Runtime.Register ("setHelperText", "(Landroid/content/Context;)V", "GetSetHelperText_Landroid_content_Context_Handler")]
		protected virtual unsafe void SetHelperText (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference, as in the constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHelperText.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169
		static Delegate cb_setVisibilityState_Z;
#pragma warning restore 0169

		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool, so only the peer lookup is needed.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckboxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}

		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			// A primitive boolean needs no local reference, so unlike the string methods there is
			// no cleanup block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibilityState.(Z)V", this, __args);
		}

	}
}
