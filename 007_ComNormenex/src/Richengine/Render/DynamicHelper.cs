using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Normenex.Richengine.Render
{
	/// <summary>
	/// Represents class DynamicHelper
	/// </summary>
	/// <remarks>
	/// <para tool="javadoc-to-mdoc">Helper class with functions used by the dynamic renderer</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/normenex/richengine/render/DynamicHelper", DoNotGenerateAcw=true)]
	public class DynamicHelper : global::Java.Lang.Object
	{

		internal static IntPtr class_ref {
			get {
				// class_ref and ThresholdClass read the same cached peer class handle from
				// _members. They do not look up the Java class anew on each access.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType together tell the binding runtime which Java class
			// and managed type this wrapper stands for. Subclass wrappers rely on them to dispatch
			// virtual calls correctly.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructor that is called from the native side of the object to provide the Handle and the Ownership of the value
		/// </summary>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Constructor that is called from the native side of the object to provide the Handle and the Ownership of the value</para>
		/// </remarks>
		protected DynamicHelper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Initialization of an empty DynamicHelper object.
		/// </summary>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Initialization of an empty DynamicHelper object.</para>
		/// </remarks>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DynamicHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass created from Java, or a wrapper built through the handle constructor, can
			// already have a Handle by this point. In that case no second Java instance must be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives GetType(), so a managed subclass gets its matching Java
			// peer type rather than plain DynamicHelper. The "()V" signature has to match a
			// no-argument Java constructor.
			JniObjectReference _o1 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this wrapper through TransferLocalRef.
			// SetHandle then owns it, and the local reference must not be deleted again here.
			SetHandle (_o1.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance must follow SetHandle, because it runs the Java constructor on
			// the handle this object now holds.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Set a view adjust bounds property
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view adjust bounds property</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyAdjustBounds", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyAdjustBounds (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view is passed to Java as a null reference (IntPtr.Zero) rather than
				// throwing on the managed side. What happens with null is then decided by the Java
				// method. The cast to Java.Lang.Object keeps the null test a reference comparison.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The property is passed by its Java handle, so only the Java peer of the
				// DynamicProperty reaches the native side.
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				// The method key is the Java name, a dot, then the JNI signature. It must match
				// the Java method exactly, or the lookup fails at run time. The Register attribute
				// above repeats the same name and signature.
				_members.StaticMethods.InvokeVoidMethod ("applyAdjustBounds.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				// GC.KeepAlive keeps the managed wrappers reachable until the native call has
				// returned. Without it the collector could finalize a wrapper once its Handle has
				// been read, and the Java reference passed in the arguments could be released
				// while the call is still using it.
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view background
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view background</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyBackground", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyBackground (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyBackground.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view clickable value
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view clickable value</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyClickable", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyClickable (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyClickable.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a compound drawable of a view
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contain a drawable that needs to be modified</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <param name="position">the position relative to text</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a compound drawable of a view</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyCompoundDrawable", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;I)V", "")]
		public static unsafe void ApplyCompoundDrawable (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property, int position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				// position crosses as a Java int with no range check here. Which values are valid
				// is set by the Java method.
				__args [2] = new JniArgumentValue (position);
				_members.StaticMethods.InvokeVoidMethod ("applyCompoundDrawable.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;I)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view with ellipsize test if supported
		/// </summary>
		/// <param name="view">The view (TextView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with ellipsize test if supported</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyEllipsize", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyEllipsize (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyEllipsize.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view enabled value
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view enabled value</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyEnabled", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyEnabled (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyEnabled.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set the function (onClick, onSelected, onFocus, etc.) of a view.
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains the function property to set.</param>
		/// <param name="property">The DynamicProperty object which contains the function information.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set the function (onClick, onSelected, onFocus, etc.) of a view.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyFunction", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyFunction (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyFunction.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view with gravity
		/// </summary>
		/// <param name="view">The view (TextView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with gravity</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyGravity", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyGravity (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyGravity.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Apply the layout properties (LayoutParams) to the view
		/// </summary>
		/// <param name="view">The view which contains the layout properties</param>
		/// <param name="properties">The DynamicProperty objects which contain the layout properties</param>
		/// <param name="viewGroup">The parent layout (ex: LinearLayout) of the element</param>
		/// <param name="ids">The ids of elements (views) that the layout properties may refer to</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Apply the layout properties (LayoutParams) to the view</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyLayoutProperties", "(Landroid/view/View;Ljava/util/List;Landroid/view/ViewGroup;Ljava/util/HashMap;)V", "")]
		public static unsafe void ApplyLayoutProperties (global::Android.Views.View view, global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Render.DynamicProperty> properties, global::Android.Views.ViewGroup viewGroup, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> ids)
		{
			// The managed list is copied into a new Java list behind a local reference. This
			// method owns that reference and must delete it in the finally block. Local references
			// are limited per native frame, so leaking one on every call can exhaust the table.
			IntPtr native_properties = global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Render.DynamicProperty>.ToLocalJniHandle (properties);
			// The ids dictionary is copied into a Java HashMap the same way. The Java side sees
			// that copy, not the managed dictionary.
			IntPtr native_ids = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (ids);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (native_properties);
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object) viewGroup) == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
				__args [3] = new JniArgumentValue (native_ids);
				_members.StaticMethods.InvokeVoidMethod ("applyLayoutProperties.(Landroid/view/View;Ljava/util/List;Landroid/view/ViewGroup;Ljava/util/HashMap;)V", __args);
			} finally {
				// The local references are deleted in finally so they are freed even when the Java
				// method throws. Both conversions run before the try, so a throw from the second
				// conversion is not covered by this cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ids);
				GC.KeepAlive (view);
				// The managed collections are kept alive as well as the views, so nothing they
				// hold is finalized while the Java copies are in use.
				GC.KeepAlive (properties);
				GC.KeepAlive (viewGroup);
				GC.KeepAlive (ids);
			}
		}

		/// <summary>
		/// Set a view with max lines test if supported
		/// </summary>
		/// <param name="view">The view (TextView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with max lines test if supported</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyMaxLines", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyMaxLines (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyMaxLines.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view min height
		/// </summary>
		/// <param name="view">The view (View for example) that needs modification</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view min height</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyMinHeight", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyMinHeight (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyMinHeight.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view min width
		/// </summary>
		/// <param name="view">The view (View for example) that needs modification</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view min width</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyMinWidth", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyMinWidth (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyMinWidth.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view with orientation property (ScrollView)
		/// </summary>
		/// <param name="view">LinearLayout containing the widgets</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with orientation property (ScrollView)</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyOrientation", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyOrientation (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyOrientation.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view with padding_top/right/bottom/left property (LinearLayout)
		/// </summary>
		/// <param name="view">The view (LinearLayout for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with padding_top/right/bottom/left property (LinearLayout)</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyPadding", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyPadding (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				// This overload and the one below share the Java name applyPadding. JNI tells them
				// apart only by signature: this one takes (View, DynamicProperty) and the other
				// adds an int. The signature string is therefore what selects the overload.
				_members.StaticMethods.InvokeVoidMethod ("applyPadding.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view with padding start/end property (LinearLayout)
		/// </summary>
		/// <param name="view">The view (LinearLayout for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <param name="position">the setting mode</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with padding start/end property (LinearLayout)</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyPadding", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;I)V", "")]
		public static unsafe void ApplyPadding (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property, int position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				__args [2] = new JniArgumentValue (position);
				_members.StaticMethods.InvokeVoidMethod ("applyPadding.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;I)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view scale type
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view scale type</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyScaleType", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyScaleType (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyScaleType.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view X scale to adjust
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set the view X scale</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyScaleX", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyScaleX (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyScaleX.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view Y scale to adjust
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set the view Y scale</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyScaleY", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyScaleY (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyScaleY.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view selected value
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view selected value</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applySelected", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplySelected (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applySelected.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view image source
		/// </summary>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view image source</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applySrc", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplySrc (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applySrc.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view with its style properties
		/// </summary>
		/// <param name="view">The view to set style on</param>
		/// <param name="properties">A list of dynamic properties</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with its style properties</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyStyleProperties", "(Landroid/view/View;Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string ApplyStyleProperties (global::Android.Views.View view, global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Render.DynamicProperty> properties)
		{
			IntPtr native_properties = global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Render.DynamicProperty>.ToLocalJniHandle (properties);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (native_properties);
				// The returned Java string comes back as a local reference. GetString takes
				// ownership through TransferLocalRef and frees it after copying the characters
				// into a managed string.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("applyStyleProperties.(Landroid/view/View;Ljava/util/List;)Ljava/lang/String;", __args);
				// Reading the result here inside the try means the finally block runs after the
				// conversion. The list reference is deleted only once the returned string is out
				// of Java.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
				GC.KeepAlive (view);
				GC.KeepAlive (properties);
			}
		}

		/// <summary>
		/// Set a view with a tag value
		/// </summary>
		/// <param name="view">The view (ImageView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with a tag value</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyTag", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyTag (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyTag.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view with a text value
		/// </summary>
		/// <param name="view">The view (TextView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with a text value</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyText", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyText (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyText.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view text color
		/// </summary>
		/// <param name="view">The view (TextView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view text color</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyTextColor", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyTextColor (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyTextColor.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view text size
		/// </summary>
		/// <param name="view">The view (TextView for example) that contains DPs properties to handle.</param>
		/// <param name="property">The DynamicProperty object.</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view text size</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyTextSize", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyTextSize (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyTextSize.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set the text style (bold, italic or normal) of the view.
		/// </summary>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set the text style (bold, italic or normal) of the view.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyTextStyle", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyTextStyle (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyTextStyle.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Set a view with weight sum test if supported
		/// </summary>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set a view with weight sum test if supported</para>
		/// </remarks>
		[global::Android.Runtime.Register ("applyWeightSum", "(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", "")]
		public static unsafe void ApplyWeightSum (global::Android.Views.View view, global::Com.Normenex.Richengine.Render.DynamicProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				_members.StaticMethods.InvokeVoidMethod ("applyWeightSum.(Landroid/view/View;Lcom/normenex/richengine/render/DynamicProperty;)V", __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (property);
			}
		}

		/// <summary>
		/// Check if a class is available
		/// </summary>
		/// <param name="className">The class name to check</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Check if a class is available</para>
		/// </remarks>
		[global::Android.Runtime.Register ("classExists", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ClassExists (string className)
		{
			// NewString creates a Java string behind a local reference that this method must
			// delete. That is why the call is wrapped in try/finally even though no managed
			// objects need to be kept alive.
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("classExists.(Ljava/lang/String;)Z", __args);
				return __result;
			} finally {
				// This releases the temporary Java copy of className whether the lookup returns or
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_className);
			}
		}

		/// <summary>
		/// Create the good instance of a ViewGroup.LayoutParams according to the type of the ViewGroup.
		/// </summary>
		/// <param name="viewGroup">The viewGroup to get the instance from</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Create the good instance of a ViewGroup.LayoutParams according to the type of the ViewGroup.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("createLayoutParams", "(Landroid/view/ViewGroup;)Landroid/view/ViewGroup$LayoutParams;", "")]
		public static unsafe global::Android.Views.ViewGroup.LayoutParams CreateLayoutParams (global::Android.Views.ViewGroup viewGroup)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) viewGroup) == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("createLayoutParams.(Landroid/view/ViewGroup;)Landroid/view/ViewGroup$LayoutParams;", __args);
				// GetObject wraps the returned local reference and takes ownership of it through
				// TransferLocalRef, so no separate DeleteLocalRef is needed. The concrete
				// LayoutParams type depends on what the Java side returns.
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (viewGroup);
			}
		}

		/// <summary>
		/// Get the device width of the device (in pixel)
		/// </summary>
		/// <returns>The device width</returns>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Get the device width of the device (in pixel)</para>
		/// </remarks>
		[global::Android.Runtime.Register ("deviceWidth", "()I", "")]
		public static unsafe int DeviceWidth ()
		{
			// No arguments are passed, so null stands in for the argument array. The pixel width
			// comes entirely from the Java side.
			int __result = _members.StaticMethods.InvokeInt32Method ("deviceWidth.()I", null);
			return __result;
		}

		/// <summary>
		/// Convert a value from dp to px
		/// </summary>
		/// <param name="dp">The value to convert (in dp)</param>
		/// <returns>The converted value (in px)</returns>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Convert a value from dp to px</para>
		/// </remarks>
		[global::Android.Runtime.Register ("dpToPx", "(F)F", "")]
		public static unsafe float DpToPx (float dp)
		{
			// The argument buffer is stackalloc'd and released when the method returns. Only
			// primitives are passed, so there is no try/finally and nothing to keep alive or
			// delete.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is passed as a Java float (F), and the result comes back through
			// InvokeSingleMethod as a float.
			__args [0] = new JniArgumentValue (dp);
			float __result = _members.StaticMethods.InvokeSingleMethod ("dpToPx.(F)F", __args);
			return __result;
		}

		/// <summary>
		/// Convert a value from dp to sp
		/// </summary>
		/// <param name="dp">The value to convert (in dp)</param>
		/// <returns>The converted value (in sp)</returns>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Convert a value from dp to sp</para>
		/// </remarks>
		[global::Android.Runtime.Register ("dpToSp", "(F)F", "")]
		public static unsafe float DpToSp (float dp)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dp);
			float __result = _members.StaticMethods.InvokeSingleMethod ("dpToSp.(F)F", __args);
			return __result;
		}

		/// <summary>
		/// Get the id of a drawable based on its name
		/// </summary>
		/// <param name="context">The context</param>
		/// <param name="name">The name of the drawable to search</param>
		/// <returns>
		///     The id of the drawable found
		/// </returns>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Get the id of a drawable based on its name</para>
		/// </remarks>
		[global::Android.Runtime.Register ("getDrawableId", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
		public static unsafe int GetDrawableId (global::Android.Content.Context context, string name)
		{
			// The name is copied into a new Java string that is released in the finally block. The
			// returned id is a plain int, so no reference outlives the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_name);
				int __result = _members.StaticMethods.InvokeInt32Method ("getDrawableId.(Landroid/content/Context;Ljava/lang/String;)I", __args);
				return __result;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Get the id of a string resource from its name
		/// </summary>
		/// <param name="context">The context</param>
		/// <param name="name">The name of the string resource</param>
		/// <returns>The id of the string resource</returns>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Get the id of a string resource from its name</para>
		/// </remarks>
		[global::Android.Runtime.Register ("getStringId", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
		public static unsafe int GetStringId (global::Android.Content.Context context, string name)
		{
			// This follows the same pattern as GetDrawableId. The name is copied to a temporary
			// Java string that is freed after the lookup.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_name);
				int __result = _members.StaticMethods.InvokeInt32Method ("getStringId.(Landroid/content/Context;Ljava/lang/String;)I", __args);
				return __result;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Parse the dynamic view element to add to the container
		/// </summary>
		/// <param name="target">The dynamic view structure to parse</param>
		/// <param name="container">The container to add the new view to</param>
		/// <param name="idsMap">A map that should hold ids of the views</param>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Parse the dynamic view element to add to the container</para>
		/// </remarks>
		[global::Android.Runtime.Register ("parseDynamicView", "(Ljava/lang/Object;Landroid/view/View;Ljava/util/HashMap;)V", "")]
		public static unsafe void ParseDynamicView (global::Java.Lang.Object target, global::Android.Views.View container, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> idsMap)
		{
			// idsMap is passed to Java as a new HashMap built from the managed dictionary. Entries
			// the Java side adds to it land in that copy, which is deleted below. Nothing in this
			// method copies them back into idsMap.
			IntPtr native_idsMap = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (idsMap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) target) == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) container) == null ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				__args [2] = new JniArgumentValue (native_idsMap);
				_members.StaticMethods.InvokeVoidMethod ("parseDynamicView.(Ljava/lang/Object;Landroid/view/View;Ljava/util/HashMap;)V", __args);
			} finally {
				// This frees the temporary HashMap built above. Any ids the Java side stored in it
				// go with it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_idsMap);
				GC.KeepAlive (target);
				GC.KeepAlive (container);
				GC.KeepAlive (idsMap);
			}
		}

		/// <summary>
		/// Convert a value from px to dp
		/// </summary>
		/// <param name="px">The value to convert (in px)</param>
		/// <returns>The converted value (in dp)</returns>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Convert a value from px to dp</para>
		/// </remarks>
		[global::Android.Runtime.Register ("pxToDp", "(I)F", "")]
		public static unsafe float PxToDp (int px)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// PxToDp and PxToSp take an int (I), not a float, in their signatures. A fractional
			// pixel value has to be rounded or truncated by the caller before the call.
			__args [0] = new JniArgumentValue (px);
			float __result = _members.StaticMethods.InvokeSingleMethod ("pxToDp.(I)F", __args);
			return __result;
		}

		/// <summary>
		/// Convert a value from px to sp
		/// </summary>
		/// <param name="px">The value to convert (in px)</param>
		/// <returns>The converted value (in sp)</returns>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Convert a value from px to sp</para>
		/// </remarks>
		[global::Android.Runtime.Register ("pxToSp", "(I)F", "")]
		public static unsafe float PxToSp (int px)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (px);
			float __result = _members.StaticMethods.InvokeSingleMethod ("pxToSp.(I)F", __args);
			return __result;
		}

		/// <summary>
		/// Convert a value from sp to px
		/// </summary>
		/// <param name="sp">The value to convert (in sp)</param>
		/// <returns>The converted value (in px)</returns>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Convert a value from sp to px</para>
		/// </remarks>
		[global::Android.Runtime.Register ("spToPx", "(F)F", "")]
		public static unsafe float SpToPx (float sp)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As in DpToPx, only a primitive crosses the boundary here, so there are no references
			// to manage.
			__args [0] = new JniArgumentValue (sp);
			float __result = _members.StaticMethods.InvokeSingleMethod ("spToPx.(F)F", __args);
			return __result;
		}

		/// <summary>
		/// A single shared JniPeerMembers caches the Java class and the method IDs looked up by the
		/// signature strings above. The class name here must match the Register attribute on the
		/// type, or every call fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/DynamicHelper", typeof (DynamicHelper));
	}
}
