/*
 * Wraps the Java GuideCardDeckView2 class, a LinearLayout subclass, for managed code. Managed code
 * builds the Java object through the two-argument constructor and calls Java methods through the
 * shared _members table. Java calls land in static n_ callbacks, which resolve the managed wrapper
 * and invoke the virtual method, so managed overrides take effect. Its methods cover enabled
 * state, forced disabling, visibility changes, container layout params and a boolean visibility
 * state.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
    /// <summary>
    /// Maps this type onto the Java class path given. DoNotGenerateAcw means the build emits no
    /// Java wrapper class for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/normenex/richengine/render/widgets/GuideCardDeckView2", DoNotGenerateAcw=true)]
    public class GuideCardDeckView2 : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener
    {

		/// <summary>
		/// Stays null until GetOnEnabledStateHandler first runs, and then holds the delegate for
		/// later requests.
		/// </summary>
		static Delegate? cb_onEnabledState;

#pragma warning disable 0169
		/// <summary>
		/// No lock guards the null check. If two threads race on the first call, each may build a
		/// delegate, and the later assignment wins.
		/// </summary>
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState!;
		}

		/// <summary>
		/// Entry point for Java's onEnabledState. It turns the raw instance pointer back into the
		/// managed wrapper before calling the virtual method.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by JNI, which releases it when this native
			// call returns.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerLayoutParams ();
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
		/// Receives the Java boolean already converted to bool and forwards it to the overridable
		/// SetVisibilityState.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCardDeckView2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the static member table to inherited binding code, so it resolves members
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, this class handle lets inherited binding code pick virtual or
		/// non-virtual Java dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the Java class path. Its caches spare repeated method lookups
		/// across all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCardDeckView2", typeof (GuideCardDeckView2));

		/// <summary>
		/// Wraps an existing Java object when the runtime meets one of this class without a managed
		/// peer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		protected GuideCardDeckView2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		public unsafe GuideCardDeckView2 (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props) : base (
			IntPtr.Zero,
			JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means Java created the object and is activating this wrapper
			// for it. Going on would make a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Slots follow the constructor signature, context then props. Nulls become zero
				// handles.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) props) == null ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// The runtime type is passed in, so a managed subclass allocates its own Java
				// class here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				// Adopts the returned local reference before FinishCreateInstance runs the Java
				// constructor on this handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps context and props reachable while their raw handles are still in use by
				// the JNI calls.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// Invokes Java onEnabledState. For a managed subclass the call is made non-virtually, so
		/// an override calling base reaches the Java code rather than itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onEnabledState.()V", this, null);
		}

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
		/// Protected: callable from subclasses, and from Java through n_SetContainerLayoutParams.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerLayoutParams.()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Member is preserved by the generator when the type is.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050", Justification = "Member is preserved by the generator when the type is.")]
		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			// A single slot passes the flag as a Java boolean, matching the (Z)V signature.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibilityState.(Z)V", this, __args);
		}
	}
}
