/*
 * Exposes a Java widget class that extends LinearLayout to .NET and carries calls across JNI in
 * both directions. A managed call to one of the public virtual methods packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the Java method with the same name and
 * signature through the shared static _members table, so the Java code does the work. In the other
 * direction, each Register attribute names a static Get...Handler connector. The runtime calls
 * that connector to obtain a cached delegate over an n_ method, which turns raw JNI handles back
 * into managed objects and calls the virtual method, so a managed override runs when Java invokes
 * that method. Every member goes through the one _members instance, which also supplies the class
 * reference and threshold values to the base peer logic, and an instance must be constructed
 * before any instance call is made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
	/// <summary>
	/// Binds this managed type to the named JNI class. DoNotGenerateAcw=true tells the build not to
	/// emit a Java callable wrapper for it, so the Java class of that name must already exist in
	/// the app.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/normenex/richengine/render/widgets/GuideFormattedLinkView", DoNotGenerateAcw=true)]
	public class GuideFormattedLinkView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener
	{
		/// <summary>
		/// The Java name, the JNI signature "()V" (no parameters, void result) and the connector
		/// name must match the Java method exactly. The runtime uses the connector only when a
		/// managed subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			// The "name.signature" key lets _members look up the jmethodID once and reuse it from
			// its cache on later calls.
			const string __id = "onEnabledState.()V";
			
			try {
				// The invoke API always takes an argument pointer, so a zero-length stack array is
				// passed even though the method has no parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// When this is a managed subclass, Java.Interop calls this class's Java method
				// non-virtually. This stops an override that calls base from looping back into
				// itself through Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same no-argument, void pattern as OnEnabledState, with its own connector so subclasses
		/// can override it separately.
		/// </summary>
		[global::Android.Runtime.Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			// The key differs from the other void methods only by name, so each method gets its
			// own cached method ID.
			const string __id = "onForceDisable.()V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the third parameterless method, and its connector is
		/// GetOnVisibilityChangeHandler.
		/// </summary>
		[global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			const string __id = "onVisibilityChange.()V";
			
			try {
				// An empty argument array again, because the "()V" signature declares no
				// parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Takes one object reference, as the "(Landroid/widget/TextView;)V" signature shows, and
		/// returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setLinkClick", "(Landroid/widget/TextView;)V", "GetSetLinkClick_Landroid_widget_TextView_Handler")]
		public virtual unsafe void SetLinkClick (global::Android.Widget.TextView? guideParagraphView)
		{
			const string __id = "setLinkClick.(Landroid/widget/TextView;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null TextView becomes IntPtr.Zero, so Java receives null. Otherwise the Java
				// handle of the managed peer is passed, and the cast to Java.Lang.Object is what
				// exposes Handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((guideParagraphView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) guideParagraphView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle crosses into Java. Keeping the managed peer reachable until
				// the call returns stops it from being collected, and its reference released,
				// while Java is still using it.
				global::System.GC.KeepAlive (guideParagraphView);
			}
		}

		/// <summary>
		/// Three reference parameters in the order Spannable, BaseContext, Object. The managed
		/// argument order must follow this signature, because JNI matches arguments by position.
		/// </summary>
		[global::Android.Runtime.Register ("setLinkStyle", "(Landroid/text/Spannable;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;Ljava/lang/Object;)V", "GetSetLinkStyle_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetLinkStyle (global::Android.Text.ISpannable? spannableString, global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext, global::Java.Lang.Object? link)
		{
			const string __id = "setLinkStyle.(Landroid/text/Spannable;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;Ljava/lang/Object;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// ISpannable is an interface, so the value is cast to Java.Lang.Object to reach
				// its handle. The implementation must derive from Java.Lang.Object, or the cast
				// throws InvalidCastException before any Java call is made.
				__args [0] = new global::Java.Interop.JniArgumentValue ((spannableString == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) spannableString).Handle);
				// BaseContext exposes Handle directly, so no cast is needed. Null again maps to a
				// Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((linkTextPropsContext == null) ? global::System.IntPtr.Zero : linkTextPropsContext.Handle);
				// The link is typed as a plain Java object, so any Java-backed value or null can
				// be passed.
				__args [2] = new global::Java.Interop.JniArgumentValue ((link == null) ? global::System.IntPtr.Zero : link.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three reference arguments are kept alive until the call returns, because
				// Java received only their raw handles.
				global::System.GC.KeepAlive (spannableString);
				global::System.GC.KeepAlive (linkTextPropsContext);
				global::System.GC.KeepAlive (link);
			}
		}

		/// <summary>
		/// Same three-argument layout and order as SetLinkStyle, bound to a different Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setLinkTextColor", "(Landroid/text/Spannable;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;Ljava/lang/Object;)V", "GetSetLinkTextColor_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetLinkTextColor (global::Android.Text.ISpannable? spannableString, global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext, global::Java.Lang.Object? link)
		{
			const string __id = "setLinkTextColor.(Landroid/text/Spannable;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;Ljava/lang/Object;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Converted exactly as in SetLinkStyle: a null spannable becomes IntPtr.Zero, and
				// anything else must be a Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((spannableString == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) spannableString).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((linkTextPropsContext == null) ? global::System.IntPtr.Zero : linkTextPropsContext.Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((link == null) ? global::System.IntPtr.Zero : link.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (spannableString);
				global::System.GC.KeepAlive (linkTextPropsContext);
				global::System.GC.KeepAlive (link);
			}
		}

		/// <summary>
		/// The third method with the Spannable, BaseContext, Object order. Only the name and the
		/// cached method ID differ.
		/// </summary>
		[global::Android.Runtime.Register ("setLinkTextSize", "(Landroid/text/Spannable;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;Ljava/lang/Object;)V", "GetSetLinkTextSize_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetLinkTextSize (global::Android.Text.ISpannable? spannableString, global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext, global::Java.Lang.Object? link)
		{
			const string __id = "setLinkTextSize.(Landroid/text/Spannable;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;Ljava/lang/Object;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((spannableString == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) spannableString).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((linkTextPropsContext == null) ? global::System.IntPtr.Zero : linkTextPropsContext.Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((link == null) ? global::System.IntPtr.Zero : link.Handle);
				// Dispatch follows the same rule as every other wrapper: virtual for this exact
				// type, non-virtual on this class's method for a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (spannableString);
				global::System.GC.KeepAlive (linkTextPropsContext);
				global::System.GC.KeepAlive (link);
			}
		}

		/// <summary>
		/// Unlike the SetLink... methods, this signature puts an int second and the link before the
		/// BaseContext. The array below must fill positions 0 to 3 in that same order.
		/// </summary>
		[global::Android.Runtime.Register ("setTextColor", "(Landroid/text/Spannable;ILjava/lang/Object;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;)V", "GetSetTextColor_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Handler")]
		public virtual unsafe void SetTextColor (global::Android.Text.ISpannable? spannableString, int prevStartSpan, global::Java.Lang.Object? link, global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext)
		{
			const string __id = "setTextColor.(Landroid/text/Spannable;ILjava/lang/Object;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((spannableString == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) spannableString).Handle);
				// The int is passed by value as a JNI jint, so no handle or null check is
				// involved.
				__args [1] = new global::Java.Interop.JniArgumentValue (prevStartSpan);
				__args [2] = new global::Java.Interop.JniArgumentValue ((link == null) ? global::System.IntPtr.Zero : link.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((linkTextPropsContext == null) ? global::System.IntPtr.Zero : linkTextPropsContext.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the three reference arguments are kept alive. The int prevStartSpan has no
				// managed object that could be collected.
				global::System.GC.KeepAlive (spannableString);
				global::System.GC.KeepAlive (link);
				global::System.GC.KeepAlive (linkTextPropsContext);
			}
		}

		/// <summary>
		/// Same Spannable, int, Object, BaseContext layout as SetTextColor, bound to setTextSize.
		/// </summary>
		[global::Android.Runtime.Register ("setTextSize", "(Landroid/text/Spannable;ILjava/lang/Object;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;)V", "GetSetTextSize_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Handler")]
		public virtual unsafe void SetTextSize (global::Android.Text.ISpannable? spannableString, int prevStartSpan, global::Java.Lang.Object? link, global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext)
		{
			const string __id = "setTextSize.(Landroid/text/Spannable;ILjava/lang/Object;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((spannableString == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) spannableString).Handle);
				// prevStartSpan goes into slot 1 to match the "I" in the signature. Swapping slots
				// would pass the wrong types to Java.
				__args [1] = new global::Java.Interop.JniArgumentValue (prevStartSpan);
				__args [2] = new global::Java.Interop.JniArgumentValue ((link == null) ? global::System.IntPtr.Zero : link.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((linkTextPropsContext == null) ? global::System.IntPtr.Zero : linkTextPropsContext.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (spannableString);
				global::System.GC.KeepAlive (link);
				global::System.GC.KeepAlive (linkTextPropsContext);
			}
		}

		/// <summary>
		/// Third method with the int-bearing layout, so its marshalling matches SetTextColor and
		/// SetTextSize argument for argument.
		/// </summary>
		[global::Android.Runtime.Register ("setTextStyle", "(Landroid/text/Spannable;ILjava/lang/Object;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;)V", "GetSetTextStyle_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Handler")]
		public virtual unsafe void SetTextStyle (global::Android.Text.ISpannable? spannableString, int prevStartSpan, global::Java.Lang.Object? link, global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext)
		{
			const string __id = "setTextStyle.(Landroid/text/Spannable;ILjava/lang/Object;Lcom/normenex/richengine/store/nodestore/controls/BaseContext;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((spannableString == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) spannableString).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (prevStartSpan);
				__args [2] = new global::Java.Interop.JniArgumentValue ((link == null) ? global::System.IntPtr.Zero : link.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((linkTextPropsContext == null) ? global::System.IntPtr.Zero : linkTextPropsContext.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (spannableString);
				global::System.GC.KeepAlive (link);
				global::System.GC.KeepAlive (linkTextPropsContext);
			}
		}

		/// <summary>
		/// "(Z)V" means one Java boolean parameter and a void result.
		/// </summary>
		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The managed bool is carried as a JNI jboolean in the single argument slot.
				__args [0] = new global::Java.Interop.JniArgumentValue (visibilityState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of onEnabledState. It stays null until the
		/// runtime first asks for the connector.
		/// </summary>
		static  Delegate? cb_onEnabledState;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute. Storing the delegate in a static field keeps
		/// it reachable for as long as native code may call through it.
		/// </summary>
		static Delegate GetOnEnabledStateHandler ()
		{
			// The _JniMarshal_PP_V type fixes the native shape: env pointer, object pointer, void
			// result. JNINativeWrapper wraps the call so managed exceptions are handled at the JNI
			// boundary.
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Entry point reached from Java. jnienv is the calling thread's JNI environment, and
		/// native__this is a reference to the Java object.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java object. DoNotTransfer leaves
			// ownership of the incoming reference with the JNI caller, and the ! asserts that a
			// receiver is always present.
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed subclass override of OnEnabledState runs here.
			__this.OnEnabledState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onForceDisable, filled lazily exactly as for onEnabledState.
		/// </summary>
		static  Delegate? cb_onForceDisable;
#pragma warning disable 0169
		static Delegate GetOnForceDisableHandler ()
		{
			// Created only on the first request. Later requests return the same delegate.
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		/// <summary>
		/// Java-side entry for onForceDisable. It resolves the peer the same way and then forwards
		/// to the virtual method.
		/// </summary>
		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onVisibilityChange.
		/// </summary>
		static  Delegate? cb_onVisibilityChange;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			// Uses the same PP_V shape, because the Java method takes no arguments and returns
			// void.
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver without taking ownership of its reference, then forwards to
			// the virtual OnVisibilityChange.
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setLinkClick. Its field name carries the JNI parameter type so
		/// overloads would not collide.
		/// </summary>
		static  Delegate? cb_setLinkClick_Landroid_widget_TextView_;
#pragma warning disable 0169
		static Delegate GetSetLinkClick_Landroid_widget_TextView_Handler ()
		{
			// _JniMarshal_PPL_V adds one L slot for the TextView reference after the env and
			// object pointers.
			if (cb_setLinkClick_Landroid_widget_TextView_ == null)
				cb_setLinkClick_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLinkClick_Landroid_widget_TextView_);
			return cb_setLinkClick_Landroid_widget_TextView_;
		}

		/// <summary>
		/// native_guideParagraphView is a raw JNI reference and may be IntPtr.Zero when Java passed
		/// null.
		/// </summary>
		static void n_SetLinkClick_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guideParagraphView)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converted to a managed TextView wrapper, or null for a null reference. The reference
			// is not taken over, because the caller still owns it.
			global::Android.Widget.TextView? guideParagraphView = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_guideParagraphView, JniHandleOwnership.DoNotTransfer);
			__this.SetLinkClick (guideParagraphView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setLinkStyle, with the three reference parameter types encoded in the
		/// field name.
		/// </summary>
		static  Delegate? cb_setLinkStyle_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetLinkStyle_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_Handler ()
		{
			// PPLLL_V means env, this and three references, which matches the three-object
			// signature of setLinkStyle.
			if (cb_setLinkStyle_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ == null)
				cb_setLinkStyle_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetLinkStyle_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_);
			return cb_setLinkStyle_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_;
		}

		/// <summary>
		/// The parameters arrive in the Java order Spannable, BaseContext, Object, and each is
		/// converted before forwarding.
		/// </summary>
		static void n_SetLinkStyle_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spannableString, IntPtr native_linkTextPropsContext, IntPtr native_link)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The spannable is returned as an ISpannable wrapper, or null when Java passed null.
			global::Android.Text.ISpannable? spannableString = global::Java.Lang.Object.GetObject<global::Android.Text.ISpannable> (native_spannableString, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning. The variable is declared nullable, and a
			// null Java reference still arrives as null.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext> (native_linkTextPropsContext, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? link = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_link, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override of SetLinkStyle in a managed subclass receives the
			// converted arguments.
			__this.SetLinkStyle (spannableString, linkTextPropsContext, link);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setLinkTextColor. It has the same three-reference shape as
		/// setLinkStyle.
		/// </summary>
		static  Delegate? cb_setLinkTextColor_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetLinkTextColor_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_Handler ()
		{
			// Built once with the PPLLL_V shape, then reused for every later registration request.
			if (cb_setLinkTextColor_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ == null)
				cb_setLinkTextColor_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetLinkTextColor_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_);
			return cb_setLinkTextColor_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_;
		}

		/// <summary>
		/// Mirrors the setLinkStyle entry: it converts three handles and forwards to
		/// SetLinkTextColor.
		/// </summary>
		static void n_SetLinkTextColor_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spannableString, IntPtr native_linkTextPropsContext, IntPtr native_link)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.ISpannable? spannableString = global::Java.Lang.Object.GetObject<global::Android.Text.ISpannable> (native_spannableString, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext> (native_linkTextPropsContext, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? link = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_link, JniHandleOwnership.DoNotTransfer);
			__this.SetLinkTextColor (spannableString, linkTextPropsContext, link);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setLinkTextSize.
		/// </summary>
		static  Delegate? cb_setLinkTextSize_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetLinkTextSize_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_Handler ()
		{
			// The same PPLLL_V marshal type as the other two SetLink... connectors, because the
			// signatures match.
			if (cb_setLinkTextSize_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ == null)
				cb_setLinkTextSize_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetLinkTextSize_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_);
			return cb_setLinkTextSize_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the spannable, context and link handles, then calls the virtual
		/// SetLinkTextSize.
		/// </summary>
		static void n_SetLinkTextSize_Landroid_text_Spannable_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spannableString, IntPtr native_linkTextPropsContext, IntPtr native_link)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.ISpannable? spannableString = global::Java.Lang.Object.GetObject<global::Android.Text.ISpannable> (native_spannableString, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext> (native_linkTextPropsContext, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? link = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_link, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the managed parameter order, which here matches the Java
			// order.
			__this.SetLinkTextSize (spannableString, linkTextPropsContext, link);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setTextColor, whose signature has the int in second position.
		/// </summary>
		static  Delegate? cb_setTextColor_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_;
#pragma warning disable 0169
		static Delegate GetSetTextColor_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Handler ()
		{
			// PPLILL_V: env, this, a reference, an int, then two references, matching Spannable,
			// int, Object, BaseContext.
			if (cb_setTextColor_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ == null)
				cb_setTextColor_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_SetTextColor_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_);
			return cb_setTextColor_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_;
		}

		/// <summary>
		/// prevStartSpan arrives as a plain int and needs no conversion. Only the three handles are
		/// turned into managed objects.
		/// </summary>
		static void n_SetTextColor_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spannableString, int prevStartSpan, IntPtr native_link, IntPtr native_linkTextPropsContext)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.ISpannable? spannableString = global::Java.Lang.Object.GetObject<global::Android.Text.ISpannable> (native_spannableString, JniHandleOwnership.DoNotTransfer);
			// The link is read before the context here, because the parameter list follows the
			// Java order for this method.
			global::Java.Lang.Object? link = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_link, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext> (native_linkTextPropsContext, JniHandleOwnership.DoNotTransfer)!;
			// Passes the values in the same order as the Java signature, with the int second.
			__this.SetTextColor (spannableString, prevStartSpan, link, linkTextPropsContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setTextSize.
		/// </summary>
		static  Delegate? cb_setTextSize_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_;
#pragma warning disable 0169
		static Delegate GetSetTextSize_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Handler ()
		{
			// Uses the PPLILL_V shape shared by the three int-bearing methods.
			if (cb_setTextSize_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ == null)
				cb_setTextSize_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_SetTextSize_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_);
			return cb_setTextSize_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_;
		}

		/// <summary>
		/// Same conversion sequence as the setTextColor entry. prevStartSpan goes straight through.
		/// </summary>
		static void n_SetTextSize_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spannableString, int prevStartSpan, IntPtr native_link, IntPtr native_linkTextPropsContext)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.ISpannable? spannableString = global::Java.Lang.Object.GetObject<global::Android.Text.ISpannable> (native_spannableString, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? link = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_link, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext> (native_linkTextPropsContext, JniHandleOwnership.DoNotTransfer)!;
			// A virtual dispatch, so a managed override of SetTextSize receives the converted
			// arguments.
			__this.SetTextSize (spannableString, prevStartSpan, link, linkTextPropsContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setTextStyle.
		/// </summary>
		static  Delegate? cb_setTextStyle_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_;
#pragma warning disable 0169
		static Delegate GetSetTextStyle_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_Handler ()
		{
			// Created lazily with the PPLILL_V shape, like setTextColor and setTextSize.
			if (cb_setTextStyle_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ == null)
				cb_setTextStyle_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_SetTextStyle_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_);
			return cb_setTextStyle_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_;
		}

		/// <summary>
		/// Last of the int-bearing entries. It converts the spannable, link and context handles and
		/// keeps prevStartSpan as given.
		/// </summary>
		static void n_SetTextStyle_Landroid_text_Spannable_ILjava_lang_Object_Lcom_normenex_richengine_store_nodestore_controls_BaseContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spannableString, int prevStartSpan, IntPtr native_link, IntPtr native_linkTextPropsContext)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.ISpannable? spannableString = global::Java.Lang.Object.GetObject<global::Android.Text.ISpannable> (native_spannableString, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? link = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_link, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? linkTextPropsContext = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext> (native_linkTextPropsContext, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTextStyle (spannableString, prevStartSpan, link, linkTextPropsContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setVisibilityState.
		/// </summary>
		static  Delegate? cb_setVisibilityState_Z;
#pragma warning disable 0169
		/// <summary>
		/// PPZ_V: env, this, one JNI boolean, and a void result.
		/// </summary>
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The boolean arrives already marshalled to a managed bool, so only the receiver needs to
		/// be resolved.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideFormattedLinkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		/// <summary>
		/// The one JNI member table for this class. It is keyed by the Java class name and the
		/// managed type, and it caches the class reference and method IDs used by every wrapper,
		/// the constructor and the overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideFormattedLinkView", typeof (GuideFormattedLinkView));
		/// <summary>
		/// Hides the base class_ref, so code in this assembly gets this class's JNI class handle
		/// rather than LinearLayout's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class members resolve through this class's member table whenever they work on
		/// this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// The Java.Lang.Object base uses the threshold class and type to tell whether it is
		/// dealing with this binding or a managed subclass when it chooses between virtual and
		/// non-virtual calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound to this JNI class, which is what the subclass test
		/// compares against.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. transfer says whether the new
		/// peer takes ownership of javaReference.
		/// </summary>
		protected GuideFormattedLinkView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The constructor maps to the Java (Context, PropsBase) constructor. The empty connector
		/// means Java cannot route it back to a managed override. The base call starts the peer
		/// with no handle.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideFormattedLinkView (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already exist when Java created the object first and activated this
			// peer. Creating another Java instance would then leave two Java objects for one peer,
			// so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or props becomes a Java null. Otherwise each must be a
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// Passing GetType() means a managed subclass gets an instance of its own Java
				// wrapper class. The call returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				// The peer takes over the local reference. This happens before the Java
				// constructor runs, so callbacks made during construction can already find this
				// managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor when the object was only allocated in the previous
				// step, which is the managed-subclass case. For this exact type the object is
				// already fully constructed.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Both arguments stay reachable until Java construction ends, because Java
				// received only their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}
	}
}
