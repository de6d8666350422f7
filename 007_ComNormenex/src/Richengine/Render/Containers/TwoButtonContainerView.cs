/*
 * Wraps a Java RelativeLayout subclass that also implements a visibility-change listener and an
 * item container context. Each public method forwards to the Java method with the same JNI
 * signature. Each is paired with a static n_ callback and a lazily built delegate, and the runtime
 * uses these when a managed subclass overrides the method, so Java calls reach the C# override.
 * The constructor creates the Java view from a Context and a child PropsBase. All lookups share
 * the static _members table, and InterfaceConsts mirrors string constants registered under Java
 * field names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Containers {

	[Register ("com/normenex/richengine/render/containers/TwoButtonContainerView", DoNotGenerateAcw=true)]
	public class TwoButtonContainerView : global::Android.Widget.RelativeLayout, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener, global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext {

		/// <summary>
		/// Returns the JNI class handle held by _members, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Must be an instance member for subclasses to override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Must be an instance member for subclasses to override.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Must be an instance member for subclasses to override.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java view; transfer decides whether this peer
		/// owns javaReference.
		/// </summary>
		protected TwoButtonContainerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Must be an instance member for subclasses to override.")]
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe TwoButtonContainerView (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? childProps) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during base construction means the Java object already exists, so
			// creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null context or childProps is passed to Java as a null reference
				// (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((childProps == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childProps).Handle);
				// GetType() selects the Java class to instantiate, so a managed subclass gets its
				// own Java counterpart rather than this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same two arguments after
				// the handle is bound.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until after the constructor call, so their handles
				// stay valid during it.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (childProps);
			}
		}

		/// <summary>
		/// Cached marshalling delegate; it stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_onVisibilityChange;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnVisibilityChange names this method as its third argument;
		/// the runtime finds it by that name when registering native methods, so renaming it breaks
		/// the lookup.
		/// </summary>
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		/// <summary>
		/// Java-side entry point: it resolves the managed peer for native__this without taking
		/// ownership of the reference, then calls the virtual method so a subclass override runs.
		/// </summary>
		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

		[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			// __id combines the Java method name and signature and is the lookup key into
			// _members.
			const string __id = "onVisibilityChange.()V";
			try {
				// When the instance is a managed subclass, the call is made non-virtually to this
				// Java class, so base.OnVisibilityChange() from an override reaches Java instead
				// of looping back into managed code.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same pattern as the visibility handler: the delegate is cached, and
		/// GetSetBackgroundColorHandler is found by the name given in the Register attribute.
		/// </summary>
		static Delegate? cb_setBackgroundColor;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColorHandler ()
		{
			if (cb_setBackgroundColor == null)
				cb_setBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBackgroundColor);
			return cb_setBackgroundColor;
		}

		static void n_SetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBackgroundColor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method takes no arguments, so null is passed as the argument array.
		/// </summary>
		[Register ("setBackgroundColor", "()V", "GetSetBackgroundColorHandler")]
		public virtual unsafe void SetBackgroundColor ()
		{
			const string __id = "setBackgroundColor.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setBorderColor override route; it is filled on the first handler
		/// request.
		/// </summary>
		static Delegate? cb_setBorderColor;
#pragma warning disable 0169
		static Delegate GetSetBorderColorHandler ()
		{
			if (cb_setBorderColor == null)
				cb_setBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderColor);
			return cb_setBorderColor;
		}

		static void n_SetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderColor ();
		}
#pragma warning restore 0169

		[Register ("setBorderColor", "()V", "GetSetBorderColorHandler")]
		public virtual unsafe void SetBorderColor ()
		{
			const string __id = "setBorderColor.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setBorderRadius, filled lazily by GetSetBorderRadiusHandler.
		/// </summary>
		static Delegate? cb_setBorderRadius;
#pragma warning disable 0169
		static Delegate GetSetBorderRadiusHandler ()
		{
			if (cb_setBorderRadius == null)
				cb_setBorderRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderRadius);
			return cb_setBorderRadius;
		}

		static void n_SetBorderRadius (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderRadius ();
		}
#pragma warning restore 0169

		[Register ("setBorderRadius", "()V", "GetSetBorderRadiusHandler")]
		public virtual unsafe void SetBorderRadius ()
		{
			const string __id = "setBorderRadius.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setBorderWidth, filled lazily by GetSetBorderWidthHandler.
		/// </summary>
		static Delegate? cb_setBorderWidth;
#pragma warning disable 0169
		static Delegate GetSetBorderWidthHandler ()
		{
			if (cb_setBorderWidth == null)
				cb_setBorderWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderWidth);
			return cb_setBorderWidth;
		}

		static void n_SetBorderWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderWidth ();
		}
#pragma warning restore 0169

		[Register ("setBorderWidth", "()V", "GetSetBorderWidthHandler")]
		public virtual unsafe void SetBorderWidth ()
		{
			const string __id = "setBorderWidth.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setContainerMargin; n_SetContainerMargin below routes Java calls to
		/// the managed override.
		/// </summary>
		static Delegate? cb_setContainerMargin;
#pragma warning disable 0169
		static Delegate GetSetContainerMarginHandler ()
		{
			if (cb_setContainerMargin == null)
				cb_setContainerMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerMargin);
			return cb_setContainerMargin;
		}

		static void n_SetContainerMargin (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerMargin ();
		}
#pragma warning restore 0169

		[Register ("setContainerMargin", "()V", "GetSetContainerMarginHandler")]
		public virtual unsafe void SetContainerMargin ()
		{
			const string __id = "setContainerMargin.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setContainerPadding; n_SetContainerPadding below routes Java calls to
		/// the managed override.
		/// </summary>
		static Delegate? cb_setContainerPadding;
#pragma warning disable 0169
		static Delegate GetSetContainerPaddingHandler ()
		{
			if (cb_setContainerPadding == null)
				cb_setContainerPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerPadding);
			return cb_setContainerPadding;
		}

		static void n_SetContainerPadding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerPadding ();
		}
#pragma warning restore 0169

		[Register ("setContainerPadding", "()V", "GetSetContainerPaddingHandler")]
		public virtual unsafe void SetContainerPadding ()
		{
			const string __id = "setContainerPadding.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_setVisibilityState_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			// _JniMarshal_PPZ_V describes a callback that takes the JNI environment, the object
			// and one jboolean, and returns void, which matches the (Z)V signature.
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The jboolean from Java arrives already converted to a bool before it is forwarded.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		[Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// One JniArgumentValue carries the bool as the single Z parameter; the array
				// length must match the signature's parameter count.
				__args [0] = new JniArgumentValue (visibilityState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_updateCardLeftMargin_I;
#pragma warning disable 0169
		static Delegate GetUpdateCardLeftMargin_IHandler ()
		{
			// _JniMarshal_PPI_V matches the (I)V signature: environment, object and one int.
			if (cb_updateCardLeftMargin_I == null)
				cb_updateCardLeftMargin_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateCardLeftMargin_I);
			return cb_updateCardLeftMargin_I;
		}

		/// <summary>
		/// left is passed to the override unchanged; the code applies no range check here.
		/// </summary>
		static void n_UpdateCardLeftMargin_I (IntPtr jnienv, IntPtr native__this, int left)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Containers.TwoButtonContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCardLeftMargin (left);
		}
#pragma warning restore 0169

		[Register ("updateCardLeftMargin", "(I)V", "GetUpdateCardLeftMargin_IHandler")]
		public virtual unsafe void UpdateCardLeftMargin (int left)
		{
			const string __id = "updateCardLeftMargin.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (left);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every member above resolves methods
		/// through it, so the class path must match the Java class.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/containers/TwoButtonContainerView", typeof (TwoButtonContainerView));
		
		/// <summary>
		/// Each constant is registered under its Java field name, and its value is the string key;
		/// the (string) casts have no effect on the values.
		/// </summary>
		public static class InterfaceConsts {
		
			[Register ("BACKGROUND_COLOR")]
			public const string BackgroundColor = (string) "itemBackground";
			[Register ("BORDER_COLOR")]
			public const string BorderColor = (string) "itemBorder";
			[Register ("BORDER_RADIUS")]
			public const string BorderRadius = (string) "itemBorderRadius";
			[Register ("BORDER_WIDTH")]
			public const string BorderWidth = (string) "itemBorderWidth";
			[Register ("MARGIN_LEFT")]
			public const string MarginLeft = (string) "itemMarginLeft";
			[Register ("MARGIN_RIGHT")]
			public const string MarginRight = (string) "itemMarginRight";
			[Register ("PADDING")]
			public const string Padding = (string) "itemPadding";
			[Register ("PADDING_BOTTOM")]
			public const string PaddingBottom = (string) "itemPaddingBottom";
			[Register ("PADDING_LEFT")]
			public const string PaddingLeft = (string) "itemPaddingLeft";
			[Register ("PADDING_RIGHT")]
			public const string PaddingRight = (string) "itemPaddingRight";
			[Register ("PADDING_TOP")]
			public const string PaddingTop = (string) "itemPaddingTop";
		}
	}
}
