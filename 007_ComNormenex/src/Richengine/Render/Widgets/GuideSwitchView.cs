/*
 * Lets managed code create the Java view com/normenex/richengine/render/widgets/GuideSwitchView, a
 * LinearLayout, and reach four of its Java methods over JNI. Creation happens in the public
 * constructor, which allocates the Java object, binds it to this instance and then runs the Java
 * constructor. Managed calls go through _members by encoded name and signature. Java calls come
 * back through static n_ entry points, whose delegates are made on first request and kept in
 * static fields, and they end in the virtual methods so that a subclass override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Normenex.Richengine.Render.Util;

namespace Com.Normenex.Richengine.Render.Widgets {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSwitchView']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideSwitchView", DoNotGenerateAcw=true)]
	public class GuideSwitchView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		/// <summary>
		/// The Java class handle of GuideSwitchView, taken from _members; it hides the inherited
		/// class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Caches the Java class and the member IDs of this type; the path string is the Java class
		/// name and must match the one in the Register attribute.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Some fields are only used by some API levels.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideSwitchView", typeof (GuideSwitchView));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Lets the runtime wrap an existing Java GuideSwitchView; the ownership value decides
		/// whether this wrapper takes the reference or leaves it with the caller.
		/// </summary>
		protected GuideSwitchView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSwitchView']/constructor[@name='GuideSwitchView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideSwitchView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase props)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means some Java object is already bound, so the constructor
			// stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack slots for the constructor arguments; null arguments become null Java
				// references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// Allocates the Java object of this instance's runtime type, so a managed subclass
				// gets its own Java class; the constructor body itself runs in
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				// Binding comes first because FinishCreateInstance calls the Java constructor on
				// this instance; the local reference is replaced by one this object owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// The arguments only hold raw handles, so context and props are kept reachable
				// until the JNI work is done, even after an exception.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// Holds the entry-point delegate for onEnabledState once it has been made.
		/// </summary>
		static Delegate cb_onEnabledState;
#pragma warning disable 0169
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Turns the borrowed Java reference into its managed GuideSwitchView without owning it,
		/// then calls the virtual method so an override runs.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSwitchView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSwitchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnabledState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSwitchView']/method[@name='onEnabledState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			// Calls Java onEnabledState by its encoded key; a managed subclass instance is called
			// non-virtually so a base call from its override does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onEnabledState.()V", this, null);
		}

		static Delegate cb_onForceDisable;
#pragma warning disable 0169
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSwitchView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSwitchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSwitchView']/method[@name='onForceDisable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			// Calls Java onForceDisable with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onForceDisable.()V", this, null);
		}

		static Delegate cb_onVisibilityChange;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSwitchView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSwitchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSwitchView']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			// Calls Java onVisibilityChange with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVisibilityChange.()V", this, null);
		}

		static Delegate cb_setVisibilityState_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The Java boolean argument is already a bool here and is passed straight to
		/// SetVisibilityState.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideSwitchView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideSwitchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSwitchView']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";
			// A single argument slot holding the boolean, kept on the stack because it is needed
			// only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
