/*
 * Lets managed code drive a Java view class, registered under the name in the Register attribute
 * and derived from LinearLayout, by sending every member across JNI to the Java member of the same
 * name. All calls go through the static _members table, which resolves the class, field and method
 * IDs from the name-and-signature keys. Each public method converts its managed arguments
 * (strings, an int, float or Drawable arrays) into JNI values, calls the Java method, and wraps
 * the returned Java drawable as a managed peer. Each virtual method also has a cached delegate, a
 * handler getter and a static n_ callback, so that when Java calls the method, a managed override
 * runs with the arguments converted back. Array arguments are copied back after the call in both
 * directions, so element writes made on one side reach the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideButtonGroupView", DoNotGenerateAcw=true)]
	public class GuideButtonGroupView : global::Android.Widget.LinearLayout {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/field[@name='defaultRadius']"
		[Register ("defaultRadius")]
		public int DefaultRadius {
			get {
				const string __id = "defaultRadius.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// No range check is made: any int, zero or negative included, is stored into the Java
			// field as given. Only the field is written, so this setter itself calls no Java
			// method and starts no relayout or redraw.
			set {
				const string __id = "defaultRadius.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Shared lookup table for this peer type, built once and used by every instance, because
		/// all of them wrap the same Java class. The JNI class name here has to match the one in
		/// the Register attribute, or members resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideButtonGroupView", typeof (GuideButtonGroupView));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members; ThresholdClass returns the same
		/// value.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared static table makes the base Java.Lang.Object machinery resolve
		/// members against this Java class instead of the LinearLayout base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are read by base-class logic that compares an
		/// instance's runtime type with this bound type; both come from _members, so the class
		/// handle and the managed type always describe the same pairing.
		/// </summary>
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
		/// Activation constructor: it wraps a Java object that already exists, for example when
		/// Java invokes one of the n_ callbacks on an object it created itself and no managed peer
		/// exists yet. No Java constructor runs here; the transfer value decides whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected GuideButtonGroupView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/constructor[@name='GuideButtonGroupView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideButtonGroupView (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor taking a Context and a PropsBase and returning
			// void; the same string is the key for both the start and finish calls below.
			const string __id = "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V";

			// A nonzero Handle means a Java object is already bound, as when the peer is being
			// activated from the Java side; running the Java constructor again would make a second
			// Java object, so the constructor returns at once.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for each Java parameter, in Java order; a null context or
				// propsBase becomes IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : propsBase.Handle);
				// The runtime type from GetType is passed instead of typeof(GuideButtonGroupView),
				// so a managed subclass gets the Java class registered for that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new reference is bound to this peer between the start and finish steps;
				// TransferLocalRef means the peer takes over the local reference instead of the
				// caller deleting it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same key and arguments used in the start step.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls are done, so the
				// collector cannot finalize them and free the handles copied into __args while
				// Java is still using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (propsBase);
			}
		}

		/// <summary>
		/// Cached Java-to-managed delegate for GetBottomLayerDrawable; null until the handler
		/// getter first runs, then reused by every instance.
		/// </summary>
		static Delegate? cb_getBottomLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named as the third argument of the Register attribute on
		/// GetBottomLayerDrawable, which is how the runtime finds it when Java calls must reach a
		/// managed override. The first call wraps n_GetBottomLayerDrawable_... with
		/// JNINativeWrapper.CreateDelegate; later calls return the cached delegate.
		/// </summary>
		static Delegate GetGetBottomLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_getBottomLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ == null)
				cb_getBottomLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBottomLayerDrawable_arrayLandroid_graphics_drawable_Drawable_);
			return cb_getBottomLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java calls this with the JNI environment, its own object and a Drawable[] reference. It
		/// finds or builds the managed peer for native__this, reads the array, and calls the
		/// virtual GetBottomLayerDrawable so a managed override runs. The LayerDrawable result
		/// becomes a new local reference handed back to Java; a null result is returned as
		/// IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetBottomLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawables)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the array reference belongs to the Java caller and is only
			// borrowed for this call; a null Java array yields a null managed array.
			global::Android.Graphics.Drawables.Drawable[]? drawables = (global::Android.Graphics.Drawables.Drawable[]?) global::Android.Runtime.JNIEnv.GetArray (native_drawables, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Drawables.Drawable));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBottomLayerDrawable (drawables));
			// Copies the managed elements back into the Java array, so if an override put a
			// different Drawable at drawables[1], the Java caller sees that element at index 1.
			// Skipped for a null array, since there is nothing to write into.
			if (drawables != null)
				global::Android.Runtime.JNIEnv.CopyArray (drawables, native_drawables);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getBottomLayerDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable[]']]"
		[Register ("getBottomLayerDrawable", "([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", "GetGetBottomLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.LayerDrawable? GetBottomLayerDrawable (global::Android.Graphics.Drawables.Drawable[]? drawables)
		{
			// Builds a Java Drawable[] from each element's Java handle; a managed array {a, b}
			// becomes a Java array of length 2 with a at index 0 and b at index 1, and a null
			// array produces no Java array.
			IntPtr native_drawables = JNIEnv.NewArray<global::Android.Graphics.Drawables.Drawable> (drawables);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_drawables);
				// The key is the method name, a dot, then the JNI signature: one Drawable[]
				// argument, a LayerDrawable result. It has to agree with the Register signature
				// above or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBottomLayerDrawable.([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", this, __args);
				// Wraps the returned Java reference as a managed LayerDrawable and takes over the
				// local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.LayerDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Any element writes made in Java are copied into the caller's managed array
				// before the Java array's local reference is deleted. Only a non-null input
				// produced a Java array, so both steps sit inside the null check.
				if (drawables != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_drawables, drawables);
					JNIEnv.DeleteLocalRef (native_drawables);
				}
				// Keeps the managed array, and through it the Drawable wrappers whose handles
				// filled the Java array, alive until the call and the copy-back are done.
				global::System.GC.KeepAlive (drawables);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetDefaultFirstHorizontalItemBackground, filled on the
		/// first call of the getter below.
		/// </summary>
		static Delegate? cb_getDefaultFirstHorizontalItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that lets Java reach a managed override of
		/// GetDefaultFirstHorizontalItemBackground.
		/// </summary>
		static Delegate GetGetDefaultFirstHorizontalItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getDefaultFirstHorizontalItemBackground_Ljava_lang_String_ == null)
				cb_getDefaultFirstHorizontalItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDefaultFirstHorizontalItemBackground_Ljava_lang_String_);
			return cb_getDefaultFirstHorizontalItemBackground_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a single String argument: the Java string is read into a managed string, or
		/// null, and passed to the virtual managed method. Java strings cannot be changed, so
		/// unlike the array callbacks nothing is copied back; only the result is turned into a
		/// local reference for Java.
		/// </summary>
		static IntPtr n_GetDefaultFirstHorizontalItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDefaultFirstHorizontalItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getDefaultFirstHorizontalItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDefaultFirstHorizontalItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetDefaultFirstHorizontalItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetDefaultFirstHorizontalItemBackground (string? color)
		{
			// Creates a Java String local reference from color, which the finally block deletes
			// whether the call returns or throws, so repeated calls in one native frame do not
			// pile up local references.
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Signature (String) returning a general Drawable, so the managed result is typed
				// as Drawable, not a subclass. The color text goes to Java as it is; nothing on
				// the managed side parses or checks it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultFirstHorizontalItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetDefaultLastHorizontalItemBackground; it follows the same
		/// lazy pattern as the first-item variant.
		/// </summary>
		static Delegate? cb_getDefaultLastHorizontalItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDefaultLastHorizontalItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getDefaultLastHorizontalItemBackground_Ljava_lang_String_ == null)
				cb_getDefaultLastHorizontalItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDefaultLastHorizontalItemBackground_Ljava_lang_String_);
			return cb_getDefaultLastHorizontalItemBackground_Ljava_lang_String_;
		}

		/// <summary>
		/// Same Java-to-managed round trip as the first-item callback, but it dispatches to
		/// GetDefaultLastHorizontalItemBackground.
		/// </summary>
		static IntPtr n_GetDefaultLastHorizontalItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDefaultLastHorizontalItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getDefaultLastHorizontalItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDefaultLastHorizontalItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetDefaultLastHorizontalItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetDefaultLastHorizontalItemBackground (string? color)
		{
			// The method name in this key and in the Register attribute must match the Java method
			// exactly; the two look almost the same as the first-item variant, and a mixed-up key
			// would quietly call the wrong Java method.
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultLastHorizontalItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Static, so one delegate serves every GuideButtonGroupView; the n_ callback learns which
		/// object is meant from native__this.
		/// </summary>
		static Delegate? cb_getFirstHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFirstHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getFirstHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ == null)
				cb_getFirstHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFirstHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_);
			return cb_getFirstHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetFirstHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// GetObject with DoNotTransfer returns the peer already bound to this Java object, or
			// builds one through the protected (IntPtr, JniHandleOwnership) constructor; the !
			// asserts that the result is not null.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFirstHorizontalAndTopSeparatorItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getFirstHorizontalAndTopSeparatorItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFirstHorizontalAndTopSeparatorItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetFirstHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetFirstHorizontalAndTopSeparatorItemBackground (string? color)
		{
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Signature (String) returning Drawable, keyed on
				// getFirstHorizontalAndTopSeparatorItemBackground.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstHorizontalAndTopSeparatorItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetFirstHorizontalSeparatorItemBackground.
		/// </summary>
		static Delegate? cb_getFirstHorizontalSeparatorItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFirstHorizontalSeparatorItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getFirstHorizontalSeparatorItemBackground_Ljava_lang_String_ == null)
				cb_getFirstHorizontalSeparatorItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFirstHorizontalSeparatorItemBackground_Ljava_lang_String_);
			return cb_getFirstHorizontalSeparatorItemBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetFirstHorizontalSeparatorItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// Routes a Java call of getFirstHorizontalSeparatorItemBackground to the virtual
			// managed method, which may be a managed subclass override.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFirstHorizontalSeparatorItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getFirstHorizontalSeparatorItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFirstHorizontalSeparatorItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetFirstHorizontalSeparatorItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetFirstHorizontalSeparatorItemBackground (string? color)
		{
			// This body only forwards to Java, so an override that calls the base method reaches
			// the Java implementation through it.
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstHorizontalSeparatorItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetGradientDrawable, which takes a String and a float[], so
		/// its delegate type carries two reference arguments after the environment and object
		/// pointers.
		/// </summary>
		static Delegate? cb_getGradientDrawable_Ljava_lang_String_arrayF;
#pragma warning disable 0169
		static Delegate GetGetGradientDrawable_Ljava_lang_String_arrayFHandler ()
		{
			if (cb_getGradientDrawable_Ljava_lang_String_arrayF == null)
				cb_getGradientDrawable_Ljava_lang_String_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetGradientDrawable_Ljava_lang_String_arrayF);
			return cb_getGradientDrawable_Ljava_lang_String_arrayF;
		}

		/// <summary>
		/// Reads the color string and copies the Java float[] into a managed float[], then calls
		/// the virtual GetGradientDrawable. After it returns, the managed values are copied into
		/// the Java array, so an override that sets data[0] = 8f leaves 8f at index 0 of the
		/// caller's Java array.
		/// </summary>
		static IntPtr n_GetGradientDrawable_Ljava_lang_String_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_color, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			// The element type typeof(float) tells GetArray to build a float[]; a null Java array
			// gives null, and the copy-back below is then skipped.
			float[]? data = (float[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (float));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGradientDrawable (color, data));
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getGradientDrawable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float[]']]"
		[Register ("getGradientDrawable", "(Ljava/lang/String;[F)Landroid/graphics/drawable/GradientDrawable;", "GetGetGradientDrawable_Ljava_lang_String_arrayFHandler")]
		public virtual unsafe global::Android.Graphics.Drawables.GradientDrawable? GetGradientDrawable (string? color, float[]? data)
		{
			// Both arguments get fresh local references; NewArray copies the values, so {4f, 4f,
			// 0f, 0f} becomes a Java float[4] holding the same four numbers in the same order.
			IntPtr native_color = JNIEnv.NewString (color);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_color);
				__args [1] = new JniArgumentValue (native_data);
				// Signature (String, float[]) returning GradientDrawable, which is the type the
				// result is wrapped as; the two argument slots follow the Java parameter order,
				// color first.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGradientDrawable.(Ljava/lang/String;[F)Landroid/graphics/drawable/GradientDrawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.GradientDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is released unconditionally. The array reference exists
				// only when data was non-null, so it is copied back and released inside the check
				// below.
				JNIEnv.DeleteLocalRef (native_color);
				if (data != null) {
					// Copies any values Java wrote into the float[] back into data, so the
					// caller's array shows them after the call.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetHorizontalDrawable, whose first argument is a primitive
		/// int.
		/// </summary>
		static Delegate? cb_getHorizontalDrawable_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetHorizontalDrawable_ILjava_lang_String_Handler ()
		{
			if (cb_getHorizontalDrawable_ILjava_lang_String_ == null)
				cb_getHorizontalDrawable_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetHorizontalDrawable_ILjava_lang_String_);
			return cb_getHorizontalDrawable_ILjava_lang_String_;
		}

		/// <summary>
		/// The int style arrives as a plain value, not a reference, so it needs no conversion or
		/// cleanup; only buttonColor is read from a Java string.
		/// </summary>
		static IntPtr n_GetHorizontalDrawable_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int style, IntPtr native_buttonColor)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? buttonColor = JNIEnv.GetString (native_buttonColor, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetHorizontalDrawable (style, buttonColor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getHorizontalDrawable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("getHorizontalDrawable", "(ILjava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetHorizontalDrawable_ILjava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetHorizontalDrawable (int style, string? buttonColor)
		{
			IntPtr native_buttonColor = JNIEnv.NewString (buttonColor);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// style goes into the argument slot directly as a JNI int with no range check, so
				// any value, 0 or negative included, reaches Java unchanged; only the string needs
				// a reference and a later delete.
				__args [0] = new JniArgumentValue (style);
				__args [1] = new JniArgumentValue (native_buttonColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHorizontalDrawable.(ILjava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_buttonColor);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetHorizontalSeparatorAndTopSeparatorLayerDrawable.
		/// </summary>
		static Delegate? cb_getHorizontalSeparatorAndTopSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetGetHorizontalSeparatorAndTopSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_getHorizontalSeparatorAndTopSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ == null)
				cb_getHorizontalSeparatorAndTopSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHorizontalSeparatorAndTopSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_);
			return cb_getHorizontalSeparatorAndTopSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_GetHorizontalSeparatorAndTopSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawables)
		{
			// Same array handling as the bottom-layer callback: borrow the Java Drawable[], call
			// the virtual method, then copy elements back for a non-null array.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Drawables.Drawable[]? drawables = (global::Android.Graphics.Drawables.Drawable[]?) global::Android.Runtime.JNIEnv.GetArray (native_drawables, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Drawables.Drawable));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetHorizontalSeparatorAndTopSeparatorLayerDrawable (drawables));
			if (drawables != null)
				global::Android.Runtime.JNIEnv.CopyArray (drawables, native_drawables);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getHorizontalSeparatorAndTopSeparatorLayerDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable[]']]"
		[Register ("getHorizontalSeparatorAndTopSeparatorLayerDrawable", "([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", "GetGetHorizontalSeparatorAndTopSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.LayerDrawable? GetHorizontalSeparatorAndTopSeparatorLayerDrawable (global::Android.Graphics.Drawables.Drawable[]? drawables)
		{
			// An empty managed array still becomes a real zero-length Java array, so Java receives
			// an empty array rather than null, and the copy-back then moves nothing.
			IntPtr native_drawables = JNIEnv.NewArray<global::Android.Graphics.Drawables.Drawable> (drawables);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_drawables);
				// Signature (Drawable[]) returning LayerDrawable, keyed on
				// getHorizontalSeparatorAndTopSeparatorLayerDrawable.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHorizontalSeparatorAndTopSeparatorLayerDrawable.([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.LayerDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (drawables != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_drawables, drawables);
					JNIEnv.DeleteLocalRef (native_drawables);
				}
				global::System.GC.KeepAlive (drawables);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetHorizontalSeparatorLayerDrawable.
		/// </summary>
		static Delegate? cb_getHorizontalSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetGetHorizontalSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_getHorizontalSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ == null)
				cb_getHorizontalSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHorizontalSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_);
			return cb_getHorizontalSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_GetHorizontalSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawables)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed Java array is not deleted here; its reference belongs to the Java
			// caller, who passed it in.
			global::Android.Graphics.Drawables.Drawable[]? drawables = (global::Android.Graphics.Drawables.Drawable[]?) global::Android.Runtime.JNIEnv.GetArray (native_drawables, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Drawables.Drawable));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetHorizontalSeparatorLayerDrawable (drawables));
			if (drawables != null)
				global::Android.Runtime.JNIEnv.CopyArray (drawables, native_drawables);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getHorizontalSeparatorLayerDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable[]']]"
		[Register ("getHorizontalSeparatorLayerDrawable", "([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", "GetGetHorizontalSeparatorLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.LayerDrawable? GetHorizontalSeparatorLayerDrawable (global::Android.Graphics.Drawables.Drawable[]? drawables)
		{
			// Each element is turned into its Java handle at the same index; a null element
			// becomes a null entry in the Java array.
			IntPtr native_drawables = JNIEnv.NewArray<global::Android.Graphics.Drawables.Drawable> (drawables);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_drawables);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHorizontalSeparatorLayerDrawable.([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", this, __args);
				// Takes over the local reference of the LayerDrawable Java returns; a null result
				// is returned as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.LayerDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (drawables != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_drawables, drawables);
					JNIEnv.DeleteLocalRef (native_drawables);
				}
				global::System.GC.KeepAlive (drawables);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetLastHorizontalAndTopSeparatorItemBackground.
		/// </summary>
		static Delegate? cb_getLastHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLastHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getLastHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ == null)
				cb_getLastHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLastHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_);
			return cb_getLastHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetLastHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// Converts the Java string argument and dispatches to the managed virtual method,
			// returning its Drawable as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLastHorizontalAndTopSeparatorItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getLastHorizontalAndTopSeparatorItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLastHorizontalAndTopSeparatorItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetLastHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetLastHorizontalAndTopSeparatorItemBackground (string? color)
		{
			// The color string is the only argument; its local reference is freed in the finally
			// block even if the Java method throws.
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastHorizontalAndTopSeparatorItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetLastHorizontalSeparatorItemBackground.
		/// </summary>
		static Delegate? cb_getLastHorizontalSeparatorItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLastHorizontalSeparatorItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getLastHorizontalSeparatorItemBackground_Ljava_lang_String_ == null)
				cb_getLastHorizontalSeparatorItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLastHorizontalSeparatorItemBackground_Ljava_lang_String_);
			return cb_getLastHorizontalSeparatorItemBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetLastHorizontalSeparatorItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// Forwards a Java call of getLastHorizontalSeparatorItemBackground to the managed
			// virtual method with a converted color string.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLastHorizontalSeparatorItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getLastHorizontalSeparatorItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLastHorizontalSeparatorItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetLastHorizontalSeparatorItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetLastHorizontalSeparatorItemBackground (string? color)
		{
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Keyed on getLastHorizontalSeparatorItemBackground with a (String) to Drawable
				// signature; this key and the Register attribute must name the same Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastHorizontalSeparatorItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetNoRadiusBackground.
		/// </summary>
		static Delegate? cb_getNoRadiusBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNoRadiusBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getNoRadiusBackground_Ljava_lang_String_ == null)
				cb_getNoRadiusBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNoRadiusBackground_Ljava_lang_String_);
			return cb_getNoRadiusBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetNoRadiusBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// Resolves the managed peer and the color string, then lets the virtual
			// GetNoRadiusBackground, or its override, produce the Drawable handed back to Java.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNoRadiusBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getNoRadiusBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNoRadiusBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetNoRadiusBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetNoRadiusBackground (string? color)
		{
			// A null color becomes a null Java string argument; the managed side does not check
			// for it.
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNoRadiusBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetNoRadiusHorizontalAndTopSeparatorItemBackground.
		/// </summary>
		static Delegate? cb_getNoRadiusHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNoRadiusHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getNoRadiusHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ == null)
				cb_getNoRadiusHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNoRadiusHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_);
			return cb_getNoRadiusHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetNoRadiusHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// Same single-string callback pattern; the Drawable result becomes a local reference
			// for Java to use.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNoRadiusHorizontalAndTopSeparatorItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getNoRadiusHorizontalAndTopSeparatorItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNoRadiusHorizontalAndTopSeparatorItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetNoRadiusHorizontalAndTopSeparatorItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetNoRadiusHorizontalAndTopSeparatorItemBackground (string? color)
		{
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Signature (String) returning Drawable for
				// getNoRadiusHorizontalAndTopSeparatorItemBackground.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNoRadiusHorizontalAndTopSeparatorItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetNoRadiusHorizontalSeparatorBackground.
		/// </summary>
		static Delegate? cb_getNoRadiusHorizontalSeparatorBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNoRadiusHorizontalSeparatorBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getNoRadiusHorizontalSeparatorBackground_Ljava_lang_String_ == null)
				cb_getNoRadiusHorizontalSeparatorBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNoRadiusHorizontalSeparatorBackground_Ljava_lang_String_);
			return cb_getNoRadiusHorizontalSeparatorBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetNoRadiusHorizontalSeparatorBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// Java-side entry for getNoRadiusHorizontalSeparatorBackground; the string is borrowed
			// with DoNotTransfer, so the Java caller keeps its reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNoRadiusHorizontalSeparatorBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getNoRadiusHorizontalSeparatorBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNoRadiusHorizontalSeparatorBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetNoRadiusHorizontalSeparatorBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetNoRadiusHorizontalSeparatorBackground (string? color)
		{
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Keyed on getNoRadiusHorizontalSeparatorBackground; the result is wrapped as a
				// general Drawable.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNoRadiusHorizontalSeparatorBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetNoRadiusTopSeparatorBackground.
		/// </summary>
		static Delegate? cb_getNoRadiusTopSeparatorBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNoRadiusTopSeparatorBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getNoRadiusTopSeparatorBackground_Ljava_lang_String_ == null)
				cb_getNoRadiusTopSeparatorBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNoRadiusTopSeparatorBackground_Ljava_lang_String_);
			return cb_getNoRadiusTopSeparatorBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetNoRadiusTopSeparatorBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// Finds the managed peer for the Java object and passes it the converted color string.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNoRadiusTopSeparatorBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getNoRadiusTopSeparatorBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNoRadiusTopSeparatorBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetNoRadiusTopSeparatorBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetNoRadiusTopSeparatorBackground (string? color)
		{
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Signature (String) returning Drawable for getNoRadiusTopSeparatorBackground; the
				// string reference is released after the call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNoRadiusTopSeparatorBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetTopLayerDrawable.
		/// </summary>
		static Delegate? cb_getTopLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetGetTopLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_getTopLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ == null)
				cb_getTopLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTopLayerDrawable_arrayLandroid_graphics_drawable_Drawable_);
			return cb_getTopLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_GetTopLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawables)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java Drawable[] as a managed array of wrappers without taking ownership of
			// it; elements the override changes are written back after the call.
			global::Android.Graphics.Drawables.Drawable[]? drawables = (global::Android.Graphics.Drawables.Drawable[]?) global::Android.Runtime.JNIEnv.GetArray (native_drawables, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Drawables.Drawable));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTopLayerDrawable (drawables));
			if (drawables != null)
				global::Android.Runtime.JNIEnv.CopyArray (drawables, native_drawables);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getTopLayerDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable[]']]"
		[Register ("getTopLayerDrawable", "([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", "GetGetTopLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.LayerDrawable? GetTopLayerDrawable (global::Android.Graphics.Drawables.Drawable[]? drawables)
		{
			// Builds the Java Drawable[] passed to getTopLayerDrawable; a null array produces no
			// Java array, which is why the cleanup below checks for null.
			IntPtr native_drawables = JNIEnv.NewArray<global::Android.Graphics.Drawables.Drawable> (drawables);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_drawables);
				// Signature (Drawable[]) returning LayerDrawable, keyed on getTopLayerDrawable.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTopLayerDrawable.([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.LayerDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (drawables != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_drawables, drawables);
					JNIEnv.DeleteLocalRef (native_drawables);
				}
				global::System.GC.KeepAlive (drawables);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetTopSeparatorFirstHorizontalItemBackground.
		/// </summary>
		static Delegate? cb_getTopSeparatorFirstHorizontalItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTopSeparatorFirstHorizontalItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getTopSeparatorFirstHorizontalItemBackground_Ljava_lang_String_ == null)
				cb_getTopSeparatorFirstHorizontalItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTopSeparatorFirstHorizontalItemBackground_Ljava_lang_String_);
			return cb_getTopSeparatorFirstHorizontalItemBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetTopSeparatorFirstHorizontalItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			// Resolves the peer and color string for getTopSeparatorFirstHorizontalItemBackground
			// before dispatching to the managed virtual method.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTopSeparatorFirstHorizontalItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getTopSeparatorFirstHorizontalItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTopSeparatorFirstHorizontalItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetTopSeparatorFirstHorizontalItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetTopSeparatorFirstHorizontalItemBackground (string? color)
		{
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Signature (String) returning Drawable for
				// getTopSeparatorFirstHorizontalItemBackground.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTopSeparatorFirstHorizontalItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetTopSeparatorForSingleHorizontalButton.
		/// </summary>
		static Delegate? cb_getTopSeparatorForSingleHorizontalButton_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTopSeparatorForSingleHorizontalButton_Ljava_lang_String_Handler ()
		{
			if (cb_getTopSeparatorForSingleHorizontalButton_Ljava_lang_String_ == null)
				cb_getTopSeparatorForSingleHorizontalButton_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTopSeparatorForSingleHorizontalButton_Ljava_lang_String_);
			return cb_getTopSeparatorForSingleHorizontalButton_Ljava_lang_String_;
		}

		static IntPtr n_GetTopSeparatorForSingleHorizontalButton_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			// The managed method returns a LayerDrawable here, and it goes back to Java as an
			// ordinary local reference, just as the Drawable results of the other string callbacks
			// do.
			return JNIEnv.ToLocalJniHandle (__this.GetTopSeparatorForSingleHorizontalButton (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getTopSeparatorForSingleHorizontalButton' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTopSeparatorForSingleHorizontalButton", "(Ljava/lang/String;)Landroid/graphics/drawable/LayerDrawable;", "GetGetTopSeparatorForSingleHorizontalButton_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.LayerDrawable? GetTopSeparatorForSingleHorizontalButton (string? color)
		{
			// Unlike the other single-string methods, this one returns a LayerDrawable, so both
			// the JNI key below and the wrapper type name LayerDrawable instead of Drawable.
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Signature (String) returning LayerDrawable; the return type in this key must
				// match the Java method, or the lookup fails even though the name is right.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTopSeparatorForSingleHorizontalButton.(Ljava/lang/String;)Landroid/graphics/drawable/LayerDrawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.LayerDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetTopSeparatorLastHorizontalItemBackground.
		/// </summary>
		static Delegate? cb_getTopSeparatorLastHorizontalItemBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTopSeparatorLastHorizontalItemBackground_Ljava_lang_String_Handler ()
		{
			if (cb_getTopSeparatorLastHorizontalItemBackground_Ljava_lang_String_ == null)
				cb_getTopSeparatorLastHorizontalItemBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTopSeparatorLastHorizontalItemBackground_Ljava_lang_String_);
			return cb_getTopSeparatorLastHorizontalItemBackground_Ljava_lang_String_;
		}

		static IntPtr n_GetTopSeparatorLastHorizontalItemBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed virtual GetTopSeparatorLastHorizontalItemBackground and
			// returns its Drawable to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTopSeparatorLastHorizontalItemBackground (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getTopSeparatorLastHorizontalItemBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTopSeparatorLastHorizontalItemBackground", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetTopSeparatorLastHorizontalItemBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetTopSeparatorLastHorizontalItemBackground (string? color)
		{
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_color);
				// Signature (String) returning Drawable for
				// getTopSeparatorLastHorizontalItemBackground.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTopSeparatorLastHorizontalItemBackground.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Cached callback delegate for GetTopThreeLayerDrawable.
		/// </summary>
		static Delegate? cb_getTopThreeLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetGetTopThreeLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_getTopThreeLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ == null)
				cb_getTopThreeLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTopThreeLayerDrawable_arrayLandroid_graphics_drawable_Drawable_);
			return cb_getTopThreeLayerDrawable_arrayLandroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_GetTopThreeLayerDrawable_arrayLandroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawables)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Render.Widgets.GuideButtonGroupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Drawables.Drawable[]? drawables = (global::Android.Graphics.Drawables.Drawable[]?) global::Android.Runtime.JNIEnv.GetArray (native_drawables, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Drawables.Drawable));
			// Calls the managed virtual method with the borrowed array; for a three-element input,
			// all three slots are copied back into the Java array afterwards.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTopThreeLayerDrawable (drawables));
			if (drawables != null)
				global::Android.Runtime.JNIEnv.CopyArray (drawables, native_drawables);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonGroupView']/method[@name='getTopThreeLayerDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable[]']]"
		[Register ("getTopThreeLayerDrawable", "([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", "GetGetTopThreeLayerDrawable_arrayLandroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.LayerDrawable? GetTopThreeLayerDrawable (global::Android.Graphics.Drawables.Drawable[]? drawables)
		{
			// Turns the managed Drawable[] into a Java array of the same length; the array length
			// passed in is not checked on the managed side.
			IntPtr native_drawables = JNIEnv.NewArray<global::Android.Graphics.Drawables.Drawable> (drawables);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_drawables);
				// Signature (Drawable[]) returning LayerDrawable, keyed on
				// getTopThreeLayerDrawable.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTopThreeLayerDrawable.([Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/LayerDrawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.LayerDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (drawables != null) {
					// Copies any elements Java replaced back into drawables, then deletes the Java
					// array's local reference; both happen only for a non-null input.
					global::Android.Runtime.JNIEnv.CopyArray (native_drawables, drawables);
					JNIEnv.DeleteLocalRef (native_drawables);
				}
				global::System.GC.KeepAlive (drawables);
			}
		}
	}
}
