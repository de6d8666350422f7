/*
 * Lets .NET code create and drive three Java Android layout widgets over JNI, each wrapped as a
 * LinearLayout subclass, with GuideListSelectableGroupView extending GuideListGroupView. Each
 * class keeps a static peer-members table bound to its Java class path, and construction, field
 * access and method calls go through that table. A managed call to a bound method forwards to the
 * Java method named by its JNI signature string. The reverse path runs when Java calls a method
 * that a managed subclass overrides: the runtime asks for the handler named in the Register
 * attribute and gets a cached delegate around a static n_ method. That method maps the native this
 * pointer back to its managed object and calls the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideLinkPreview']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideLinkPreview", DoNotGenerateAcw=true)]
	public class GuideLinkPreview : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for onVisibilityChange; it stays null until the runtime first
		/// asks for the handler and is reused after that.
		/// </summary>
		static Delegate cb_onVisibilityChange;

		static Delegate cb_setContainerLayoutParams;

		static Delegate cb_setVisibilityState_Z;
		#pragma warning restore 0169

		/// <summary>
		/// Raw JNI handle of this class's Java class, read from the peer table; the new modifier
		/// hides the class_ref inherited from LinearLayout, so code in this type resolves to this
		/// Java class.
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
			// Java class that non-virtual calls are made against when the instance is a managed
			// subclass of this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The invoke helpers compare the runtime type with this type; on a mismatch they call
			// this class's Java method non-virtually, so a managed override that calls down does
			// not loop back into itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type on first use; each id string and constructor signature below is
		/// looked up through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideLinkPreview", typeof (GuideLinkPreview));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GuideLinkPreview (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideLinkPreview']/constructor[@name='GuideLinkPreview' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideLinkPreview (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object is being wrapped around an existing Java
			// instance, so no second Java object must be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument buffer on the stack, valid only for this constructor; a null context or
				// propsBase is passed as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
				// Passing the runtime type lets the helper pick the Java class of a managed
				// subclass instead of this one; it allocates the Java object and returns a local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this.GetType (), __args);
				// The handle must be registered before FinishCreateInstance runs the Java
				// constructor, so callbacks made from that constructor can find this managed
				// object; TransferLocalRef hands the local reference over to the object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps the wrappers reachable until the JNI calls that use their handles have
				// returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (propsBase);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideLinkPreview']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			// Lookup key of method name plus JNI signature; it must match the Java declaration
			// exactly, or the lookup fails at call time.
			const string __id = "onVisibilityChange.()V";

			try {
				// No parameters, so the argument pointer is null; the call dispatches virtually or
				// non-virtually according to the threshold check above.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named in the Register attribute; the runtime calls it when it registers native methods
		/// for a managed subclass that overrides OnVisibilityChange.
		/// </summary>
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null) {
				// Created on first request and then reused, so repeated registrations share one
				// delegate.
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			}
			return cb_onVisibilityChange;
		}

		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the ! only silences
			// nullable warnings and adds no check.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideLinkPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a managed override runs when Java calls onVisibilityChange.
			__this.OnVisibilityChange ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideLinkPreview']/method[@name='setContainerLayoutParams' and count(parameter)=0]"
		[Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			// Same key scheme; the method is protected, so only this class and its subclasses can
			// forward to the Java implementation.
			const string __id = "setContainerLayoutParams.()V";

			try {
				// Forwards with no arguments; a managed override that calls the base reaches the
				// Java body through the threshold check.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			// Created once and reused; GuideListGroupView keeps a separate cache of its own for
			// the same Java method name.
			if (cb_setContainerLayoutParams == null) {
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerLayoutParams);
			}
			return cb_setContainerLayoutParams;
		}

		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this pointer to its managed peer without taking ownership of the
			// caller's reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideLinkPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerLayoutParams ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideLinkPreview']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";

			try {
				// One-slot buffer holding the flag as a JNI boolean ("Z" in the signature).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (visibilityState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetVisibilityState_ZHandler ()
		{
			// Casts to a marshal delegate type whose signature takes the extra bool parameter.
			if (cb_setVisibilityState_Z == null) {
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			}
			return cb_setVisibilityState_Z;
		}

		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			// The bool arrives already converted from the JNI boolean and is passed on unchanged.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideLinkPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListGroupView']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideListGroupView", DoNotGenerateAcw=true)]
	public class GuideListGroupView : global::Android.Widget.LinearLayout {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListGroupView']/field[@name='guideListView']"
		[Register ("guideListView")]
		protected global::Com.Normenex.Richengine.Render.Widgets.GuideListView GuideListView {
			get {
				// Field id in the form name.type descriptor; the Java field is read on each get,
				// and nothing is cached on the managed side.
				const string __id = "guideListView.Lcom/normenex/richengine/render/widgets/GuideListView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// field read; a null Java field gives a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideListView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "guideListView.Lcom/normenex/richengine/render/widgets/GuideListView;";
				// Creates a fresh local reference to the value, or zero for null, which stores
				// null in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					// Freed even if SetValue throws, so repeated sets do not pile up entries in
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setContainerLayoutParams callback of this class.
		/// </summary>
		static Delegate cb_setContainerLayoutParams;
		#pragma warning restore 0169

		/// <summary>
		/// Hides LinearLayout's class_ref; GuideListSelectableGroupView hides this one in turn.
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
		/// Table for this Java class; members declared here resolve against it even when the
		/// instance is a subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideListGroupView", typeof (GuideListGroupView));

		protected GuideListGroupView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListGroupView']/constructor[@name='GuideListGroupView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideListGroupView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the runtime is wrapping an existing instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
				// Same two-argument constructor signature as GuideLinkPreview, resolved against
				// this class's Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this.GetType (), __args);
				// Set before the Java constructor runs so constructor-time callbacks reach this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (propsBase);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListGroupView']/constructor[@name='GuideListGroupView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;I)V", "")]
		public unsafe GuideListGroupView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase, int layout)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return; only a fresh managed construction creates a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
				// The int is passed as a JNI int ("I"), selecting the three-argument Java
				// constructor.
				__args [2] = new JniArgumentValue (layout);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;I)V", this, __args);
			} finally {
				// Only the reference arguments need to stay alive; layout is copied into the
				// buffer by value.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (propsBase);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListGroupView']/method[@name='setContainerLayoutParams' and count(parameter)=0]"
		[Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			// Inherited unchanged by GuideListSelectableGroupView, which does not redeclare it.
			const string __id = "setContainerLayoutParams.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			if (cb_setContainerLayoutParams == null) {
				// The delegate wraps the n_ method below, which this class's Register attribute
				// points to.
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerLayoutParams);
			}
			return cb_setContainerLayoutParams;
		}

		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			// The runtime type may be GuideListSelectableGroupView or another subclass; the
			// virtual call reaches its override.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideListGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerLayoutParams ();
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListSelectableGroupView']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideListSelectableGroupView", DoNotGenerateAcw=true)]
	public class GuideListSelectableGroupView : global::Com.Normenex.Richengine.Render.Widgets.GuideListGroupView, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Widgets.GuideListView.IGuideListItemClick, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the four-argument click callback; its name encodes the JNI signature
		/// so overloads would not collide.
		/// </summary>
		static Delegate cb_click_Landroid_widget_AdapterView_Landroid_view_View_IJ;

		/// <summary>
		/// Cached delegate for onEnabledState.
		/// </summary>
		static Delegate cb_onEnabledState;

		/// <summary>
		/// Cached delegate for onForceDisable.
		/// </summary>
		static Delegate cb_onForceDisable;

		/// <summary>
		/// Separate from GuideLinkPreview's field of the same name, since each class keeps its own
		/// static cache.
		/// </summary>
		static Delegate cb_onVisibilityChange;
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListSelectableGroupView']/method[@name='click' and count(parameter)=4 and parameter[1][@type='android.widget.AdapterView&lt;?&gt;'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[Register ("click", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "GetClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler")]
		public virtual unsafe void Click (global::Android.Widget.AdapterView adapterView, global::Android.Views.View view, int i, long l)
		{
			const string __id = "click.(Landroid/widget/AdapterView;Landroid/view/View;IJ)V";

			try {
				// The adapter view and row view are passed as handles; i and l are passed by value
				// as a JNI int and long ("I" and "J").
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((adapterView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapterView).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (i);
				__args [3] = new JniArgumentValue (l);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the reference arguments need keeping alive across the call.
				global::System.GC.KeepAlive (adapterView);
				global::System.GC.KeepAlive (view);
			}
		}

		static Delegate GetClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler ()
		{
			if (cb_click_Landroid_widget_AdapterView_Landroid_view_View_IJ == null) {
				// Wraps the static method below so Java can call it through JNI.
				cb_click_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIJ_V) n_Click_Landroid_widget_AdapterView_Landroid_view_View_IJ);
			}
			return cb_click_Landroid_widget_AdapterView_Landroid_view_View_IJ;
		}

		static void n_Click_Landroid_widget_AdapterView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapterView, IntPtr native_view, int i, long l)
		{
			// Wraps the Java this pointer, leaving ownership with the caller.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideListSelectableGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var adapterView = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_adapterView, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument reaches Click as null; the ! does not check it.
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a managed override of Click receives the wrapped adapter view,
			// row view, int and long.
			__this.Click (adapterView, view, i, l);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListSelectableGroupView']/method[@name='onEnabledState' and count(parameter)=0]"
		[Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			const string __id = "onEnabledState.()V";

			try {
				// Forwards with no arguments through this class's own table.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null) {
				// Cached after the first request, like the other handlers.
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			}
			return cb_onEnabledState;
		}

		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideListSelectableGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed override respond when Java calls onEnabledState.
			__this.OnEnabledState ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListSelectableGroupView']/method[@name='onForceDisable' and count(parameter)=0]"
		[Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			const string __id = "onForceDisable.()V";

			try {
				// Forwards to the Java method of the same name with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null) {
				// Created once per process and reused for every registration.
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			}
			return cb_onForceDisable;
		}

		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideListSelectableGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reaches the managed override when Java calls onForceDisable.
			__this.OnForceDisable ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListSelectableGroupView']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			const string __id = "onVisibilityChange.()V";

			try {
				// Looked up in this class's table, not in GuideLinkPreview's, although both
				// declare onVisibilityChange.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null) {
				// Wraps this class's n_OnVisibilityChange, which resolves the peer as
				// GuideListSelectableGroupView.
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			}
			return cb_onVisibilityChange;
		}

		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject is typed to this class, so the Java this must belong to it or a subclass.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideListSelectableGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}

		/// <summary>
		/// Hides GuideListGroupView's class_ref so code in this type refers to the subclass's Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides the parent's table so members declared here resolve against the subclass.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Threshold class for non-virtual calls from managed subclasses of this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Compared with the runtime type to choose virtual or non-virtual dispatch for calls
			// declared in this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Table for this class only; the inherited SetContainerLayoutParams still resolves through
		/// GuideListGroupView's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideListSelectableGroupView", typeof (GuideListSelectableGroupView));

		/// <summary>
		/// Wrapping constructor; the base constructor receives the reference and ownership flag
		/// unchanged.
		/// </summary>
		protected GuideListSelectableGroupView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideListSelectableGroupView']/constructor[@name='GuideListSelectableGroupView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideListSelectableGroupView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Chaining to the base with IntPtr.Zero leaves the handle empty, so this check only
			// skips creation when the runtime has already attached a handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
				// Uses this class's constructor signature and runtime type, so the Java object
				// comes from the subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is registered, so callbacks from it
				// reach this object.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (propsBase);
			}
		}

	}
}
