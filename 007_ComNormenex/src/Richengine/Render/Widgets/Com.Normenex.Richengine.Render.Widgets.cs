/*
 * Binds three Java LinearLayout-based view classes into C# through JNI, so managed code can create
 * them and call their methods. Each class holds one static JniPeerMembers that resolves its Java
 * class and caches method IDs. Every constructor, property and method is routed through that
 * object using a "name.signature" string. Constructors build the Java object in two steps and
 * attach the managed handle between them. For each overridable Java method, a lazily created
 * delegate and a static n_ callback carry calls that start on the Java side back into the managed
 * virtual method, so a C# override runs in place of the Java body.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Normenex.Richengine.Render.Widgets {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnSetView']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideColumnSetView", DoNotGenerateAcw=true)]
	public class GuideColumnSetView : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Raw JNI class reference taken from this type's own _members. The new modifier hides the
		/// inherited LinearLayout class_ref, so lookups made for this type use its Java class and
		/// not the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes the inherited Java.Lang.Object helpers resolve
		/// methods against this Java class rather than against LinearLayout's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime tell whether an instance is exactly
		/// this bound type or a managed subclass of it when it decides how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, compared with the instance's actual type to
		/// detect subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists. transfer says whether
		/// the wrapper takes over the passed reference or must make its own copy.
		/// </summary>
		protected GuideColumnSetView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type and shared by every instance. The string must match the Java class
		/// path exactly, or class lookup fails the first time the type is used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideColumnSetView", typeof (GuideColumnSetView));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnSetView']/constructor[@name='GuideColumnSetView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Designer generated constructors can be assumed to be safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Designer generated constructors can be assumed to be safe.")]
		public unsafe GuideColumnSetView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so normally no Java object exists yet. A nonzero
			// handle means the runtime is activating this managed peer for a Java object that was
			// already constructed, so creation is skipped to avoid making a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two JNI argument slots on the stack, one per constructor parameter, in the order
				// of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent to Java as a Java null (IntPtr.Zero) and is not rejected
				// here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The same null-to-IntPtr.Zero mapping applies to propsBase, so the Java
				// constructor decides how a null props object is treated.
				__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
				// Passing GetType() rather than a fixed type lets a managed subclass have its own
				// Java class instantiated. That is what allows Java-side calls to overridden
				// methods to come back into the subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				// The handle is attached before the Java constructor body runs, so any call the
				// constructor makes into an overridden method already finds this managed peer.
				// TransferLocalRef hands the local reference over to this object, which then owns
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments. The signature string must
				// match the one given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI calls finish. Otherwise the
				// collector could finalize them and release the handles stored in __args while
				// Java is still using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (propsBase);
			}
		}

	}

	/// <summary>
	/// Unlike GuideColumnSetView, this class exposes six parameterless Java methods as overridable
	/// C# methods. Each method is paired with a handler and an n_ callback, so Java ends up running
	/// a C# subclass override.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideColumnView", DoNotGenerateAcw=true)]
	public class GuideColumnView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Same pattern as GuideColumnSetView: each of the three types resolves class_ref and its
		/// threshold values from its own _members, never from a base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Needed by the n_ callbacks below. When a Java object reaches them without a managed
		/// peer, GetObject creates the wrapper through this constructor.
		/// </summary>
		protected GuideColumnView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Bound to GuideColumnView's Java class. Every method ID used below is looked up through
		/// it on first call and then cached.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideColumnView", typeof (GuideColumnView));

		/// <summary>
		/// String constants that mirror Java static fields under their registered Java names.
		/// Because they are C# const values, they are copied into calling code at build time: a
		/// changed value needs the callers rebuilt, and reading one makes no JNI call.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='BACKGROUND_COLOR']"
			[global::Android.Runtime.Register ("BACKGROUND_COLOR")]
			public const string BackgroundColor = (string) "itemBackground";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='BORDER_COLOR']"
			[global::Android.Runtime.Register ("BORDER_COLOR")]
			public const string BorderColor = (string) "itemBorder";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='BORDER_RADIUS']"
			[global::Android.Runtime.Register ("BORDER_RADIUS")]
			public const string BorderRadius = (string) "itemBorderRadius";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='BORDER_WIDTH']"
			[global::Android.Runtime.Register ("BORDER_WIDTH")]
			public const string BorderWidth = (string) "itemBorderWidth";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='MARGIN_LEFT']"
			[global::Android.Runtime.Register ("MARGIN_LEFT")]
			public const string MarginLeft = (string) "itemMarginLeft";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='MARGIN_RIGHT']"
			[global::Android.Runtime.Register ("MARGIN_RIGHT")]
			public const string MarginRight = (string) "itemMarginRight";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='PADDING']"
			[global::Android.Runtime.Register ("PADDING")]
			public const string Padding = (string) "itemPadding";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='PADDING_BOTTOM']"
			[global::Android.Runtime.Register ("PADDING_BOTTOM")]
			public const string PaddingBottom = (string) "itemPaddingBottom";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='PADDING_LEFT']"
			[global::Android.Runtime.Register ("PADDING_LEFT")]
			public const string PaddingLeft = (string) "itemPaddingLeft";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='PADDING_RIGHT']"
			[global::Android.Runtime.Register ("PADDING_RIGHT")]
			public const string PaddingRight = (string) "itemPaddingRight";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/field[@name='PADDING_TOP']"
			[global::Android.Runtime.Register ("PADDING_TOP")]
			public const string PaddingTop = (string) "itemPaddingTop";
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/constructor[@name='GuideColumnView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.ColumnProps']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/ColumnProps;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Designer generated constructors can be assumed to be safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Designer generated constructors can be assumed to be safe.")]
		public unsafe GuideColumnView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps columnProps) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same handle check and two-phase creation as GuideColumnSetView, with ColumnProps in
			// the second slot and in the signature.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null columnProps becomes a Java null, so the Java constructor decides whether
				// to accept it.
				__args [1] = new JniArgumentValue ((columnProps == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnProps).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/ColumnProps;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/ColumnProps;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (columnProps);
			}
		}

		/// <summary>
		/// Cached bridge delegate for setBackgroundColor. It is static and shared by all instances,
		/// and created on first request.
		/// </summary>
		static Delegate? cb_setBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on SetBackgroundColor. The runtime looks
		/// it up by that name when it registers native methods for a managed subclass, so renaming
		/// it breaks the link.
		/// </summary>
		static Delegate GetSetBackgroundColorHandler ()
		{
			// Repeated registrations reuse the same delegate. The static field also keeps the
			// delegate from being collected while Java holds a pointer to it.
			if (cb_setBackgroundColor == null)
				cb_setBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBackgroundColor);
			return cb_setBackgroundColor;
		}

		/// <summary>
		/// The entry point that Java calls. The _JniMarshal_PP_V shape means it receives only the
		/// JNI environment and the Java this, and returns nothing.
		/// </summary>
		static void n_SetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java object. DoNotTransfer is used because
			// the reference belongs to the calling JNI frame. The ! assumes a peer is always
			// found.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideColumnView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so an override in a C# subclass runs here instead of the
			// bound Java body.
			__this.SetBackgroundColor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge for setBorderColor. The field, the handler name in Register and the public
		/// method must stay in step.
		/// </summary>
		static Delegate? cb_setBorderColor;
#pragma warning disable 0169
		static Delegate GetSetBorderColorHandler ()
		{
			if (cb_setBorderColor == null)
				cb_setBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderColor);
			return cb_setBorderColor;
		}

		/// <summary>
		/// Receives the Java this only and forwards it to the managed SetBorderColor.
		/// </summary>
		static void n_SetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideColumnView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderColor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge for setBorderRadius, built the same way.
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
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideColumnView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderRadius ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge for setBorderWidth, built the same way.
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
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideColumnView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderWidth ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge for setContainerMargin. Like the others, its delegate is created only when a
		/// handler is first requested.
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
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideColumnView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerMargin ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge for setContainerPadding, the last of the six in this class.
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
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideColumnView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerPadding ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/method[@name='setBackgroundColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setBackgroundColor", "()V", "GetSetBackgroundColorHandler")]
		public virtual unsafe void SetBackgroundColor ()
		{
			// Calls the Java no-argument setBackgroundColor, with null standing for an empty
			// argument list. This overload takes no parameters, so it sits beside the inherited
			// View.SetBackgroundColor(Color) and does not override it. For a managed subclass, the
			// call reaches the Java body non-virtually, so a C# override that calls base does not
			// loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBackgroundColor.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/method[@name='setBorderColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setBorderColor", "()V", "GetSetBorderColorHandler")]
		public virtual unsafe void SetBorderColor ()
		{
			// Same call pattern for setBorderColor. The id string must match the Register
			// signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderColor.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/method[@name='setBorderRadius' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setBorderRadius", "()V", "GetSetBorderRadiusHandler")]
		public virtual unsafe void SetBorderRadius ()
		{
			// Invokes Java setBorderRadius with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderRadius.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/method[@name='setBorderWidth' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setBorderWidth", "()V", "GetSetBorderWidthHandler")]
		public virtual unsafe void SetBorderWidth ()
		{
			// Invokes Java setBorderWidth with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderWidth.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/method[@name='setContainerMargin' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setContainerMargin", "()V", "GetSetContainerMarginHandler")]
		public virtual unsafe void SetContainerMargin ()
		{
			// Invokes Java setContainerMargin with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerMargin.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideColumnView']/method[@name='setContainerPadding' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setContainerPadding", "()V", "GetSetContainerPaddingHandler")]
		public virtual unsafe void SetContainerPadding ()
		{
			// Invokes Java setContainerPadding with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerPadding.()V", this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCoverImage']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideCoverImage", DoNotGenerateAcw=true)]
	public class GuideCoverImage : global::Android.Widget.LinearLayout, global::Android.Views.View.IOnClickListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {

		/// <summary>
		/// Resolves GuideCoverImage's Java class through its own _members, as in the two classes
		/// above.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wrapping constructor used when GetObject in the callbacks below meets a Java object that
		/// has no managed peer yet.
		/// </summary>
		protected GuideCoverImage (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer members for GuideCoverImage. They serve the constructor, the property and the four
		/// methods below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCoverImage", typeof (GuideCoverImage));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCoverImage']/constructor[@name='GuideCoverImage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Designer generated constructors can be assumed to be safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Designer generated constructors can be assumed to be safe.")]
		public unsafe GuideCoverImage (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase propsBase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors: an existing handle means the Java object is
			// already built.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
				// Starts creation for the concrete managed type with the Context and PropsBase
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the Java constructor call after the handle has been attached.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Both arguments are kept alive until Java has finished with their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (propsBase);
			}
		}

		/// <summary>
		/// Bridge for getImageLayoutParams. Its Java method returns an object, hence the
		/// _JniMarshal_PP_L shape with a pointer-sized result.
		/// </summary>
		static Delegate? cb_getImageLayoutParams;
#pragma warning disable 0169
		static Delegate GetGetImageLayoutParamsHandler ()
		{
			if (cb_getImageLayoutParams == null)
				cb_getImageLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageLayoutParams);
			return cb_getImageLayoutParams;
		}

		static IntPtr n_GetImageLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCoverImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property so that an override applies, then hands Java a new local
			// reference. A null result becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ImageLayoutParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge for onClick. The field name carries the JNI parameter type so it stays distinct
		/// from other overloads.
		/// </summary>
		static Delegate? cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Takes a third pointer for the clicked view, matching the _JniMarshal_PPL_V shape.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCoverImage __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCoverImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view is looked up without the JNI environment and comes back null when Java
			// passed null. That is why OnClick takes a nullable View.
			global::Android.Views.View? v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			// Java calls to onClick on this object land here and reach a C# override of OnClick.
			__this.OnClick (v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge for onVisibilityChange, which takes no arguments.
		/// </summary>
		static Delegate? cb_onVisibilityChange;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCoverImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual OnVisibilityChange, so a subclass can react in C#.
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge for the protected setContainerLayoutParams.
		/// </summary>
		static Delegate? cb_setContainerLayoutParams;
#pragma warning disable 0169
		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerLayoutParams);
			return cb_setContainerLayoutParams;
		}

		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCoverImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerLayoutParams ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Z suffix and the _JniMarshal_PPZ_V shape mark the single Java boolean argument.
		/// </summary>
		static Delegate? cb_setVisibilityState_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideCoverImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean arrives as a C# bool and is passed on unchanged.
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Property form of getImageLayoutParams. It is read-only because no setter is bound.
		/// </summary>
		public virtual unsafe global::Android.Widget.LinearLayout.LayoutParams? ImageLayoutParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCoverImage']/method[@name='getImageLayoutParams' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getImageLayoutParams", "()Landroid/widget/LinearLayout$LayoutParams;", "GetGetImageLayoutParamsHandler")]
			get {
				const string __id = "getImageLayoutParams.()Landroid/widget/LinearLayout$LayoutParams;";
				// Returns a JniObjectReference that holds a local reference to the Java result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over that local reference and release it.
				// A zero handle, when Java returns null, gives null, which matches the nullable
				// type.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout.LayoutParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCoverImage']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View? v)
		{
			// The id joins the Java method name with its signature, which takes one View and
			// returns void.
			const string __id = "onClick.(Landroid/view/View;)V";
			// Unlike the parameterless calls, this one uses try/finally so that v stays alive
			// until Java has returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null v is passed to Java as null rather than rejected.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (v);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCoverImage']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			// Invokes Java onVisibilityChange with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVisibilityChange.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCoverImage']/method[@name='setContainerLayoutParams' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			// Protected because the Java method is protected. The n_ bridge can still call it
			// because it sits in the same class.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerLayoutParams.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCoverImage']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";
			// A bool is a plain value, so no handle, KeepAlive or try/finally is needed around the
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			// Calls Java setVisibilityState with the single boolean slot.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
#pragma warning restore 1591
