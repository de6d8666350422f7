/*
 * Exposes the Java view class com.normenex.chatui.CircularImageView, an ImageView subclass, to
 * managed code, with every member forwarding to its Java counterpart through the single static
 * _members lookup. Constructors create the Java object, attach its handle to this wrapper, then
 * run the matching Java constructor. Each public virtual method packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the Java method by name plus JNI signature.
 * For each such method a static handler getter lazily builds and caches a delegate around an n_
 * callback, named in the Register attribute, so Java-side calls can reach a managed override.
 * Object arguments are held with GC.KeepAlive until the Java call returns.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Normenex.Chatui {
	/// <java-name>com/normenex/chatui/CircularImageView</java-name>
	[global::Android.Runtime.Register ("com/normenex/chatui/CircularImageView", DoNotGenerateAcw=true)]
	public class CircularImageView : global::Android.Widget.ImageView {
		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the JNI class handle for
		/// this Java type rather than for ImageView; it reads _members, so it only works once the
		/// static initializer has run, which the runtime guarantees before first access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own member table makes the base Java.Lang.Object machinery
		/// resolve methods and constructors against the CircularImageView Java class instead of
		/// ImageView.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base runtime compares the instance against this class handle to tell whether it is
		/// exactly the bound Java type or a subclass, which affects how constructors and virtual
		/// calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed-side counterpart of ThresholdClass: the managed type that marks where this bound
		/// class ends, so a managed subclass of CircularImageView can be told apart from the class
		/// itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object; transfer says whether this
		/// wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected CircularImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor, method call and the
		/// threshold properties above look up JNI class and method IDs through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/CircularImageView", typeof (CircularImageView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/constructor[@name='CircularImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CircularImageView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when the runtime
			// is activating this wrapper for an object created from Java, so creating a second one
			// must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// stackalloc keeps the argument block off the heap; it lives only for this call,
				// which is all JNI needs since arguments are copied into the Java frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which JNI passes to Java as null; the Java
				// constructor decides what happens then.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context)?.Handle ?? IntPtr.Zero);
				// Passing the runtime type lets the lookup pick the Java class of a managed
				// subclass when this constructor is reached through one, so the created object
				// matches the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle must be attached before FinishCreateInstance, so the Java
				// constructor's callbacks into overridden methods can find this managed peer;
				// TransferLocalRef means this wrapper takes over the local reference from the
				// create call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments; the signature
				// string here must match the one given to StartCreateInstance or the call targets
				// a different constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java calls are done, so its
				// handle, already copied into __args, is not released while Java still uses it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/constructor[@name='CircularImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CircularImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor: an object that already has a Java
			// peer must not get another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context)?.Handle ?? IntPtr.Zero);
				// attrs is declared nullable; a null set travels to Java as a null reference,
				// which the Java constructor receives unchanged.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) attrs)?.Handle ?? IntPtr.Zero);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both object arguments are kept alive because their raw handles sit in __args and
				// must stay valid through FinishCreateInstance.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/constructor[@name='CircularImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CircularImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists, exactly as the shorter
			// constructors do.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) attrs)?.Handle ?? IntPtr.Zero);
				// defStyleAttr is a plain int copied by value into the argument block, so unlike
				// context and attrs it needs no KeepAlive below.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Only the two reference arguments need keeping alive; the int has already been
				// copied.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/constructor[@name='CircularImageView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe CircularImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists, as in the other three constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) attrs)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// The four arguments are written in the order the JNI signature (Context,
				// AttributeSet, int, int) expects; reordering them would pass values to the wrong
				// Java parameters.
				__args [3] = new JniArgumentValue (defStyleRes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
				// Keeps context and attrs reachable until the Java constructor has finished with
				// their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java call DrawableToBitmap on a managed override; null
		/// until the handler getter first runs.
		/// </summary>
		static Delegate? cb_drawableToBitmap_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DrawableToBitmap; the null check builds the delegate
		/// once and reuses it on later calls. Two threads racing here may each build one, and
		/// either result is usable.
		/// </summary>
		static Delegate GetDrawableToBitmap_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_drawableToBitmap_Landroid_graphics_drawable_Drawable_ == null)
				cb_drawableToBitmap_Landroid_graphics_drawable_Drawable_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DrawableToBitmap_Landroid_graphics_drawable_Drawable_);
			return cb_drawableToBitmap_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Entry point from Java: it turns the raw JNI handles back into managed objects and calls
		/// the managed virtual method, so an override in a managed subclass runs.
		/// </summary>
		static IntPtr n_DrawableToBitmap_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			// DoNotTransfer because the references passed into a native callback belong to the
			// Java caller; the null-forgiving operator relies on the object having a managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// drawable may come back null when Java passed null, and it is handed on as is,
			// matching the nullable parameter of DrawableToBitmap.
			var drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			// Converts the returned Bitmap into a fresh local reference that the Java caller owns;
			// a null result yields a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.DrawableToBitmap (drawable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='drawableToBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("drawableToBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", "GetDrawableToBitmap_Landroid_graphics_drawable_Drawable_Handler")]
		public unsafe virtual global::Android.Graphics.Bitmap? DrawableToBitmap (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			// The try/finally guarantees that drawable stays reachable even when the Java call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) drawable)?.Handle ?? IntPtr.Zero);
				// The key joins the Java method name and its JNI signature with a dot; the lookup
				// through _members resolves the method on the CircularImageView Java class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("drawableToBitmap.(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", this, __args);
				// TransferLocalRef lets the returned Bitmap wrapper take over the local reference
				// from the call; a null Java result gives null here, as the nullable return type
				// allows.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps drawable alive until Java has returned, since only its raw handle was
				// passed.
				global::System.GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Cache for the OnDraw callback delegate, filled on first request by the handler getter
		/// below.
		/// </summary>
		static Delegate? cb_onDraw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_ == null)
				cb_onDraw_Landroid_graphics_Canvas_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDraw_Landroid_graphics_Canvas_);
			return cb_onDraw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Called from Java when drawing happens on an object whose managed type overrides OnDraw,
		/// so the managed override receives the canvas.
		/// </summary>
		static void n_OnDraw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator passes the canvas through even though GetObject's result
			// is nullable; OnDraw itself accepts null.
			__this.OnDraw (canvas!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
		public unsafe virtual void OnDraw (global::Android.Graphics.Canvas? canvas)
		{
			// try/finally so the canvas wrapper stays reachable whether or not the Java onDraw
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) canvas)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDraw.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		/// <summary>
		/// Cache for the setBorderColor callback delegate; stays null until first requested.
		/// </summary>
		static Delegate? cb_setBorderColor_I;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_IHandler ()
		{
			if (cb_setBorderColor_I == null)
				cb_setBorderColor_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBorderColor_I);
			return cb_setBorderColor_I;
		}

		/// <summary>
		/// Forwards a Java call to the managed SetBorderColor; the int needs no conversion since
		/// JNI ints map directly to C# int.
		/// </summary>
		static void n_SetBorderColor_I (IntPtr jnienv, IntPtr native__this, int borderColor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderColor (borderColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBorderColor", "(I)V", "GetSetBorderColor_IHandler")]
		public unsafe virtual void SetBorderColor (int borderColor)
		{
			// Primitive argument copied by value, so no KeepAlive or try/finally is needed in this
			// method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (borderColor);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderColor.(I)V", this, __args);
		}

		/// <summary>
		/// Cache for the setBorderWidth callback delegate, created lazily by the getter below.
		/// </summary>
		static Delegate? cb_setBorderWidth_I;
#pragma warning disable 0169
		static Delegate GetSetBorderWidth_IHandler ()
		{
			if (cb_setBorderWidth_I == null)
				cb_setBorderWidth_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBorderWidth_I);
			return cb_setBorderWidth_I;
		}

		/// <summary>
		/// Java-to-managed entry for setBorderWidth; resolves the peer without taking ownership of
		/// the incoming reference.
		/// </summary>
		static void n_SetBorderWidth_I (IntPtr jnienv, IntPtr native__this, int borderWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBorderWidth (borderWidth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='setBorderWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBorderWidth", "(I)V", "GetSetBorderWidth_IHandler")]
		public unsafe virtual void SetBorderWidth (int borderWidth)
		{
			// The width is passed through as given; any range checks happen on the Java side, not
			// here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (borderWidth);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderWidth.(I)V", this, __args);
		}

		/// <summary>
		/// Cache for the setIconModeEnabled callback delegate, built on first use.
		/// </summary>
		static Delegate? cb_setIconModeEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetIconModeEnabled_ZHandler ()
		{
			if (cb_setIconModeEnabled_Z == null)
				cb_setIconModeEnabled_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIconModeEnabled_Z);
			return cb_setIconModeEnabled_Z;
		}

		/// <summary>
		/// Receives the JNI boolean already as a C# bool and forwards it unchanged to the managed
		/// method.
		/// </summary>
		static void n_SetIconModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIconModeEnabled (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='setIconModeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIconModeEnabled", "(Z)V", "GetSetIconModeEnabled_ZHandler")]
		public unsafe virtual void SetIconModeEnabled (bool e)
		{
			// The bool is wrapped directly; the signature (Z)V tells JNI to treat it as a Java
			// boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIconModeEnabled.(Z)V", this, __args);
		}

		/// <summary>
		/// Cache for the setSelectorColor callback delegate, built on first use.
		/// </summary>
		static Delegate? cb_setSelectorColor_I;
#pragma warning disable 0169
		static Delegate GetSetSelectorColor_IHandler ()
		{
			if (cb_setSelectorColor_I == null)
				cb_setSelectorColor_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectorColor_I);
			return cb_setSelectorColor_I;
		}

		/// <summary>
		/// Routes a Java call to SetSelectorColor so a managed override sees the value.
		/// </summary>
		static void n_SetSelectorColor_I (IntPtr jnienv, IntPtr native__this, int selectorColor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectorColor (selectorColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='setSelectorColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectorColor", "(I)V", "GetSetSelectorColor_IHandler")]
		public unsafe virtual void SetSelectorColor (int selectorColor)
		{
			// Forwards the int unchanged; no object references are involved, so nothing needs
			// keeping alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selectorColor);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectorColor.(I)V", this, __args);
		}

		/// <summary>
		/// Cache for the setSelectorStrokeColor callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_setSelectorStrokeColor_I;
#pragma warning disable 0169
		static Delegate GetSetSelectorStrokeColor_IHandler ()
		{
			if (cb_setSelectorStrokeColor_I == null)
				cb_setSelectorStrokeColor_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectorStrokeColor_I);
			return cb_setSelectorStrokeColor_I;
		}

		/// <summary>
		/// Java-to-managed entry for setSelectorStrokeColor, forwarding the int unchanged.
		/// </summary>
		static void n_SetSelectorStrokeColor_I (IntPtr jnienv, IntPtr native__this, int selectorStrokeColor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectorStrokeColor (selectorStrokeColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='setSelectorStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectorStrokeColor", "(I)V", "GetSetSelectorStrokeColor_IHandler")]
		public unsafe virtual void SetSelectorStrokeColor (int selectorStrokeColor)
		{
			// Passes the color int straight through to the Java setter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selectorStrokeColor);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectorStrokeColor.(I)V", this, __args);
		}

		/// <summary>
		/// Cache for the setSelectorStrokeWidth callback delegate, filled lazily.
		/// </summary>
		static Delegate? cb_setSelectorStrokeWidth_I;
#pragma warning disable 0169
		static Delegate GetSetSelectorStrokeWidth_IHandler ()
		{
			if (cb_setSelectorStrokeWidth_I == null)
				cb_setSelectorStrokeWidth_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectorStrokeWidth_I);
			return cb_setSelectorStrokeWidth_I;
		}

		/// <summary>
		/// Forwards a Java call to the managed SetSelectorStrokeWidth with the int unchanged.
		/// </summary>
		static void n_SetSelectorStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int selectorStrokeWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectorStrokeWidth (selectorStrokeWidth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='setSelectorStrokeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectorStrokeWidth", "(I)V", "GetSetSelectorStrokeWidth_IHandler")]
		public unsafe virtual void SetSelectorStrokeWidth (int selectorStrokeWidth)
		{
			// The stroke width travels as a plain int, so no cleanup follows the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selectorStrokeWidth);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectorStrokeWidth.(I)V", this, __args);
		}

		/// <summary>
		/// Cache for the setShadow callback delegate, whose marshal type takes three floats and an
		/// int.
		/// </summary>
		static Delegate? cb_setShadow_FFFI;
#pragma warning disable 0169
		static Delegate GetSetShadow_FFFIHandler ()
		{
			if (cb_setShadow_FFFI == null)
				cb_setShadow_FFFI = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFI_V) n_SetShadow_FFFI);
			return cb_setShadow_FFFI;
		}

		/// <summary>
		/// The parameter order radius, dx, dy, color follows the JNI signature (FFFI)V and is
		/// passed on to SetShadow in that same order.
		/// </summary>
		static void n_SetShadow_FFFI (IntPtr jnienv, IntPtr native__this, float radius, float dx, float dy, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShadow (radius, dx, dy, color);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='setShadow' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int']]"
		[Register ("setShadow", "(FFFI)V", "GetSetShadow_FFFIHandler")]
		public unsafe virtual void SetShadow (float radius, float dx, float dy, int color)
		{
			// Four slots, one per Java parameter; each value is copied, so no KeepAlive is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (radius);
			__args [1] = new JniArgumentValue (dx);
			__args [2] = new JniArgumentValue (dy);
			__args [3] = new JniArgumentValue (color);
			// The signature must list three floats then an int to match the slots above; a
			// mismatch would fail the method lookup.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setShadow.(FFFI)V", this, __args);
		}

		/// <summary>
		/// Cache for the setShadowEnabled callback delegate, built on first use.
		/// </summary>
		static Delegate? cb_setShadowEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetShadowEnabled_ZHandler ()
		{
			if (cb_setShadowEnabled_Z == null)
				cb_setShadowEnabled_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShadowEnabled_Z);
			return cb_setShadowEnabled_Z;
		}

		/// <summary>
		/// Forwards the Java boolean to the managed SetShadowEnabled unchanged.
		/// </summary>
		static void n_SetShadowEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShadowEnabled (enabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='setShadowEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShadowEnabled", "(Z)V", "GetSetShadowEnabled_ZHandler")]
		public unsafe virtual void SetShadowEnabled (bool enabled)
		{
			// The flag is passed by value, so the Java setter sees exactly the bool given here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setShadowEnabled.(Z)V", this, __args);
		}

		/// <summary>
		/// Cache for the updateBitmapShader callback delegate, whose marshal type takes no
		/// arguments beyond the environment and the object.
		/// </summary>
		static Delegate? cb_updateBitmapShader;
#pragma warning disable 0169
		static Delegate GetUpdateBitmapShaderHandler ()
		{
			if (cb_updateBitmapShader == null)
				cb_updateBitmapShader = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateBitmapShader);
			return cb_updateBitmapShader;
		}

		/// <summary>
		/// Java-to-managed entry for updateBitmapShader; only the object handle needs resolving
		/// since the method has no parameters.
		/// </summary>
		static void n_UpdateBitmapShader (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.CircularImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateBitmapShader ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='CircularImageView']/method[@name='updateBitmapShader' and count(parameter)=0]"
		[Register ("updateBitmapShader", "()V", "GetUpdateBitmapShaderHandler")]
		public unsafe virtual void UpdateBitmapShader ()
		{
			// With no parameters, null is passed instead of an argument block, and the signature
			// ()V has nothing to marshal.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBitmapShader.()V", this, null);
		}

	}
}
