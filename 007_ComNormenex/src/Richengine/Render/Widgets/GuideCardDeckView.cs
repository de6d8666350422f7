/*
 * Wraps the Java GuideCardDeckView class, a LinearLayout subclass, so managed code can create it
 * from a Context and a PropsBase and drive it over JNI. Each instance method packs its arguments
 * and hands a "name.signature" key to the static _members table, which performs the Java call.
 * Java reaches managed overrides through static n_ callbacks, whose delegates are built lazily and
 * cached in cb_ fields. Unlike the calendar binding, this type adds setDisableStatus taking a
 * PropsBase and a no-argument setVisibility, and it does not implement the date-change listener.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
    /// <summary>
    /// Binds this type to the Java class path shown. With DoNotGenerateAcw set, no Java wrapper is
    /// produced for it at build time.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/normenex/richengine/render/widgets/GuideCardDeckView", DoNotGenerateAcw=true)]
    public class GuideCardDeckView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener
    {

		static Delegate? cb_onEnabledState;

#pragma warning disable 0169
		/// <summary>
		/// Creates the onEnabledState delegate on first request and caches it in cb_onEnabledState.
		/// The Register attribute on OnEnabledState names this method so the runtime can find it.
		/// </summary>
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState!;
		}

		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnabledState ();
		}
#pragma warning restore 0169


		static Delegate? cb_onForceDisable;

#pragma warning disable 0169
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable!;
		}

		/// <summary>
		/// Java calls this with the JNI environment and the Java instance. The method resolves the
		/// managed wrapper without taking ownership of the reference, then calls the overridable
		/// OnForceDisable.
		/// </summary>
		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}
#pragma warning restore 0169


		static Delegate? cb_onVisibilityChange;

#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange!;
		}

		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169


		static Delegate? cb_setContainerLayoutParams;

#pragma warning disable 0169
		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerLayoutParams);
			return cb_setContainerLayoutParams!;
		}

		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerLayoutParams ();
		}
#pragma warning restore 0169


		/// <summary>
		/// Cached delegate for setDisableStatus. The field name carries the mangled parameter type,
		/// the PropsBase class path with separators turned into underscores.
		/// </summary>
		static Delegate? cb_setDisableStatus_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_;

#pragma warning disable 0169
		static Delegate GetSetDisableStatus_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_Handler ()
		{
			// PPL marks a single object argument after the environment and instance pointers,
			// matching the one PropsBase parameter.
			if (cb_setDisableStatus_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ == null)
				cb_setDisableStatus_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisableStatus_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_);
			return cb_setDisableStatus_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_!;
		}

		static void n_SetDisableStatus_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_props)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java reference gives a null props, which is passed on to SetDisableStatus as
			// it is.
			var props = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase> (native_props, JniHandleOwnership.DoNotTransfer);
			__this.SetDisableStatus (props);
		}
#pragma warning restore 0169


		static Delegate? cb_setVisibility;

#pragma warning disable 0169
		/// <summary>
		/// This setVisibility is the Java method with signature ()V. It is a separate overload from
		/// the framework's setVisibility(int), so its handler and delegate are keyed on the bare
		/// name.
		/// </summary>
		static Delegate GetSetVisibilityHandler ()
		{
			if (cb_setVisibility == null)
				cb_setVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetVisibility);
			return cb_setVisibility!;
		}

		static void n_SetVisibility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibility ();
		}
#pragma warning restore 0169


		static Delegate? cb_setVisibilityState_Z;

#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V)n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z!;
		}

		/// <summary>
		/// JNI hands the boolean over already converted to bool, so it goes straight to
		/// SetVisibilityState.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw JNI handle of the bound Java class, looked up through _members each time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that inherited binding code pairs with ThresholdType when choosing between
		/// virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type bound to this Java class. An instance whose runtime type differs from
		/// it is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance and keyed by the Java class path. All the methods below resolve
		/// their Java targets through it by "name.signature" strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCardDeckView", typeof (GuideCardDeckView));

		/// <summary>
		/// Used by the runtime when a Java reference of this class reaches managed code and needs a
		/// wrapper. transfer decides who owns that reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		protected GuideCardDeckView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance. The base call passes a zero handle, so no Java object
		/// exists until the body below runs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		public unsafe GuideCardDeckView (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props) : base (
			IntPtr.Zero,
			JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when activation from Java has already attached a handle, so one Java
			// object backs this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle, which the Java constructor receives as
				// null. The same holds for props in the next slot.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) props) == null ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// Allocates the Java object for the runtime type, so a managed subclass gets its
				// own Java class. The constructor itself runs later, in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				// Takes over the local reference returned above. This must come before
				// FinishCreateInstance, which runs the Java constructor on this handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps the argument wrappers alive until both JNI calls are done, since only
				// their handles sit in __args.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onEnabledState.()V", this, null);
		}

		/// <summary>
		/// Calls Java onForceDisable with no arguments. For a managed subclass the call is made
		/// non-virtually, so a base call from an override reaches Java instead of recursing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onForceDisable.()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVisibilityChange.()V", this, null);
		}

		/// <summary>
		/// Protected: managed callers outside the class hierarchy cannot invoke it, while Java
		/// reaches it through n_SetContainerLayoutParams.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerLayoutParams.()V", this, null);
		}

		/// <summary>
		/// Passes props as the only argument to Java setDisableStatus, or null when props is null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("setDisableStatus", "(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "GetSetDisableStatus_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_Handler")]
		public virtual unsafe void SetDisableStatus (global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) props) == null ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDisableStatus.(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// props must stay reachable until the call returns, because the slot holds only
				// its raw handle.
				global::System.GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// Calls the no-argument Java setVisibility. Any visibility it sets comes from the Java
		/// side, since nothing is passed in.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("setVisibility", "()V", "GetSetVisibilityHandler")]
		public virtual unsafe void SetVisibility ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibility.()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			// One slot carries the flag as a Java boolean, per the (Z)V signature.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibilityState.(Z)V", this, __args);
		}
	}
}
