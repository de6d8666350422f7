/*
 * Exposes the ItemContainerContext Java type to managed code in two forms. An abstract class
 * carries its eleven string constants, such as "itemBackground" and "itemPaddingTop", and an
 * obsolete alias type sits beside it that can no longer be compiled against. An invoker wraps any
 * Java object implementing the interface, so managed code can call its six no-argument setters.
 * The invoker also supplies static callbacks through which Java calls reach a managed
 * implementation. It holds a global reference to the wrapped object's class from construction
 * until Dispose and resolves each method ID on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']"
    [global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/ItemContainerContext", DoNotGenerateAcw=true)]
    public abstract class ItemContainerContext : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='BACKGROUND_COLOR']"
		[Register ("BACKGROUND_COLOR")]
		public const string BackgroundColor = (string) "itemBackground";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='BORDER_COLOR']"
		[Register ("BORDER_COLOR")]
		public const string BorderColor = (string) "itemBorder";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='BORDER_RADIUS']"
		[Register ("BORDER_RADIUS")]
		public const string BorderRadius = (string) "itemBorderRadius";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='BORDER_WIDTH']"
		[Register ("BORDER_WIDTH")]
		public const string BorderWidth = (string) "itemBorderWidth";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='MARGIN_LEFT']"
		[Register ("MARGIN_LEFT")]
		public const string MarginLeft = (string) "itemMarginLeft";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='MARGIN_RIGHT']"
		[Register ("MARGIN_RIGHT")]
		public const string MarginRight = (string) "itemMarginRight";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='PADDING']"
		[Register ("PADDING")]
		public const string Padding = (string) "itemPadding";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='PADDING_BOTTOM']"
		[Register ("PADDING_BOTTOM")]
		public const string PaddingBottom = (string) "itemPaddingBottom";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='PADDING_LEFT']"
		[Register ("PADDING_LEFT")]
		public const string PaddingLeft = (string) "itemPaddingLeft";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='PADDING_RIGHT']"
		[Register ("PADDING_RIGHT")]
		public const string PaddingRight = (string) "itemPaddingRight";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContext']/field[@name='PADDING_TOP']"
		[Register ("PADDING_TOP")]
		public const string PaddingTop = (string) "itemPaddingTop";

		/// <summary>
		/// The constants above are C# const fields, so their values are copied into calling
		/// assemblies at compile time; a changed value reaches a caller only once that caller is
		/// rebuilt. The internal constructor keeps code outside this assembly from deriving from
		/// the class.
		/// </summary>
		internal ItemContainerContext () {}
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='ItemContainerContextConsts']"
	[Obsolete ("Use the 'ItemContainerContext' type. This type will be removed in a future release.", true)]
    [global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/ItemContainerContext", DoNotGenerateAcw=true)]
    public abstract class ItemContainerContextConsts : ItemContainerContext {
		/// <summary>
		/// Obsolete with the error flag set, so any reference to ItemContainerContextConsts fails
		/// to compile. The private constructor also rules out subclasses and instances, leaving the
		/// constants reachable through ItemContainerContext.
		/// </summary>
		private ItemContainerContextConsts () {}
    }

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ItemContainerContext']"
	[Register ("com/normenex/richengine/render/widgets/ItemContainerContext", DoNotGenerateAcw=true)]
	internal class IItemContainerContextInvoker : global::Java.Lang.Object, global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext {

		/// <summary>
		/// Handle of the interface class from _members, read here only by Validate. It is distinct
		/// from class_ref, the concrete class of one wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created in the constructor and released in Dispose; every method ID below is resolved
		/// against this class.
		/// </summary>
		IntPtr class_ref;

		public static new IItemContainerContext? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IItemContainerContext> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so a foreign object
		/// raises InvalidCastException naming its Java class instead of becoming a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.normenex.richengine.render.widgets.ItemContainerContext'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base dispose. Setting it to zero afterwards keeps
		/// a second Dispose from deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid within the current native
		/// frame. It is therefore promoted to a global reference for the instance's lifetime, and
		/// the local one is deleted at once so it does not occupy the local reference table.
		/// </summary>
		public IItemContainerContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so a single delegate over n_SetBackgroundColor is built on first request, then
		/// reused and kept referenced.
		/// </summary>
		static Delegate? cb_setBackgroundColor;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColorHandler ()
		{
			if (cb_setBackgroundColor == null)
				cb_setBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBackgroundColor);
			return cb_setBackgroundColor;
		}

		/// <summary>
		/// Java-to-managed entry: it looks up the managed peer for native__this with DoNotTransfer
		/// because the reference belongs to the caller, then calls the managed SetBackgroundColor.
		/// </summary>
		static void n_SetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBackgroundColor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance rather than static because it depends on class_ref, which can differ
		/// between wrapped objects of different classes.
		/// </summary>
		IntPtr id_setBackgroundColor;
		public unsafe void SetBackgroundColor ()
		{
			// Resolved on the first call only; if GetMethodID throws, the field remains zero and
			// the next call retries.
			if (id_setBackgroundColor == IntPtr.Zero)
				id_setBackgroundColor = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "()V");
			// Calls through Handle with no arguments, matching the '()V' signature used in the
			// lookup.
			JNIEnv.CallVoidMethod  (Handle, id_setBackgroundColor);
		}

		/// <summary>
		/// SetBorderColor, SetBorderRadius, SetBorderWidth, SetContainerMargin and
		/// SetContainerPadding each repeat the same three parts: cached callback delegate,
		/// forwarding native entry and lazily resolved outgoing call.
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
			global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderColor ();
		}
#pragma warning restore 0169

		IntPtr id_setBorderColor;
		public unsafe void SetBorderColor ()
		{
			if (id_setBorderColor == IntPtr.Zero)
				id_setBorderColor = JNIEnv.GetMethodID (class_ref, "setBorderColor", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_setBorderColor);
		}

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
			global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderRadius ();
		}
#pragma warning restore 0169

		IntPtr id_setBorderRadius;
		public unsafe void SetBorderRadius ()
		{
			if (id_setBorderRadius == IntPtr.Zero)
				id_setBorderRadius = JNIEnv.GetMethodID (class_ref, "setBorderRadius", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_setBorderRadius);
		}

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
			global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderWidth ();
		}
#pragma warning restore 0169

		IntPtr id_setBorderWidth;
		public unsafe void SetBorderWidth ()
		{
			if (id_setBorderWidth == IntPtr.Zero)
				id_setBorderWidth = JNIEnv.GetMethodID (class_ref, "setBorderWidth", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_setBorderWidth);
		}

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
			global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerMargin ();
		}
#pragma warning restore 0169

		IntPtr id_setContainerMargin;
		public unsafe void SetContainerMargin ()
		{
			// The Java name passed here must match the Java method exactly, including case, or the
			// lookup fails at the first call rather than at construction.
			if (id_setContainerMargin == IntPtr.Zero)
				id_setContainerMargin = JNIEnv.GetMethodID (class_ref, "setContainerMargin", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_setContainerMargin);
		}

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
			global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IItemContainerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerPadding ();
		}
#pragma warning restore 0169

		IntPtr id_setContainerPadding;
		public unsafe void SetContainerPadding ()
		{
			if (id_setContainerPadding == IntPtr.Zero)
				id_setContainerPadding = JNIEnv.GetMethodID (class_ref, "setContainerPadding", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_setContainerPadding);
		}

		/// <summary>
		/// Maps the JNI name to IItemContainerContextInvoker, and java_class_ref and the peer
		/// properties read from it. The same JNI name is also registered on ItemContainerContext
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/ItemContainerContext", typeof (IItemContainerContextInvoker));
	}
}
