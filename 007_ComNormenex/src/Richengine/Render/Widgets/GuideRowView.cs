/*
 * Exposes a Java row widget class to .NET as a LinearLayout that also implements
 * IItemContainerContext. The public constructor creates the Java object through JNI and binds its
 * handle to this managed instance. Each styling method (background color, border color, radius,
 * width, margin and padding) takes no arguments and forwards to the Java method of the same name.
 * For each of these methods, a static handler getter and an n_ callback let Java call back into a
 * managed override, and the callback delegate is cached in a static cb_ field. InterfaceConsts
 * repeats the interface's string constants so .NET code can read them without a JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type. The registered
	/// name must therefore match an existing Java class, because every JNI lookup below resolves
	/// against it.
	/// </summary>
	[Register ("com/normenex/richengine/render/widgets/GuideRowView", DoNotGenerateAcw=true)]
	public class GuideRowView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext {
		/// <summary>
		/// Each cb_ field starts null and is filled on first use by its handler getter. This builds
		/// the marshalling delegate at most once per method and keeps it referenced for as long as
		/// Java may call it.
		/// </summary>
		static Delegate? cb_setBackgroundColor;
		static Delegate? cb_setBorderColor;
		static Delegate? cb_setBorderRadius;
		static Delegate? cb_setBorderWidth;
		static Delegate? cb_setContainerMargin;
		static Delegate? cb_setContainerPadding;

		/// <summary>
		/// Returns the JNI class handle held by _members. The new modifier hides LinearLayout's
		/// class_ref, so code in this binding gets the row class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes JNI method and field lookups resolve against
		/// the row class and not against LinearLayout.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's Java and managed class
		/// hierarchies meet. Both are read from _members, so they always name the same class.
		/// </summary>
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
		/// Wraps a Java object that already exists. The runtime uses this constructor when it must
		/// surface a Java reference of this class as a managed object, and transfer decides whether
		/// the wrapper takes ownership of that reference.
		/// </summary>
		protected GuideRowView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the JNI class name with this managed type. Every method ID lookup and call in this
		/// class goes through _members, so the string must match the Java class name exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideRowView", typeof (GuideRowView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/constructor[@name='GuideRowView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.RowProps']"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/RowProps;)V", "")]
		public unsafe GuideRowView (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps? rowProps) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and is now activating this
			// managed peer. Returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Both JNI arguments live on the stack for the duration of the call. A null
				// argument is passed as a zero handle, so the Java constructor receives null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((rowProps == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowProps).Handle);
				// Allocates the Java object for this instance's runtime type. A managed subclass
				// therefore gets its own Java class rather than the row class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/RowProps;)V", ((object) this).GetType (), __args);
				// SetHandle must run before FinishCreateInstance so that any callback the Java
				// constructor makes into a managed override can find this peer. TransferLocalRef
				// hands the new local reference over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that matches this signature, using the same two
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/RowProps;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until JNI has finished with their raw
				// handles. Otherwise a collection during the call could release the Java
				// references being passed.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (rowProps);
			}
		}

		/// <summary>
		/// This getter is named in the Register attribute of SetBackgroundColor, and the runtime
		/// calls it when it registers a managed override. It builds the JNI callback on the first
		/// call and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetBackgroundColorHandler ()
		{
			if (cb_setBackgroundColor == null)
				cb_setBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBackgroundColor);
			return cb_setBackgroundColor;
		}

		/// <summary>
		/// Entry point when Java calls setBackgroundColor on an object whose managed class
		/// overrides it. It finds the managed peer without taking ownership of the reference, then
		/// dispatches virtually so the override runs.
		/// </summary>
		static void n_SetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideRowView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBackgroundColor ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached pattern as the background color handler, applied to setBorderColor.
		/// </summary>
		static Delegate GetSetBorderColorHandler ()
		{
			if (cb_setBorderColor == null)
				cb_setBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderColor);
			return cb_setBorderColor;
		}

		/// <summary>
		/// Resolves the managed peer from the Java this reference and runs the SetBorderColor
		/// override.
		/// </summary>
		static void n_SetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideRowView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderColor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds and caches the setBorderRadius callback that the Register attribute points to.
		/// </summary>
		static Delegate GetSetBorderRadiusHandler ()
		{
			if (cb_setBorderRadius == null)
				cb_setBorderRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderRadius);
			return cb_setBorderRadius;
		}

		/// <summary>
		/// Forwards a Java call of setBorderRadius to the managed override.
		/// </summary>
		static void n_SetBorderRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideRowView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderRadius ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the setBorderWidth callback that the Register attribute points to.
		/// </summary>
		static Delegate GetSetBorderWidthHandler ()
		{
			if (cb_setBorderWidth == null)
				cb_setBorderWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderWidth);
			return cb_setBorderWidth;
		}

		/// <summary>
		/// Forwards a Java call of setBorderWidth to the managed override.
		/// </summary>
		static void n_SetBorderWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideRowView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderWidth ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds and caches the setContainerMargin callback that the Register attribute points to.
		/// </summary>
		static Delegate GetSetContainerMarginHandler ()
		{
			if (cb_setContainerMargin == null)
				cb_setContainerMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerMargin);
			return cb_setContainerMargin;
		}

		/// <summary>
		/// Forwards a Java call of setContainerMargin to the managed override.
		/// </summary>
		static void n_SetContainerMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideRowView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerMargin ();
		}

		/// <summary>
		/// Builds and caches the setContainerPadding callback that the Register attribute points
		/// to.
		/// </summary>
		static Delegate GetSetContainerPaddingHandler ()
		{
			if (cb_setContainerPadding == null)
				cb_setContainerPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerPadding);
			return cb_setContainerPadding;
		}

		/// <summary>
		/// Forwards a Java call of setContainerPadding to the managed override.
		/// </summary>
		static void n_SetContainerPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideRowView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerPadding ();
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/method[@name='setBackgroundColor' and count(parameter)=0]"
		[Register ("setBackgroundColor", "()V", "GetSetBackgroundColorHandler")]
		public virtual unsafe void SetBackgroundColor ()
		{
			// The id string combines the Java method name with its JNI signature (no arguments,
			// void result). _members resolves the method ID from this string.
			const string __id = "setBackgroundColor.()V";
			// Passing null means the call has no arguments. When an override calls
			// base.SetBackgroundColor(), this reaches the Java implementation instead of looping
			// back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/method[@name='setBorderColor' and count(parameter)=0]"
		[Register ("setBorderColor", "()V", "GetSetBorderColorHandler")]
		public virtual unsafe void SetBorderColor ()
		{
			// The id string combines the Java method name with its JNI signature, as in
			// SetBackgroundColor.
			const string __id = "setBorderColor.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/method[@name='setBorderRadius' and count(parameter)=0]"
		[Register ("setBorderRadius", "()V", "GetSetBorderRadiusHandler")]
		public virtual unsafe void SetBorderRadius ()
		{
			// The id string combines the Java method name with its JNI signature, as in
			// SetBackgroundColor.
			const string __id = "setBorderRadius.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/method[@name='setBorderWidth' and count(parameter)=0]"
		[Register ("setBorderWidth", "()V", "GetSetBorderWidthHandler")]
		public virtual unsafe void SetBorderWidth ()
		{
			// The id string combines the Java method name with its JNI signature, as in
			// SetBackgroundColor.
			const string __id = "setBorderWidth.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/method[@name='setContainerMargin' and count(parameter)=0]"
		[Register ("setContainerMargin", "()V", "GetSetContainerMarginHandler")]
		public virtual unsafe void SetContainerMargin ()
		{
			// The id string combines the Java method name with its JNI signature, as in
			// SetBackgroundColor.
			const string __id = "setContainerMargin.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/method[@name='setContainerPadding' and count(parameter)=0]"
		[Register ("setContainerPadding", "()V", "GetSetContainerPaddingHandler")]
		public virtual unsafe void SetContainerPadding ()
		{
			// The id string combines the Java method name with its JNI signature, as in
			// SetBackgroundColor.
			const string __id = "setContainerPadding.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Mirrors the string constants of IItemContainerContext as C# const fields, and each
		/// Register attribute ties one to its Java field name. Because these are const, their
		/// values are copied into calling assemblies at compile time, so any change needs those
		/// callers rebuilt.
		/// </summary>
		public static class InterfaceConsts {

			// The following are fields from: Com.Normenex.Richengine.Render.Widgets.IItemContainerContext

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='BACKGROUND_COLOR']"
			[Register ("BACKGROUND_COLOR")]
			public const string BackgroundColor = (string) "itemBackground";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='BORDER_COLOR']"
			[Register ("BORDER_COLOR")]
			public const string BorderColor = (string) "itemBorder";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='BORDER_RADIUS']"
			[Register ("BORDER_RADIUS")]
			public const string BorderRadius = (string) "itemBorderRadius";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='BORDER_WIDTH']"
			[Register ("BORDER_WIDTH")]
			public const string BorderWidth = (string) "itemBorderWidth";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='MARGIN_LEFT']"
			[Register ("MARGIN_LEFT")]
			public const string MarginLeft = (string) "itemMarginLeft";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='MARGIN_RIGHT']"
			[Register ("MARGIN_RIGHT")]
			public const string MarginRight = (string) "itemMarginRight";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='PADDING']"
			[Register ("PADDING")]
			public const string Padding = (string) "itemPadding";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='PADDING_BOTTOM']"
			[Register ("PADDING_BOTTOM")]
			public const string PaddingBottom = (string) "itemPaddingBottom";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='PADDING_LEFT']"
			[Register ("PADDING_LEFT")]
			public const string PaddingLeft = (string) "itemPaddingLeft";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='PADDING_RIGHT']"
			[Register ("PADDING_RIGHT")]
			public const string PaddingRight = (string) "itemPaddingRight";

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideRowView']/field[@name='PADDING_TOP']"
			[Register ("PADDING_TOP")]
			public const string PaddingTop = (string) "itemPaddingTop";
		}
	}
}
