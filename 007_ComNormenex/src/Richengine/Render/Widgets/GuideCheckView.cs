/*
 * Exposes a Java Android widget to managed code through JNI; the widget is a LinearLayout that
 * also handles view clicks and enabled-state notifications. Each constructor asks the Java runtime
 * to build the Java object and binds the new handle to this managed instance. Each public method
 * packs its arguments into a JNI argument buffer and invokes the Java method of the same name, so
 * the Java implementation does the work. The static n_ callbacks carry Java calls back into the
 * managed virtual methods, which lets managed subclasses override them. The nested IOnItemClick
 * interface and its invoker let Java listener objects be called from managed code.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Com.Normenex.Richengine.Render.Util;
using Com.Normenex.Richengine.Store.Nodestore.Controls;
using Java.Interop;
using System;

namespace Com.Normenex.Richengine.Render.Widgets
{
	[Register("com/normenex/richengine/render/widgets/GuideCheckView", DoNotGenerateAcw = true)]
	public class GuideCheckView : global::Android.Widget.LinearLayout, global::Android.Views.View.IOnClickListener, EnableStateHandler.IOnEnabledStateListener
	{
		/// <summary>
		/// JNI class handle for the Java type, taken from the shared peer member table. It hides
		/// the base class's class_ref so lookups made through this type resolve against this Java
		/// class rather than LinearLayout.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1822:Mark members as static",
		    Justification = "Methods called by the runtime may not be static.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused member",
		    Justification = "Methods called by the runtime may have unused parameters.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers
		{
			// The base-class invocation helpers look up method and constructor IDs through this
			// table, so it must be this type's table and not the inherited one.
			get { return _members; }
		}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{
			// The runtime compares a peer's class with this threshold when it decides how to
			// dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Used with ThresholdClass when choosing the dispatch mode. If the instance is exactly
			// this managed type, the helper can call the Java method non-virtually. A call made
			// from a managed subclass therefore reaches the Java implementation instead of looping
			// back into the subclass's own override.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument decides whether this instance takes over the incoming JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected GuideCheckView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table per type, shared by all instances. It caches the Java class reference and the
		/// method IDs, keyed by the name-and-signature strings passed to it below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCheckView", typeof (GuideCheckView));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/constructor[@name='GuideCheckView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideCheckView (Context? context, IAttributeSet? attrs, PropsBase? props) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists. That happens when Java
			// constructed it and the runtime is now activating this managed peer, so creating a
			// second Java object would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots on the stack, one per Java constructor parameter. A null managed
				// argument becomes a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// Passing the runtime type lets a managed subclass have its own Java wrapper class
				// constructed in place of this Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor. Any
				// overridden method that the constructor calls back into can then find this
				// managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps the arguments reachable until the JNI calls return. Otherwise a collection
				// could release their Java objects while their raw handles still sit in the
				// argument buffer.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
				global::System.GC.KeepAlive (props);
			}
		}

#pragma warning restore CA1416

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/constructor[@name='GuideCheckView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideCheckView (Context? context, IAttributeSet? attrs, int defStyleAttr, PropsBase? props) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The style attribute goes across as a plain JNI int; no handle conversion is
				// needed.
				__args [2] = new JniArgumentValue (defStyleAttr);
				__args [3] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Only the reference-type arguments need keeping alive; defStyleAttr is a value.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
				global::System.GC.KeepAlive (props);
			}
		}

#pragma warning restore CA1416

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/constructor[@name='GuideCheckView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideCheckView (Context? context, PropsBase? props) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructors: a Java-initiated construction must not
			// build a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

#pragma warning restore CA1416

		/// <summary>
		/// Lazily created delegate for the native onClick entry point, created at most once per
		/// process and then reused.
		/// </summary>
		static Delegate? cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in OnClick's Register attribute. It
		/// calls it when it registers native methods for a managed subclass's Java wrapper.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ is null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed peer for the Java object and wraps the
		/// clicked view without taking ownership of either reference. It then calls the virtual
		/// OnClick, so a managed override runs instead of this class's forwarder.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideCheckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer)!;
			__this.OnClick (v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public unsafe virtual void OnClick (global::Android.Views.View? v)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				// The key joins the Java method name and its JNI signature; the member table uses
				// it to look up and cache the method ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (v);
			}
		}

		static Delegate? cb_onEnabledState;
#pragma warning disable 0169
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState is null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Java's onEnabledState call arrives here and is routed to the managed virtual method, and
		/// from there to any override.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideCheckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnabledState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/method[@name='onEnabledState' and count(parameter)=0]"
		[Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public unsafe virtual void OnEnabledState ()
		{
			// The Java method takes no parameters, so no argument buffer is passed.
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
			var __this = global::Java.Lang.Object.GetObject<GuideCheckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnForceDisable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/method[@name='onForceDisable' and count(parameter)=0]"
		[Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public unsafe virtual void OnForceDisable ()
		{
			// Forwards to Java's onForceDisable. Managed subclasses can override this to react
			// when Java calls onForceDisable on the object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onForceDisable.()V", this, null);
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset is null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideCheckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public unsafe virtual void Reset ()
		{
			// Forwards to Java's reset; a managed override is reached through n_Reset when Java
			// makes the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		static Delegate? cb_setItemClick_Lcom_normenex_richengine_render_widgets_GuideCheckView_OnItemClick_;
#pragma warning disable 0169
		static Delegate GetSetItemClick_Lcom_normenex_richengine_render_widgets_GuideCheckView_OnItemClick_Handler ()
		{
			if (cb_setItemClick_Lcom_normenex_richengine_render_widgets_GuideCheckView_OnItemClick_ is null)
				cb_setItemClick_Lcom_normenex_richengine_render_widgets_GuideCheckView_OnItemClick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetItemClick_Lcom_normenex_richengine_render_widgets_GuideCheckView_OnItemClick_);
			return cb_setItemClick_Lcom_normenex_richengine_render_widgets_GuideCheckView_OnItemClick_;
		}

		static void n_SetItemClick_Lcom_normenex_richengine_render_widgets_GuideCheckView_OnItemClick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemClick)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideCheckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// There is no null-forgiving operator here, so a null listener from Java reaches
			// SetItemClick as null rather than being treated as an error.
			var itemClick = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCheckView.IOnItemClick> (native_itemClick, JniHandleOwnership.DoNotTransfer);
			__this.SetItemClick (itemClick);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/method[@name='setItemClick' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.render.widgets.GuideCheckView.OnItemClick']]"
		[Register ("setItemClick", "(Lcom/normenex/richengine/render/widgets/GuideCheckView$OnItemClick;)V", "GetSetItemClick_Lcom_normenex_richengine_render_widgets_GuideCheckView_OnItemClick_Handler")]
		public unsafe virtual void SetItemClick (global::Com.Normenex.Richengine.Render.Widgets.GuideCheckView.IOnItemClick? itemClick)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((itemClick == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemClick).Handle);
				// A null listener is sent to Java as a null reference; whatever Java does with it
				// decides whether the previous listener is cleared.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemClick.(Lcom/normenex/richengine/render/widgets/GuideCheckView$OnItemClick;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (itemClick);
			}
		}

		static Delegate? cb_showCheckError_Z;
#pragma warning disable 0169
		static Delegate GetShowCheckError_ZHandler ()
		{
			if (cb_showCheckError_Z is null)
				cb_showCheckError_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ShowCheckError_Z);
			return cb_showCheckError_Z;
		}

		/// <summary>
		/// JNI booleans are marshalled directly as a bool, so no handle lookup is needed for the
		/// argument.
		/// </summary>
		static void n_ShowCheckError_Z (IntPtr jnienv, IntPtr native__this, bool showError)
		{
			var __this = global::Java.Lang.Object.GetObject<GuideCheckView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowCheckError (showError);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/method[@name='showCheckError' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showCheckError", "(Z)V", "GetShowCheckError_ZHandler")]
		protected unsafe virtual void ShowCheckError (bool showError)
		{
			// There is no try/finally here because the only argument is a value type, so nothing
			// has to be kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showError);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showCheckError.(Z)V", this, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCheckView']/interface[@name='GuideCheckView.OnItemClick']"
		[Register ("com/normenex/richengine/render/widgets/GuideCheckView$OnItemClick", "", "Com.Normenex.Richengine.Render.Widgets.GuideCheckView/IOnItemClickInvoker")]
		public interface IOnItemClick : IJavaObject, IDisposable, IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='GuideCheckView.OnItemClick']/method[@name='onItemClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onItemClick", "(Landroid/view/View;)V", "GetOnItemClick_Landroid_view_View_Handler:Com.Normenex.Richengine.Render.Widgets.GuideCheckView/IOnItemClickInvoker, Normenex.Android")]
			void OnItemClick (global::Android.Views.View? p0);
		}

		/// <summary>
		/// Wraps a Java object that implements OnItemClick so managed code can call it through the
		/// IOnItemClick interface. The Register attribute on the interface names this type as its
		/// invoker.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[Register ("com/normenex/richengine/render/widgets/GuideCheckView$OnItemClick", DoNotGenerateAcw = true)]
		internal class IOnItemClickInvoker : global::Java.Lang.Object, IOnItemClick {
			/// <summary>
			/// Keyed to the interface's Java name rather than to any implementing class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCheckView$OnItemClick", typeof (IOnItemClickInvoker));

			/// <summary>
			/// Global JNI reference to the concrete Java class of the wrapped object. The
			/// constructor creates it and Dispose releases it, and OnItemClick resolves method IDs
			/// against it.
			/// </summary>
			nint class_ref;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1822:Mark members as static",
			    Justification = "Methods called by the runtime may not be static.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused member",
			    Justification = "Methods called by the runtime may have unused parameters.")]
			static IntPtr java_class_ref {
				// The interface's own class, used only by Validate for the instance check.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1822:Mark members as static",
			    Justification = "Methods called by the runtime may not be static.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused member",
			    Justification = "Methods called by the runtime may have unused parameters.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete class of the wrapped object, not the interface, because
				// that is the class the method IDs come from.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::Com.Normenex.Richengine.Render.Widgets.GuideCheckView.IOnItemClick GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// A non-generic way to get the interface view of a Java handle. The transfer
				// argument decides ownership of the incoming reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckView.IOnItemClick> (handle, transfer)!;
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before any wrapper is built. A handle
			/// whose Java object does not implement the interface causes an InvalidCastException
			/// whose message names the object's actual class.
			/// </summary>
			private static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.richengine.render.widgets.GuideCheckView.OnItemClick"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once. Setting the field to zero afterwards
				// means a second Dispose does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnItemClickInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lives only as long as the current
				// JNI frame. It is promoted to a global reference so later calls can use it, and
				// the local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onItemClick_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetOnItemClick_Landroid_view_View_Handler ()
			{
				if (cb_onItemClick_Landroid_view_View_ is null)
					cb_onItemClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemClick_Landroid_view_View_);
				return cb_onItemClick_Landroid_view_View_;
			}

			static void n_OnItemClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Same routing as the widget's callbacks, but the peer is looked up through the
				// interface type, so any managed implementation of IOnItemClick can receive it.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCheckView.IOnItemClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnItemClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onItemClick method ID, filled on the first call; zero
			/// means it has not been looked up yet.
			/// </summary>
			IntPtr id_onItemClick_Landroid_view_View_;
			public unsafe void OnItemClick (global::Android.Views.View? p0)
			{
				if (id_onItemClick_Landroid_view_View_ == IntPtr.Zero)
					id_onItemClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onItemClick", "(Landroid/view/View;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue converts the view to its handle; a null view becomes a Java null.
				__args [0] = new JValue (p0);
				// The method ID comes from the concrete class, and the call is virtual on the
				// wrapped object, so the Java implementation receives it.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemClick_Landroid_view_View_, __args);
			}

		}

	}
}
