/*
 * Wraps a Java LinearLayout subclass so that managed code can create it, call its Java methods and
 * override them. Outgoing calls go through _members, which finds each Java method or field by its
 * name and JNI signature and invokes it on this object's handle. When Java calls an overridden
 * method, control comes back through a static n_ trampoline that looks up the managed peer and
 * calls the C# virtual method. Each trampoline delegate is built on first request and cached in a
 * static cb_ field. Java strings created for a call are deleted in finally blocks, so a call that
 * throws does not leak them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	[global::Android.Runtime.RegisterAttribute ("com/normenex/richengine/render/widgets/GuideInputView", DoNotGenerateAcw=true)]
	public class GuideInputView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Normenex.Richengine.Render.Util.ErrorStateHandler.IOnErrorStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		/// <summary>
		/// Holds the Java class reference and the cached method and field IDs for
		/// com/normenex/richengine/render/widgets/GuideInputView, and every JNI call below is
		/// resolved through it; typeof(GuideInputView) ties managed instances of this exact type to
		/// that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideInputView", typeof (GuideInputView));

		/// <summary>
		/// Hides the LinearLayout member of the same name, so lookups through this type return the
		/// GuideInputView Java class rather than the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the same member table that the calls below use, so dispatch through
		/// this peer resolves against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type for this level of
		/// the hierarchy, which the runtime uses when it chooses between virtual and nonvirtual
		/// Java calls.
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
		/// Wraps a Java object that already exists, so no Java constructor runs; transfer states
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected GuideInputView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/constructor[@name='GuideInputView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GuideInputView (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached to this object, so the
			// constructor stops here instead of creating a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack only for this call; a null context is
				// passed as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object for GetType(), so a managed subclass is backed by its
				// own Java class; depending on the runtime, the Java constructor runs either here
				// or in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle must be attached before FinishCreateInstance so the new Java object
				// can be matched to this managed peer; TransferLocalRef hands the local reference
				// to the wrapper, which then owns it.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			// Keeps context reachable until the JNI calls have finished, so its wrapper cannot be
			// collected while Java may still be using its handle.
			GC.KeepAlive (context);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/constructor[@name='GuideInputView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideInputView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase props) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same guard as the one-argument constructor and returns early when a Java
			// peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null props is passed as Java null, and nothing on this side checks it.
				__args [1] = new JniArgumentValue (props == null ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
			GC.KeepAlive (context);
			// props is kept alive for the same reason as context.
			GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// Stays null until GetOnEnabledStateHandler first runs; after that the same delegate is
		/// returned, so repeated registrations reuse one marshalling wrapper.
		/// </summary>
		static Delegate cb_onEnabledState;
		/// <summary>
		/// The Register attribute on OnEnabledState names this method, and the runtime calls it
		/// when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetOnEnabledStateHandler ()
		{
			// _JniMarshal_PP_V is the native shape of the callback: the JNI environment pointer,
			// the Java this, and a void return. CreateDelegate wraps n_OnEnabledState so that
			// managed exceptions are handled before control returns to Java.
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Entry point from Java. It turns the Java this into its managed peer and calls the
		/// virtual OnEnabledState, so a managed override runs; DoNotTransfer leaves ownership of
		/// the incoming reference with the Java caller.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnabledState ();
		}

		/// <summary>
		/// Cached in the same way as cb_onEnabledState, but for the two-string, boolean-returning
		/// onErrorState.
		/// </summary>
		static Delegate cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onErrorState_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnErrorState_Ljava_lang_String_Ljava_lang_String_);
			return cb_onErrorState_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// _JniMarshal_PPLL_Z takes the environment, this and two object references, and returns a
		/// boolean. Both Java strings are copied into managed strings before the call, and a Java
		/// null arrives as a C# null.
		/// </summary>
		static bool n_OnErrorState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_errorText)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? errorText = global::Android.Runtime.JNIEnv.GetString (native_errorText, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java unchanged as the boolean return value of
			// onErrorState.
			bool __ret = __this.OnErrorState (id, errorText);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_onForceDisable;
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		/// <summary>
		/// Routes Java's onForceDisable to the managed virtual method on the peer.
		/// </summary>
		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}

		static Delegate cb_onVisibilityChange;
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		/// <summary>
		/// Routes Java's onVisibilityChange to the managed virtual method on the peer.
		/// </summary>
		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}

		static Delegate cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_setErrorText_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetErrorText_Landroid_content_Context_Ljava_lang_String_);
			return cb_setErrorText_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// The context reference is resolved to a managed wrapper and the error string is copied;
		/// both are then passed to the protected virtual SetErrorText.
		/// </summary>
		static void n_SetErrorText_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_error)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? error = global::Android.Runtime.JNIEnv.GetString (native_error, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetErrorText (context, error);
		}
#pragma warning restore 0169

		static Delegate cb_setHelperText_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetHelperText_Landroid_content_Context_Handler ()
		{
			if (cb_setHelperText_Landroid_content_Context_ == null)
				cb_setHelperText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHelperText_Landroid_content_Context_);
			return cb_setHelperText_Landroid_content_Context_;
		}

		/// <summary>
		/// Only a context crosses here: the reference is resolved to a managed wrapper and passed
		/// to SetHelperText.
		/// </summary>
		static void n_SetHelperText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetHelperText (context);
		}
#pragma warning restore 0169

		static Delegate cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string, which may be null, before SetText is
		/// called on the peer.
		/// </summary>
		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetText (text);
		}
#pragma warning restore 0169

		static Delegate cb_setVisibilityState_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// _JniMarshal_PPZ_V delivers the Java boolean as a C# bool, so no conversion or reference
		/// cleanup is needed.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		static Delegate cb_shouldAutoFormatDate_Z;
#pragma warning disable 0169
		static Delegate GetShouldAutoFormatDate_ZHandler ()
		{
			if (cb_shouldAutoFormatDate_Z == null)
				cb_shouldAutoFormatDate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ShouldAutoFormatDate_Z);
			return cb_shouldAutoFormatDate_Z;
		}

		/// <summary>
		/// The flag arrives as a bool in the same way as in n_SetVisibilityState_Z.
		/// </summary>
		static void n_ShouldAutoFormatDate_Z (IntPtr jnienv, IntPtr native__this, bool format)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideInputView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideInputView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ShouldAutoFormatDate (format);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java field inputProps. Every get and set goes through JNI, so no copy of the
		/// value is kept on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("inputProps")]
		protected unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps InputProps {
			get {
				// Field key format: the field name, a dot, then the field's JNI type descriptor.
				const string __id = "inputProps.Lcom/normenex/richengine/store/nodestore/controls/InputProps;";
		
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// GetObjectValue, so the getter does not delete that reference itself.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "inputProps.Lcom/normenex/richengine/store/nodestore/controls/InputProps;";
		
				// A temporary local reference to value exists only for the JNI call and is deleted
				// in finally even if SetValue throws; the Java field keeps its own reference to
				// the object.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same access pattern as InputProps, applied to the Java field inputViewContainer
		/// of type LinearLayout.
		/// </summary>
		[global::Android.Runtime.Register ("inputViewContainer")]
		protected unsafe global::Android.Widget.LinearLayout InputViewContainer {
			get {
				const string __id = "inputViewContainer.Landroid/widget/LinearLayout;";
		
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "inputViewContainer.Landroid/widget/LinearLayout;";
		
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='onEnabledState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			// Method key format: the Java name, a dot, then the JNI signature; ()V means no
			// parameters and a void return.
			const string __id = "onEnabledState.()V";
			try {
				// Passes null because there are no arguments. Dispatch is virtual when this
				// object's managed type is GuideInputView itself, and nonvirtual for a managed
				// subclass, so an override that calls base reaches the Java implementation rather
				// than itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='onErrorState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onErrorState", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOnErrorState_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool OnErrorState (string? id, string? errorText)
		{
			// (Ljava/lang/String;Ljava/lang/String;)Z means two String parameters and a boolean
			// result.
			const string __id = "onErrorState.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Each managed string becomes a new Java string local reference, and both are deleted
			// in finally whether the call returns or throws.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_errorText = global::Android.Runtime.JNIEnv.NewString (errorText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_errorText);
				// The Java boolean comes back as a C# bool and is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorText);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='onForceDisable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			const string __id = "onForceDisable.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			const string __id = "onVisibilityChange.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='setErrorText' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setErrorText", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetErrorText_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetErrorText (global::Android.Content.Context? context, string? error)
		{
			// The context handle is borrowed from its existing wrapper and is not deleted, whereas
			// the error string is a fresh local reference that is deleted in finally.
			const string __id = "setErrorText.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_error = global::Android.Runtime.JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_error);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_error);
			GC.KeepAlive (context);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='setHelperText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setHelperText", "(Landroid/content/Context;)V", "GetSetHelperText_Landroid_content_Context_Handler")]
		protected virtual unsafe void SetHelperText (global::Android.Content.Context? context)
		{
			// Takes only a context; the context is kept alive across the call, as in the
			// constructors.
			const string __id = "setHelperText.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (context);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetText (string? text)
		{
			// The text is copied into a new Java string for the call; a null text is passed as
			// Java null.
			const string __id = "setText.(Ljava/lang/String;)V";
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			// (Z)V means one boolean and a void return. The bool goes directly into the argument
			// slot with no reference to free, so the finally block has nothing to do.
			const string __id = "setVisibilityState.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (visibilityState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideInputView']/method[@name='shouldAutoFormatDate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("shouldAutoFormatDate", "(Z)V", "GetShouldAutoFormatDate_ZHandler")]
		public virtual unsafe void ShouldAutoFormatDate (bool format)
		{
			// Passes the flag to Java shouldAutoFormatDate in the same way SetVisibilityState
			// passes its flag.
			const string __id = "shouldAutoFormatDate.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (format);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
