/*
 * Lets .NET code drive a Java LinearLayout subclass over JNI and lets that Java class call back
 * into managed code. Managed calls look up a Java field or method by name and signature in the
 * static _members table, then invoke it on this object's handle, so the real state lives on the
 * Java side. Calls go the other way through the n_ static methods. Java reaches them via the
 * delegates that the Get...Handler methods create. Each n_ method finds the managed peer for the
 * raw handle and calls the matching virtual member, so a managed subclass can override
 * OnEnabledState, OnForceDisable, OnVisibilityChange and the others.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']"
	[Register ("com/normenex/richengine/render/widgets/GuideButtonView", DoNotGenerateAcw=true)]
	public partial class GuideButtonView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/field[@name='buttonContainer']"
		[Register ("buttonContainer")]
		protected global::Android.Widget.LinearLayout ButtonContainer {
			// Each read fetches the Java field afresh; the wrapper takes over the returned local
			// reference (TransferLocalRef) and frees it, so nothing is cached on the managed side.
			get {
				// The id is the field name joined to its JNI type descriptor; both must match the
				// Java field exactly or the lookup fails at run time.
				const string __id = "buttonContainer.Landroid/widget/LinearLayout;";
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "buttonContainer.Landroid/widget/LinearLayout;";
				// A temporary local JNI reference carries the value into SetValue, and the finally
				// deletes it even if the write throws, so repeated sets do not fill the JNI local
				// reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/field[@name='properties']"
		[Register ("properties")]
		protected global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps Properties {
			// Reads the Java-side properties field on every access in the same way as
			// ButtonContainer, converting the returned reference into a ButtonProps wrapper.
			get {
				const string __id = "properties.Lcom/normenex/richengine/store/nodestore/controls/ButtonProps;";
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes through a temporary local reference that the finally releases, as in the
			// ButtonContainer setter.
			set {
				const string __id = "properties.Lcom/normenex/richengine/store/nodestore/controls/ButtonProps;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The JNI class handle for this Java class, taken from _members; it hides the LinearLayout
		/// base's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes inherited binding code resolve members against
			// this Java class rather than LinearLayout.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class and managed type this wrapper is bound to, which base binding
			// code compares against the runtime type of an instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected GuideButtonView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/constructor[@name='GuideButtonView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideButtonView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase @base) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java-side construction is under way for this object,
			// and returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Room for the two JNI arguments is allocated on the stack; a null context or
				// @base is passed to Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
				// Creation is split in two. StartCreateInstance allocates the Java object for
				// GetType(), which may be a managed subclass. SetHandle binds it to this wrapper
				// before FinishCreateInstance runs the Java constructor, so callbacks made during
				// construction find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls return, so their
				// handles stay valid for the whole construction.
				GC.KeepAlive (context);
				GC.KeepAlive (@base);
			}
		}

		/// <summary>
		/// Each field caches the delegate that one Get...Handler method returns; the Register
		/// attributes name these handlers, and the delegates serve as the native implementations of
		/// the Java methods.
		/// </summary>
		static Delegate cb_getButtonBackGround;
		static Delegate cb_onEnabledState;
		static Delegate cb_onForceDisable;
		static Delegate cb_onVisibilityChange;
		static Delegate cb_setButtonBackground_Landroid_graphics_drawable_Drawable_;
		static Delegate cb_setContainerLayoutParams;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and the same instance is returned afterwards.
		/// </summary>
		static Delegate GetGetButtonBackGroundHandler ()
		{
			if (cb_getButtonBackGround == null)
				cb_getButtonBackGround = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetButtonBackGround);
			return cb_getButtonBackGround;
		}

		/// <summary>
		/// Java calls this when getButtonBackGround runs on a managed subclass. The peer is looked
		/// up without taking ownership of native__this, because the caller owns that reference. The
		/// drawable is handed back as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_GetButtonBackGround (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ButtonBackGround);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Entry point for the enabled-state callback: finds the managed peer for the Java object
		/// and dispatches to its virtual OnEnabledState.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnabledState ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		/// <summary>
		/// Entry point for the force-disable callback: finds the managed peer and dispatches to its
		/// virtual OnForceDisable.
		/// </summary>
		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnForceDisable ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		/// <summary>
		/// Entry point for the visibility callback: finds the managed peer and dispatches to its
		/// virtual OnVisibilityChange.
		/// </summary>
		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetButtonBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setButtonBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setButtonBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetButtonBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setButtonBackground_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Both this and the drawable are wrapped without taking ownership, since Java still holds
		/// those references.
		/// </summary>
		static void n_SetButtonBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetButtonBackground (drawable);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerLayoutParams);
			return cb_setContainerLayoutParams;
		}

		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContainerLayoutParams ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The single member table for this class; every field, method and constructor call above
		/// resolves its JNI ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideButtonView", typeof (GuideButtonView));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/method[@name='getButtonBackGround' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Drawables.Drawable ButtonBackGround {
			[Register ("getButtonBackGround", "()Landroid/graphics/drawable/Drawable;", "GetGetButtonBackGroundHandler")]
			get {
				const string __id = "getButtonBackGround.()Landroid/graphics/drawable/Drawable;";
				// Calls the Java getter and converts the returned local reference into a managed
				// Drawable, which takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/method[@name='onEnabledState' and count(parameter)=0]"
		[Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			const string __id = "onEnabledState.()V";
			// InvokeVirtualVoidMethod chooses virtual or non-virtual dispatch from the instance's
			// runtime type, so a managed override that calls base reaches the Java body instead of
			// looping back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/method[@name='onForceDisable' and count(parameter)=0]"
		[Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			const string __id = "onForceDisable.()V";
			// Forwards to the Java onForceDisable on this object, with the same dispatch rule as
			// OnEnabledState.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			const string __id = "onVisibilityChange.()V";
			// Forwards to the Java onVisibilityChange on this object with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/method[@name='setButtonBackground' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setButtonBackground", "(Landroid/graphics/drawable/Drawable;)V", "GetSetButtonBackground_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetButtonBackground (global::Android.Graphics.Drawables.Drawable drawable)
		{
			const string __id = "setButtonBackground.(Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable is sent to Java as a null reference rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the drawable wrapper alive until the Java call has used its handle.
				GC.KeepAlive (drawable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonView']/method[@name='setContainerLayoutParams' and count(parameter)=0]"
		[Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			const string __id = "setContainerLayoutParams.()V";
			// Protected, so only this type and subclasses can ask the Java side to apply its
			// container layout parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
