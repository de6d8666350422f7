/*
 * Wraps a Java FrameLayout subclass, registered as com/normenex/chatui/bubble/BubbleLayout, so C#
 * code can create it, read its arrow, corner, color and stroke settings, and call its reset,
 * padding and unit-conversion methods. Every member forwards through JNI using the shared static
 * _members table, which resolves fields and methods by a name-plus-signature string. Calls run
 * both ways. Managed callers reach the Java code through InvokeVirtual calls. The static n_
 * callbacks, each created lazily by its Get...Handler method, let Java route a call back into a
 * managed subclass that overrides the matching virtual member. Each constructor must create and
 * bind the Java object before any other member is used, since all state lives on the Java side.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Normenex.Chatui.Bubble
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']"
	[global::Android.Runtime.Register("com/normenex/chatui/bubble/BubbleLayout", DoNotGenerateAcw = true)]
	public class BubbleLayout : global::Android.Widget.FrameLayout
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/field[@name='DEFAULT_STROKE_WIDTH']"
		[Register("DEFAULT_STROKE_WIDTH")]
		public static float DefaultStrokeWidth {
			// Reads a static Java field, so the value is shared by the whole Java class rather
			// than held per instance. The ".F" suffix in the id marks the field as float, and it
			// must match the Java declaration for the lookup to succeed.
			get {
				const string __id = "DEFAULT_STROKE_WIDTH.F";
				var __v = _members.StaticFields.GetSingleValue (__id);
				return __v;
			}
			set {
				// Writing here changes the static Java field for every BubbleLayout, because
				// nothing is stored in C#.
				const string __id = "DEFAULT_STROKE_WIDTH.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/field[@name='mArrowHeight']"
		[Register("mArrowHeight")]
		protected float MArrowHeight {
			// Reads the raw Java field on this object's handle; a Java getter that derives its
			// value from more than this field will not be consulted.
			get {
				const string __id = "mArrowHeight.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			// Stores straight into the Java field, so whatever the Java setter does on assignment
			// is skipped.
			set {
				const string __id = "mArrowHeight.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/field[@name='mArrowPosition']"
		[Register("mArrowPosition")]
		protected float MArrowPosition {
			// Same raw field access as MArrowHeight, applied to mArrowPosition; it passes `this`
			// so the correct Java instance is addressed.
			get {
				const string __id = "mArrowPosition.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mArrowPosition.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/field[@name='mArrowWidth']"
		[Register("mArrowWidth")]
		protected float MArrowWidth {
			// The id string must keep the exact Java field name and type code, or the field cannot
			// be resolved at runtime.
			get {
				const string __id = "mArrowWidth.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mArrowWidth.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/field[@name='mBubbleColor']"
		[Register("mBubbleColor")]
		protected int MBubbleColor {
			// The ".I" suffix marks an int field, which is why this getter uses GetInt32Value
			// where the float fields use GetSingleValue.
			get {
				const string __id = "mBubbleColor.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mBubbleColor.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/field[@name='mCornersRadius']"
		[Register("mCornersRadius")]
		protected float MCornersRadius {
			// Raw access to mCornersRadius; the public CornersRadius property below calls the Java
			// getter instead, so the two can differ if that getter adjusts the value.
			get {
				const string __id = "mCornersRadius.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mCornersRadius.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/field[@name='mStrokeColor']"
		[Register("mStrokeColor")]
		protected int MStrokeColor {
			// Int field again, read with GetInt32Value to match the ".I" type code.
			get {
				const string __id = "mStrokeColor.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mStrokeColor.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/field[@name='mStrokeWidth']"
		[Register("mStrokeWidth")]
		protected float MStrokeWidth {
			// Float field read on this instance's handle, like the other ".F" fields above.
			get {
				const string __id = "mStrokeWidth.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mStrokeWidth.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Lookup table for every field, method and constructor of the Java class; the second
		/// argument ties it to this managed type, so all ids in this class resolve against
		/// BubbleLayout and not FrameLayout.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/bubble/BubbleLayout", typeof (BubbleLayout));

		internal static IntPtr class_ref {
			get {
				// Raw JNI class reference taken from the peer type in _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQO080:viral_type_property_candidate", Justification="Required for correct XI properties")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes the base Java.Lang.Object machinery use BubbleLayout's member
			// table instead of the one inherited from FrameLayout.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQO080:viral_type_property_candidate", Justification="Required for correct XI properties")]
		protected override IntPtr ThresholdClass {
			// The base object uses this class handle, together with ThresholdType, to judge
			// whether the runtime type is this class itself or a managed subclass of it.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQO080:viral_type_property_candidate", Justification="Required for correct XI properties")]
		protected override global::System.Type ThresholdType {
			// The managed type that _members was built for; a subclass whose runtime type differs
			// from it is treated as deriving from this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without running a Java constructor; transfer
		/// states whether this wrapper takes over the given reference.
		/// </summary>
		protected BubbleLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/constructor[@name='BubbleLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BubbleLayout (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor taking one Context.
			const string __id = "(Landroid/content/Context;)V";

			// A handle is already set when the managed object is being built for a Java instance
			// that already exists; creating a second Java object then would orphan the first, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack for this call only; a null context is
				// passed to Java as a null reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Uses the runtime type rather than typeof(BubbleLayout), so a managed subclass
				// gets its own Java counterpart class created.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper and takes over the local reference, so
				// the object stays reachable after this method returns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only now, after the handle is bound, so any callbacks
				// it makes into overridden members can find this managed object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context from being collected while its raw handle is still being used by
				// the JNI call above.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/constructor[@name='BubbleLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BubbleLayout (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature for the two-argument Java constructor (Context, AttributeSet).
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// Same guard as the one-argument constructor: an existing handle means the Java object
			// already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; it is passed as a Java null, and the Java constructor decides
				// how to handle it.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both reference arguments are kept alive until the Java call has finished.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/constructor[@name='BubbleLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BubbleLayout (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Three slots, in the Java parameter order; changing the order would pass values
				// to the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The int is passed by value, so unlike context and attrs it needs no GC.KeepAlive
				// below.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is bound, as in the other
				// overloads.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached callback delegate for getArrowDirection; it stays null until Java first asks for
		/// the handler.
		/// </summary>
		static Delegate? cb_getArrowDirection;
#pragma warning disable 0169
		static Delegate GetGetArrowDirectionHandler ()
		{
			// The delegate is created on first use and reused on every later request.
			cb_getArrowDirection ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArrowDirection);
			return cb_getArrowDirection;
		}

		/// <summary>
		/// Entry point when Java invokes getArrowDirection and the managed type overrides
		/// ArrowDirection: it finds the existing wrapper without taking ownership of the handle,
		/// then calls the managed property.
		/// </summary>
		static IntPtr n_GetArrowDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed ArrowDirection result back into a local JNI reference that the
			// Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.ArrowDirection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='getArrowDirection' and count(parameter)=0]"
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.ArrowDirection ArrowDirection {
			// Ties this getter to the Java method name and signature, and names the handler
			// factory that supplies the callback for overrides.
			[Register ("getArrowDirection", "()Lcom/normenex/chatui/bubble/ArrowDirection;", "GetGetArrowDirectionHandler")]
			get
			{
				const string __id = "getArrowDirection.()Lcom/normenex/chatui/bubble/ArrowDirection;";
				// Calls the Java getter virtually; the local reference it returns is handed to the
				// wrapper through TransferLocalRef, so the wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getArrowHeight;
#pragma warning disable 0169
		static Delegate GetGetArrowHeightHandler ()
		{
			// Lazily creates the float-returning callback wrapper for getArrowHeight and reuses
			// it.
			cb_getArrowHeight ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetArrowHeight);
			return cb_getArrowHeight;
		}

		/// <summary>
		/// A primitive float return needs no handle conversion, so the managed value goes straight
		/// back to Java.
		/// </summary>
		static float n_GetArrowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ArrowHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='getArrowHeight' and count(parameter)=0]"
		public virtual unsafe float ArrowHeight {
			[Register ("getArrowHeight", "()F", "GetGetArrowHeightHandler")]
			get
			{
				const string __id = "getArrowHeight.()F";
				// "Single" is the .NET name for float, matching the ()F signature.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_getArrowPosition;
#pragma warning disable 0169
		static Delegate GetGetArrowPositionHandler ()
		{
			// Same lazy caching pattern, for getArrowPosition.
			cb_getArrowPosition ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetArrowPosition);
			return cb_getArrowPosition;
		}

		static float n_GetArrowPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed property, which a subclass may override.
			return __this.ArrowPosition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='getArrowPosition' and count(parameter)=0]"
		public virtual unsafe float ArrowPosition {
			[Register ("getArrowPosition", "()F", "GetGetArrowPositionHandler")]
			get
			{
				const string __id = "getArrowPosition.()F";
				// Asks the Java getter, not the raw mArrowPosition field, so any logic in the
				// getter applies.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_getArrowWidth;
#pragma warning disable 0169
		static Delegate GetGetArrowWidthHandler ()
		{
			// Same lazy caching pattern, for getArrowWidth.
			cb_getArrowWidth ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetArrowWidth);
			return cb_getArrowWidth;
		}

		static float n_GetArrowWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java this-pointer without taking ownership, then reads the managed
			// override.
			return __this.ArrowWidth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='getArrowWidth' and count(parameter)=0]"
		public virtual unsafe float ArrowWidth {
			[Register ("getArrowWidth", "()F", "GetGetArrowWidthHandler")]
			get
			{
				const string __id = "getArrowWidth.()F";
				// Virtual Java call returning float, as the ()F signature requires.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_getBubbleColor;
#pragma warning disable 0169
		static Delegate GetGetBubbleColorHandler ()
		{
			cb_getBubbleColor ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBubbleColor);
			return cb_getBubbleColor;
		}

		static int n_GetBubbleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed int unchanged to Java.
			return __this.BubbleColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='getBubbleColor' and count(parameter)=0]"
		public virtual unsafe int BubbleColor {
			[Register ("getBubbleColor", "()I", "GetGetBubbleColorHandler")]
			get
			{
				const string __id = "getBubbleColor.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getCornersRadius;
#pragma warning disable 0169
		static Delegate GetGetCornersRadiusHandler ()
		{
			// Same lazy caching pattern, for getCornersRadius.
			cb_getCornersRadius ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCornersRadius);
			return cb_getCornersRadius;
		}

		static float n_GetCornersRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed property, which a subclass may override.
			return __this.CornersRadius;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='getCornersRadius' and count(parameter)=0]"
		public virtual unsafe float CornersRadius {
			[Register ("getCornersRadius", "()F", "GetGetCornersRadiusHandler")]
			get
			{
				const string __id = "getCornersRadius.()F";
				// Virtual Java call returning float for getCornersRadius.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_getStrokeColor;
#pragma warning disable 0169
		static Delegate GetGetStrokeColorHandler ()
		{
			// Int-returning callback for getStrokeColor, created once and reused.
			cb_getStrokeColor ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStrokeColor);
			return cb_getStrokeColor;
		}

		static int n_GetStrokeColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed int unchanged to Java.
			return __this.StrokeColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='getStrokeColor' and count(parameter)=0]"
		public virtual unsafe int StrokeColor {
			[Register ("getStrokeColor", "()I", "GetGetStrokeColorHandler")]
			get
			{
				const string __id = "getStrokeColor.()I";
				// Virtual Java call returning int for getStrokeColor.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getStrokeWidth;
#pragma warning disable 0169
		static Delegate GetGetStrokeWidthHandler ()
		{
			// Float-returning callback for getStrokeWidth, created once and reused.
			cb_getStrokeWidth ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetStrokeWidth);
			return cb_getStrokeWidth;
		}

		static float n_GetStrokeWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed float unchanged to Java.
			return __this.StrokeWidth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='getStrokeWidth' and count(parameter)=0]"
		public virtual unsafe float StrokeWidth {
			[Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler")]
			get
			{
				const string __id = "getStrokeWidth.()F";
				// Reads the instance stroke width from the Java getter; the static
				// DefaultStrokeWidth field is separate.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='convertDpToPixel' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='android.content.Context']]"
		[Register ("convertDpToPixel", "(FLandroid/content/Context;)F", "")]
		protected static unsafe float ConvertDpToPixel (float dp, global::Android.Content.Context? context)
		{
			// Static Java helper with no instance and no callback handler, so subclasses cannot
			// override it across JNI.
			const string __id = "convertDpToPixel.(FLandroid/content/Context;)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// dp is passed as a float JNI value, followed by the context handle, in the Java
				// parameter order.
				__args [0] = new JniArgumentValue (dp);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A static call, so no virtual dispatch; the Java result stays a float.
				return _members.StaticMethods.InvokeSingleMethod (__id, __args);
			} finally {
				// Keeps context alive until the static call has finished.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='convertSpToPixels' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='android.content.Context']]"
		[Register ("convertSpToPixels", "(FLandroid/content/Context;)I", "")]
		public static unsafe int ConvertSpToPixels (float sp, global::Android.Content.Context? context)
		{
			// The signature ends in I, so this conversion returns whole pixels, while
			// ConvertDpToPixel keeps a float.
			const string __id = "convertSpToPixels.(FLandroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sp);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static int call; the rounding or truncation to int happens on the Java side.
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static Delegate? cb_initPadding;
#pragma warning disable 0169
		static Delegate GetInitPaddingHandler ()
		{
			// Void callback wrapper for initPadding, created once and reused.
			cb_initPadding ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitPadding);
			return cb_initPadding;
		}

		/// <summary>
		/// Lets a Java call to initPadding reach a managed override of InitPadding.
		/// </summary>
		static void n_InitPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitPadding ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='initPadding' and count(parameter)=0]"
		[Register ("initPadding", "()V", "GetInitPaddingHandler")]
		protected virtual unsafe void InitPadding ()
		{
			// Protected and virtual, so a subclass can override it and Java will route through
			// n_InitPadding; the base version runs the Java implementation.
			const string __id = "initPadding.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_resetBubble;
#pragma warning disable 0169
		static Delegate GetResetBubbleHandler ()
		{
			// Void callback wrapper for resetBubble, created once and reused.
			cb_resetBubble ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetBubble);
			return cb_resetBubble;
		}

		static void n_ResetBubble (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed ResetBubble, which in a subclass may be an override.
			__this.ResetBubble ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='resetBubble' and count(parameter)=0]"
		[Register ("resetBubble", "()V", "GetResetBubbleHandler")]
		public virtual unsafe void ResetBubble ()
		{
			// Public reset entry point; all the work happens in the Java method.
			const string __id = "resetBubble.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_resetPadding;
#pragma warning disable 0169
		static Delegate GetResetPaddingHandler ()
		{
			// Void callback wrapper for resetPadding, created once and reused.
			cb_resetPadding ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetPadding);
			return cb_resetPadding;
		}

		static void n_ResetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed ResetPadding, which a subclass may override.
			__this.ResetPadding ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='resetPadding' and count(parameter)=0]"
		[Register ("resetPadding", "()V", "GetResetPaddingHandler")]
		protected virtual unsafe void ResetPadding ()
		{
			// Runs the Java resetPadding on this instance.
			const string __id = "resetPadding.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setArrowDirection_Lcom_normenex_chatui_bubble_ArrowDirection_;
#pragma warning disable 0169
		static Delegate GetSetArrowDirection_Lcom_normenex_chatui_bubble_ArrowDirection_Handler ()
		{
			// The handler name carries the Java parameter type, so each overload gets a distinct
			// name and cache field.
			cb_setArrowDirection_Lcom_normenex_chatui_bubble_ArrowDirection_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetArrowDirection_Lcom_normenex_chatui_bubble_ArrowDirection_);
			return cb_setArrowDirection_Lcom_normenex_chatui_bubble_ArrowDirection_;
		}

		static IntPtr n_SetArrowDirection_Lcom_normenex_chatui_bubble_ArrowDirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arrowDirection)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming argument is wrapped without taking ownership, since Java still owns
			// that reference; the nullable type allows a Java null.
			global::Com.Normenex.Chatui.Bubble.ArrowDirection? arrowDirection = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.ArrowDirection> (native_arrowDirection, JniHandleOwnership.DoNotTransfer);
			// The managed setter's returned BubbleLayout is turned back into a local reference for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.SetArrowDirection (arrowDirection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='setArrowDirection' and count(parameter)=1 and parameter[1][@type='com.normenex.chatui.bubble.ArrowDirection']]"
		[Register ("setArrowDirection", "(Lcom/normenex/chatui/bubble/ArrowDirection;)Lcom/normenex/chatui/bubble/BubbleLayout;", "GetSetArrowDirection_Lcom_normenex_chatui_bubble_ArrowDirection_Handler")]
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.BubbleLayout? SetArrowDirection (global::Com.Normenex.Chatui.Bubble.ArrowDirection? arrowDirection)
		{
			// The signature shows the Java setter returns a BubbleLayout, which is why every
			// setter here returns one too.
			const string __id = "setArrowDirection.(Lcom/normenex/chatui/bubble/ArrowDirection;)Lcom/normenex/chatui/bubble/BubbleLayout;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null arrowDirection is sent to Java as a null reference, so any check for it
				// happens in Java.
				__args [0] = new JniArgumentValue ((arrowDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrowDirection).Handle);
				// Returns whatever BubbleLayout the Java setter returns, wrapped with ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps arrowDirection alive until Java has used its handle.
				GC.KeepAlive (arrowDirection);
			}
		}

		static Delegate? cb_setArrowHeight_F;
#pragma warning disable 0169
		static Delegate GetSetArrowHeight_FHandler ()
		{
			// Marshal delegate for a float parameter and an object return, created once and
			// reused.
			cb_setArrowHeight_F ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetArrowHeight_F);
			return cb_setArrowHeight_F;
		}

		/// <summary>
		/// The float arrives by value from Java, so only the this-pointer needs wrapping.
		/// </summary>
		static IntPtr n_SetArrowHeight_F (IntPtr jnienv, IntPtr native__this, float arrowHeight)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a local handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.SetArrowHeight (arrowHeight));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='setArrowHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setArrowHeight", "(F)Lcom/normenex/chatui/bubble/BubbleLayout;", "GetSetArrowHeight_FHandler")]
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.BubbleLayout? SetArrowHeight (float arrowHeight)
		{
			const string __id = "setArrowHeight.(F)Lcom/normenex/chatui/bubble/BubbleLayout;";
			// No try/finally here: the only argument is a float, so no managed object needs to be
			// kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (arrowHeight);
			// Virtual Java call; the returned reference is owned by the new or existing wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setArrowPosition_F;
#pragma warning disable 0169
		static Delegate GetSetArrowPosition_FHandler ()
		{
			// Same float-parameter callback pattern, for setArrowPosition.
			cb_setArrowPosition_F ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetArrowPosition_F);
			return cb_setArrowPosition_F;
		}

		static IntPtr n_SetArrowPosition_F (IntPtr jnienv, IntPtr native__this, float arrowPosition)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed setter, which a subclass may override, and hands its result back
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetArrowPosition (arrowPosition));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='setArrowPosition' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setArrowPosition", "(F)Lcom/normenex/chatui/bubble/BubbleLayout;", "GetSetArrowPosition_FHandler")]
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.BubbleLayout? SetArrowPosition (float arrowPosition)
		{
			const string __id = "setArrowPosition.(F)Lcom/normenex/chatui/bubble/BubbleLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The arrow position is passed as a raw float; any range checks are up to Java.
			__args [0] = new JniArgumentValue (arrowPosition);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setArrowWidth_F;
#pragma warning disable 0169
		static Delegate GetSetArrowWidth_FHandler ()
		{
			// Same float-parameter callback pattern, for setArrowWidth.
			cb_setArrowWidth_F ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetArrowWidth_F);
			return cb_setArrowWidth_F;
		}

		static IntPtr n_SetArrowWidth_F (IntPtr jnienv, IntPtr native__this, float arrowWidth)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed setter and hands its result back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetArrowWidth (arrowWidth));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='setArrowWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setArrowWidth", "(F)Lcom/normenex/chatui/bubble/BubbleLayout;", "GetSetArrowWidth_FHandler")]
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.BubbleLayout? SetArrowWidth (float arrowWidth)
		{
			const string __id = "setArrowWidth.(F)Lcom/normenex/chatui/bubble/BubbleLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Single float argument, so only a one-slot stack array is needed.
			__args [0] = new JniArgumentValue (arrowWidth);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setBubbleColor_I;
#pragma warning disable 0169
		static Delegate GetSetBubbleColor_IHandler ()
		{
			// Int parameter with an object return (PPI_L), matching setBubbleColor's (I)
			// signature.
			cb_setBubbleColor_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBubbleColor_I);
			return cb_setBubbleColor_I;
		}

		static IntPtr n_SetBubbleColor_I (IntPtr jnienv, IntPtr native__this, int bubbleColor)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed setter and hands its result back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetBubbleColor (bubbleColor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='setBubbleColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBubbleColor", "(I)Lcom/normenex/chatui/bubble/BubbleLayout;", "GetSetBubbleColor_IHandler")]
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.BubbleLayout? SetBubbleColor (int bubbleColor)
		{
			const string __id = "setBubbleColor.(I)Lcom/normenex/chatui/bubble/BubbleLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed unchanged; it is read back by BubbleColor or MBubbleColor through
			// the Java side.
			__args [0] = new JniArgumentValue (bubbleColor);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setCornersRadius_F;
#pragma warning disable 0169
		static Delegate GetSetCornersRadius_FHandler ()
		{
			// Float-parameter callback for setCornersRadius, created once and reused.
			cb_setCornersRadius_F ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetCornersRadius_F);
			return cb_setCornersRadius_F;
		}

		static IntPtr n_SetCornersRadius_F (IntPtr jnienv, IntPtr native__this, float cornersRadius)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed setter and hands its result back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetCornersRadius (cornersRadius));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='setCornersRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setCornersRadius", "(F)Lcom/normenex/chatui/bubble/BubbleLayout;", "GetSetCornersRadius_FHandler")]
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.BubbleLayout? SetCornersRadius (float cornersRadius)
		{
			const string __id = "setCornersRadius.(F)Lcom/normenex/chatui/bubble/BubbleLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The radius goes to Java as a float by value; nothing is stored in C#.
			__args [0] = new JniArgumentValue (cornersRadius);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setStrokeColor_I;
#pragma warning disable 0169
		static Delegate GetSetStrokeColor_IHandler ()
		{
			// Int-parameter callback for setStrokeColor, created once and reused.
			cb_setStrokeColor_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetStrokeColor_I);
			return cb_setStrokeColor_I;
		}

		static IntPtr n_SetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int strokeColor)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed setter and hands its result back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetStrokeColor (strokeColor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='setStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeColor", "(I)Lcom/normenex/chatui/bubble/BubbleLayout;", "GetSetStrokeColor_IHandler")]
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.BubbleLayout? SetStrokeColor (int strokeColor)
		{
			const string __id = "setStrokeColor.(I)Lcom/normenex/chatui/bubble/BubbleLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value, so no KeepAlive is needed.
			__args [0] = new JniArgumentValue (strokeColor);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setStrokeWidth_F;
#pragma warning disable 0169
		static Delegate GetSetStrokeWidth_FHandler ()
		{
			// Float-parameter callback for setStrokeWidth, created once and reused.
			cb_setStrokeWidth_F ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetStrokeWidth_F);
			return cb_setStrokeWidth_F;
		}

		static IntPtr n_SetStrokeWidth_F (IntPtr jnienv, IntPtr native__this, float strokeWidth)
		{
			global::Com.Normenex.Chatui.Bubble.BubbleLayout __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed setter and hands its result back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetStrokeWidth (strokeWidth));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleLayout']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setStrokeWidth", "(F)Lcom/normenex/chatui/bubble/BubbleLayout;", "GetSetStrokeWidth_FHandler")]
		public virtual unsafe global::Com.Normenex.Chatui.Bubble.BubbleLayout? SetStrokeWidth (float strokeWidth)
		{
			const string __id = "setStrokeWidth.(F)Lcom/normenex/chatui/bubble/BubbleLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sets this instance's stroke width through Java; the shared DefaultStrokeWidth field
			// is not touched.
			__args [0] = new JniArgumentValue (strokeWidth);
			// Same return handling as the other setters: the Java return value is wrapped and
			// owned by the managed side.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.Bubble.BubbleLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
