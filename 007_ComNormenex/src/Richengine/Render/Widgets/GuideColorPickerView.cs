/*
 * Exposes a Java Android LinearLayout widget to managed code through JNI; the widget also listens
 * for enabled-state and visibility changes. Its single constructor asks the Java runtime to build
 * the Java object with a context and a PropsBase and binds the returned handle to this instance.
 * Each public method forwards to the Java method of the same name through the shared peer member
 * table. The static n_ callbacks route Java-side calls back into the managed virtual methods so
 * that managed subclasses can override them.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Com.Normenex.Richengine.Render.Util;
using Com.Normenex.Richengine.Store.Nodestore.Controls;

namespace Com.Normenex.Richengine.Render.Widgets
{
	/// <java-name>  com/normenex/richengine/render/widgets/GuideColorPickerView </java-name>
	[Register("com/normenex/richengine/render/widgets/GuideColorPickerView", DoNotGenerateAcw=true)]
	public class GuideColorPickerView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener
	{
		/// <summary>
		/// JNI class handle for this Java type, shared through the static member table and hiding
		/// the inherited LinearLayout handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1822:Mark members as static",
		    Justification = "Methods called by the runtime may not be static.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused member",
		    Justification = "Methods called by the runtime may have unused parameters.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base invocation helpers this class's method-ID cache instead of
			// LinearLayout's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares peers against this class to choose between virtual and
			// non-virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object created elsewhere; no Java constructor runs
		/// here.
		/// </summary>
		protected GuideColorPickerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every instance; method IDs are cached here by their name-and-signature keys.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideColorPickerView", typeof (GuideColorPickerView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColorPickerView']/constructor[@name='GuideColorPickerView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideColorPickerView (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, which happens when Java built the
			// object and this managed peer is being attached to it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
				// Passing the actual runtime type means a managed subclass gets its own Java
				// wrapper class constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				// Binding the handle before the Java constructor runs lets callbacks made during
				// construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Stops the arguments from being collected while their raw handles are still in
				// the JNI argument buffer.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (propsBase);
			}
		}

		static Delegate? cb_onEnabledState;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and cached. The runtime reaches it through the handler name in
		/// OnEnabledState's Register attribute.
		/// </summary>
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState is null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Java's onEnabledState lands here; the managed peer is found without taking ownership of
		/// the reference, and the virtual method is called.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideColorPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnabledState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColorPickerView']/method[@name='onEnabledState' and count(parameter)=0]"
		[Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public unsafe virtual void OnEnabledState ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onEnabledState.()V", this, null);
		}

		static Delegate? cb_onForceDisable;
#pragma warning disable 0169
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable is null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideColorPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColorPickerView']/method[@name='onForceDisable' and count(parameter)=0]"
		[Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public unsafe virtual void OnForceDisable ()
		{
			// Forwards to Java's onForceDisable with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onForceDisable.()V", this, null);
		}

		static Delegate? cb_onVisibilityChange;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange is null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		/// <summary>
		/// Routes Java's onVisibilityChange call to the managed virtual method, so an override in a
		/// managed subclass runs.
		/// </summary>
		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideColorPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColorPickerView']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public unsafe virtual void OnVisibilityChange ()
		{
			// Forwards to Java's onVisibilityChange.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVisibilityChange.()V", this, null);
		}

		static Delegate? cb_setDefaultSelectedButton;
#pragma warning disable 0169
		static Delegate GetSetDefaultSelectedButtonHandler ()
		{
			if (cb_setDefaultSelectedButton is null)
				cb_setDefaultSelectedButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetDefaultSelectedButton);
			return cb_setDefaultSelectedButton;
		}

		static void n_SetDefaultSelectedButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideColorPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefaultSelectedButton ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColorPickerView']/method[@name='setDefaultSelectedButton' and count(parameter)=0]"
		[Register ("setDefaultSelectedButton", "()V", "GetSetDefaultSelectedButtonHandler")]
		public unsafe virtual void SetDefaultSelectedButton ()
		{
			// Forwards to Java's setDefaultSelectedButton with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefaultSelectedButton.()V", this, null);
		}

		static Delegate? cb_setVisibilityState_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z is null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a bool and is passed straight to the managed method.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideColorPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColorPickerView']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public unsafe virtual void SetVisibilityState (bool visibilityState)
		{
			// A single value-type argument needs no handle conversion and no keep-alive, so the
			// call is made without try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibilityState.(Z)V", this, __args);
		}

	}
}
