/*
 * Exposes the static methods, static fields and one constant of a Java utility class to C#, and
 * forwards each static call across JNI. Every member goes through the shared _members table, which
 * resolves the Java class and looks up each field or method by a name-plus-signature string. Each
 * method packs its arguments into a stack array in signature order and invokes the Java static
 * method. Strings and lists are first turned into JNI local references, and any result is
 * converted back to a managed value. A finally block then deletes the local references and keeps
 * managed arguments alive until the call has returned. The two static properties read and write
 * Java static fields the same way, so their values live on the Java side, not in C# state.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Normenex.Richengine.Render.Util {
		[global::Android.Runtime.Register ("com/normenex/richengine/render/util/WidgetUtil", DoNotGenerateAcw=true)]
		public partial class WidgetUtil : global::Java.Lang.Object {
			// The following are fields from: com.normenex.richengine.render.util.WidgetUtil

			[global::Android.Runtime.Register ("REPLY_VIEW_TYPE")]
			public const int ReplyViewType = 113;

			/// <summary>
			/// Each get and set crosses JNI to the Java static field, so two reads can give
			/// different lists if Java code changed the field in between.
			/// </summary>
			[global::Android.Runtime.Register ("attrs")]
			public static unsafe global::System.Collections.Generic.IList<int> Attrs {
				get {
					// The lookup key is the field name, a dot, and the JNI type descriptor, where
					// "[I" means int[]. TransferLocalRef hands the local reference from
					// GetObjectValue to FromJniHandle, so no explicit DeleteLocalRef is needed
					// here.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.StaticFields.GetObjectValue ("attrs.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle builds a Java int[] from the managed list and returns a
					// local reference that this setter owns and must free.
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);			try {
						// The Java field keeps its own reference once SetValue stores the array,
						// so the local handle is no longer needed after this call.
						_members.StaticFields.SetValue ("attrs.[I", new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// Runs even if SetValue throws, so a failed assignment does not leak a
						// local reference. Local references are limited per native frame, and a
						// setter called in a loop would otherwise exhaust them.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Backed by a Java static String field, with the same read and write pattern as Attrs
			/// but using the descriptor "Ljava/lang/String;".
			/// </summary>
			[global::Android.Runtime.Register ("rawData")]
			public static unsafe string RawData {
				get {
					// GetString converts the Java string to a managed string and, through
					// TransferLocalRef, takes over the local reference returned by GetObjectValue.
					return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("rawData.Ljava/lang/String;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
			// NewString creates a Java string from the managed value as a local reference. The
			// finally block below deletes it after the field has been assigned.
			IntPtr native_value = JNIEnv.NewString (value);			try {
						_members.StaticFields.SetValue ("rawData.Ljava/lang/String;", new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Shared by every member of this class. The JNI class name must match the Java class
			/// exactly, because all field and method lookups are resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/util/WidgetUtil", typeof (WidgetUtil));

			/// <summary>
			/// Returns the handle of the resolved Java class reference held by _members. Internal
			/// callers can use it without going through an instance.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the shared _members lets the base Java.Lang.Object route its own JNI
			/// lookups to this Java class instead of java.lang.Object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class this wrapper is bound to. The base type uses it together with
			/// ThresholdType when dispatching calls on instances.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type registered with _members. It pairs with ThresholdClass, so a
			/// managed subclass can be told apart from this exact type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps an existing Java object instead of creating one. transfer states whether this
			/// wrapper takes over the reference in javaReference or leaves it with the caller.
			/// </summary>
			protected WidgetUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/constructor[@name='WidgetUtil' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe WidgetUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle can already be set when the Java object was created first and this
				// managed peer is being attached to it. Returning early avoids creating a second
				// Java object.
				if (Handle != IntPtr.Zero)
					return;
				// JNI signature of the Java no-argument constructor: no parameters, void result.
				const string __id = "()V";

				// Passing GetType() means a managed subclass asks for its own Java type, not this
				// class's type. The result is a local reference to the newly allocated object.
				var __jobject = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle must be set before the Java constructor runs, so that anything the
				// constructor triggers on this object maps back to this managed peer.
				// TransferLocalRef lets the peer take over the local reference.
				SetHandle (__jobject.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor with the same signature
				// that was used to start it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='addIfStylePropExist' and count(parameter)=4 and parameter[1][@type='java.util.ArrayList&lt;com.normenex.richengine.render.util.WidgetUtil::DynamicProperty&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='android.content.res.TypedArray']]"
			[global::Android.Runtime.Register ("addIfStylePropExist", "(Ljava/util/ArrayList;Ljava/lang/String;ILandroid/content/res/TypedArray;)V", "")]
			public static unsafe void AddIfStylePropExist (global::System.Collections.Generic.IList<DynamicProperty> properties, string propName, int index, global::Android.Content.Res.TypedArray? ta)
			{
			// Each converted argument becomes a local reference owned by this method. The try
			// begins only after both conversions, so the finally block deletes exactly the handles
			// that were created.
			IntPtr native_properties = global::Android.Runtime.JavaList<DynamicProperty>.ToLocalJniHandle (properties);			IntPtr native_propName = JNIEnv.NewString (propName);			try {
					// The array size must equal the parameter count in the JNI signature. The
					// array lives on the stack and is released when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_properties);
					__args [1] = new JniArgumentValue (native_propName);
					__args [2] = new JniArgumentValue (index);
					// A null TypedArray is passed as IntPtr.Zero, which Java receives as null. How
					// the Java method handles that is up to the Java side.
					__args [3] = new JniArgumentValue ((ta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ta).Handle);
					// The argument order must match the signature: list, string, int, TypedArray,
					// returning void. A mismatch in order or types is not caught in C# before the
					// call.
					_members.StaticMethods.InvokeVoidMethod ("addIfStylePropExist.(Ljava/util/ArrayList;Ljava/lang/String;ILandroid/content/res/TypedArray;)V", __args);
				} finally {
		// The two handles are freed in the reverse sense of their creation: both were created
		// above, and neither is stored anywhere else.
		JNIEnv.DeleteLocalRef (native_properties);
		JNIEnv.DeleteLocalRef (native_propName);
		// Without KeepAlive the managed objects could be collected while Java still uses the
		// references taken from them, because nothing after the argument setup reads them.
		GC.KeepAlive (properties);
		GC.KeepAlive (ta);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='addLayoutGravity' and count(parameter)=3 and parameter[1][@type='java.util.ArrayList&lt;com.normenex.richengine.render.util.WidgetUtil::DynamicProperty&gt;'] and parameter[2][@type='int'] and parameter[3][@type='android.content.res.TypedArray']]"
			[global::Android.Runtime.Register ("addLayoutGravity", "(Ljava/util/ArrayList;ILandroid/content/res/TypedArray;)V", "")]
			public static unsafe void AddLayoutGravity (global::System.Collections.Generic.IList<DynamicProperty> properties, int index, global::Android.Content.Res.TypedArray? ta)
			{
			// Same pattern as AddIfStylePropExist but without a string, so the list is the only
			// local reference that this method creates and frees.
			IntPtr native_properties = global::Android.Runtime.JavaList<DynamicProperty>.ToLocalJniHandle (properties);			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_properties);
					__args [1] = new JniArgumentValue (index);
					// index crosses JNI as a Java int without conversion. The TypedArray is passed
					// by handle, or as null.
					__args [2] = new JniArgumentValue ((ta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ta).Handle);
					_members.StaticMethods.InvokeVoidMethod ("addLayoutGravity.(Ljava/util/ArrayList;ILandroid/content/res/TypedArray;)V", __args);
				} finally {
		// Only the list handle is deleted here. The TypedArray handle belongs to its managed
		// wrapper and is only kept alive, never freed.
		JNIEnv.DeleteLocalRef (native_properties);
		GC.KeepAlive (properties);
		GC.KeepAlive (ta);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='convertPixelToDp' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("convertPixelToDp", "(Landroid/content/Context;F)I", "")]
			public static unsafe int ConvertPixelToDp (global::Android.Content.Context? context, float px)
			{
				// No local references are created in this method, so the finally block only needs
				// KeepAlive on the context.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (px);
					// The signature ends in "I", so the Java method returns an int. A float such
					// as 3.5f goes in as px, and only the whole-number value that Java computes
					// comes back.
					var __rm = _members.StaticMethods.InvokeInt32Method ("convertPixelToDp.(Landroid/content/Context;F)I", __args);
					return __rm;
				} finally {
					// Keeps the managed Context wrapper, and so its Java reference, alive until
					// the Java method has returned.
					GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='convertPixelToSp' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("convertPixelToSp", "(Landroid/content/Context;F)I", "")]
			public static unsafe int ConvertPixelToSp (global::Android.Content.Context? context, float px)
			{
				// Same shape as ConvertPixelToDp, with the same (Context, float) to int signature,
				// but it invokes a different Java method.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (px);
					// The int result is returned exactly as Java produced it, with no rounding or
					// scaling on the C# side.
					var __rm = _members.StaticMethods.InvokeInt32Method ("convertPixelToSp.(Landroid/content/Context;F)I", __args);
					return __rm;
				} finally {
					GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='extractStyleProperties' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;com.normenex.richengine.render.util.WidgetUtil::DynamicProperty&gt;'] and parameter[2][@type='android.content.res.TypedArray']]"
			[global::Android.Runtime.Register ("extractStyleProperties", "(Ljava/util/ArrayList;Landroid/content/res/TypedArray;)V", "")]
			public static unsafe void ExtractStyleProperties (global::System.Collections.Generic.IList<DynamicProperty> properties, global::Android.Content.Res.TypedArray? ta)
			{
			// Converts the managed list to a Java list handle. The Java method receives that
			// handle and can change the list it refers to.
			IntPtr native_properties = global::Android.Runtime.JavaList<DynamicProperty>.ToLocalJniHandle (properties);			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_properties);
					__args [1] = new JniArgumentValue ((ta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ta).Handle);
					// Signature order is list, then TypedArray, returning void.
					_members.StaticMethods.InvokeVoidMethod ("extractStyleProperties.(Ljava/util/ArrayList;Landroid/content/res/TypedArray;)V", __args);
				} finally {
		JNIEnv.DeleteLocalRef (native_properties);
		GC.KeepAlive (properties);
		GC.KeepAlive (ta);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='generateViewId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("generateViewId", "()I", "")]
			public static unsafe int GenerateViewId ()
			{
				// With no parameters, a null argument pointer is passed in place of an argument
				// array. No cleanup is needed, so there is no try/finally.
				var __rm = _members.StaticMethods.InvokeInt32Method ("generateViewId.()I", null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='getBasicOutlineBackgroundDrawable' and count(parameter)=1 and parameter[1][@type='android.content.res.Resources']]"
			[global::Android.Runtime.Register ("getBasicOutlineBackgroundDrawable", "(Landroid/content/res/Resources;)Landroid/graphics/drawable/GradientDrawable;", "")]
			public static unsafe global::Android.Graphics.Drawables.GradientDrawable? GetBasicOutlineBackgroundDrawable (global::Android.Content.Res.Resources? res)
			{
				// res is passed by handle. Nothing is converted, so only KeepAlive appears in the
				// finally block.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((res == null) ? IntPtr.Zero : ((global::Java.Lang.Object) res).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getBasicOutlineBackgroundDrawable.(Landroid/content/res/Resources;)Landroid/graphics/drawable/GradientDrawable;", __args);
					// GetObject takes over the returned local reference and gives back a managed
					// GradientDrawable wrapper for it. The return type is nullable, so callers
					// should allow for null.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.GradientDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (res);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='getBasicWhiteBackgroundDrawable' and count(parameter)=1 and parameter[1][@type='android.content.res.Resources']]"
			[global::Android.Runtime.Register ("getBasicWhiteBackgroundDrawable", "(Landroid/content/res/Resources;)Landroid/graphics/drawable/GradientDrawable;", "")]
			public static unsafe global::Android.Graphics.Drawables.GradientDrawable? GetBasicWhiteBackgroundDrawable (global::Android.Content.Res.Resources? res)
			{
				// Mirrors GetBasicOutlineBackgroundDrawable with the same (Resources) to
				// GradientDrawable signature, but it calls a different Java method.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((res == null) ? IntPtr.Zero : ((global::Java.Lang.Object) res).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getBasicWhiteBackgroundDrawable.(Landroid/content/res/Resources;)Landroid/graphics/drawable/GradientDrawable;", __args);
					// Converts the returned local reference into a managed wrapper and transfers
					// its ownership, so it must not be deleted separately.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.GradientDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (res);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='getDynamicProperties' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList&lt;com.normenex.richengine.render.util.WidgetUtil::DynamicProperty&gt;']]"
			[global::Android.Runtime.Register ("getDynamicProperties", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
			public static unsafe void GetDynamicProperties (global::Android.Content.Context? context, string? className, global::System.Collections.Generic.IList<DynamicProperty> properties)
			{
				// The string is converted before the list. If the list conversion throws, this
				// handle is created outside the try and is not deleted by the finally block.
				IntPtr native_className = JNIEnv.NewString (className);
			IntPtr native_properties = global::Android.Runtime.JavaList<DynamicProperty>.ToLocalJniHandle (properties);			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_className);
					__args [2] = new JniArgumentValue (native_properties);
					// Argument order is Context, String, list. The Java method fills or changes
					// the list it is given and returns nothing.
					_members.StaticMethods.InvokeVoidMethod ("getDynamicProperties.(Landroid/content/Context;Ljava/lang/String;Ljava/util/ArrayList;)V", __args);
				} finally {
		// Both local references created above are deleted here. The context is only kept alive
		// because its handle belongs to its wrapper.
		JNIEnv.DeleteLocalRef (native_className);
		JNIEnv.DeleteLocalRef (native_properties);
		GC.KeepAlive (context);
		GC.KeepAlive (properties);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='getWidgetClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("getWidgetClass", "(Ljava/lang/String;)Ljava/lang/Class;", "")]
			public static unsafe global::Java.Lang.Class? GetWidgetClass (string? name)
			{
				// The name becomes a Java string local reference, and the finally block below
				// frees it.
				IntPtr native_name = JNIEnv.NewString (name);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getWidgetClass.(Ljava/lang/String;)Ljava/lang/Class;", __args);
					// Wraps the returned java.lang.Class reference and takes over its ownership. A
					// null Java result gives a null wrapper, which matches the nullable return
					// type.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
		// There are no managed object arguments here, only the string handle, so there is nothing
		// to keep alive.
		JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='loadJSONFromAsset' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("loadJSONFromAsset", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
			public static unsafe string? LoadJSONFromAsset (global::Android.Content.Context? context, string? jsonFile)
			{
				// Converts the asset name to a Java string. The finally block deletes it whether
				// or not the call succeeds.
				IntPtr native_jsonFile = JNIEnv.NewString (jsonFile);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_jsonFile);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("loadJSONFromAsset.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
					// GetString turns the returned Java string into a managed string and frees its
					// local reference through TransferLocalRef.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
		// The asset name handle is deleted first. Then the context is kept alive until this point,
		// after the Java call.
		JNIEnv.DeleteLocalRef (native_jsonFile);
					GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setBorderProperties' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
			[global::Android.Runtime.Register ("setBorderProperties", "(Landroid/content/Context;Landroid/view/View;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
			public static unsafe void SetBorderProperties (global::Android.Content.Context? context, global::Android.Views.View? container, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props)
			{
				// Every argument is an existing Java-backed object, so no local references are
				// created here, only passed by handle.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
					// A null props is passed as a Java null. The signature names the Java
					// PropsBase type, which the managed PropsBase wraps.
					__args [2] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setBorderProperties.(Landroid/content/Context;Landroid/view/View;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", __args);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (container);
					GC.KeepAlive (props);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setContainerAlignment' and count(parameter)=2 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.PropsBase'] and parameter[2][@type='android.widget.LinearLayout.LayoutParams']]"
			[global::Android.Runtime.Register ("setContainerAlignment", "(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/widget/LinearLayout$LayoutParams;)V", "")]
			public static unsafe void SetContainerAlignment (global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase, global::Android.Widget.LinearLayout.LayoutParams? layoutParams)
			{
				// Takes the PropsBase first and the LayoutParams second. This order is reversed in
				// some sibling methods, such as SetItemContainerMargin.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
					__args [1] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
					// The "$" in LinearLayout$LayoutParams is the JNI form of a nested Java class
					// name and must stay as written for the lookup to resolve.
					_members.StaticMethods.InvokeVoidMethod ("setContainerAlignment.(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/widget/LinearLayout$LayoutParams;)V", __args);
				} finally {
					GC.KeepAlive (propsBase);
					GC.KeepAlive (layoutParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setContainerSize' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase'] and parameter[3][@type='android.view.ViewGroup.LayoutParams']]"
			[global::Android.Runtime.Register ("setContainerSize", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup$LayoutParams;)Z", "")]
			public static unsafe bool SetContainerSize (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase, global::Android.Views.ViewGroup.LayoutParams? layoutParams)
			{
				// The only method here that returns a Java boolean, marked by the trailing "Z" in
				// its signature.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
					__args [2] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
					// InvokeBooleanMethod converts the Java boolean straight to a C# bool. The
					// meaning of true or false is set on the Java side.
					var __rm = _members.StaticMethods.InvokeBooleanMethod ("setContainerSize.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup$LayoutParams;)Z", __args);
					return __rm;
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (propsBase);
					GC.KeepAlive (layoutParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setContainerSpace' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase'] and parameter[3][@type='android.widget.LinearLayout.LayoutParams']]"
			[global::Android.Runtime.Register ("setContainerSpace", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/widget/LinearLayout$LayoutParams;)V", "")]
			public static unsafe void SetContainerSpace (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase, global::Android.Widget.LinearLayout.LayoutParams? layoutParams)
			{
				// The signature is Context, PropsBase, LinearLayout.LayoutParams, returning void.
				// The Java method receives the LayoutParams by reference and can change it in
				// place.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
					__args [2] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setContainerSpace.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/widget/LinearLayout$LayoutParams;)V", __args);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (propsBase);
					GC.KeepAlive (layoutParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setItemContainerMargin' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.widget.LinearLayout.LayoutParams'] and parameter[3][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
			[global::Android.Runtime.Register ("setItemContainerMargin", "(Landroid/content/Context;Landroid/widget/LinearLayout$LayoutParams;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
			public static unsafe void SetItemContainerMargin (global::Android.Content.Context? context, global::Android.Widget.LinearLayout.LayoutParams? viewParams, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase)
			{
				// The parameter order here is Context, LayoutParams, PropsBase. Callers must
				// follow this order, not the (Context, PropsBase, ...) order of the neighbouring
				// methods.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((viewParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewParams).Handle);
					__args [2] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setItemContainerMargin.(Landroid/content/Context;Landroid/widget/LinearLayout$LayoutParams;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", __args);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (viewParams);
					GC.KeepAlive (propsBase);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setItemContainerPadding' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase'] and parameter[3][@type='android.view.ViewGroup']]"
			[global::Android.Runtime.Register ("setItemContainerPadding", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup;)V", "")]
			public static unsafe void SetItemContainerPadding (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? propsBase, global::Android.Views.ViewGroup? container)
			{
				// Takes a ViewGroup rather than layout params, so whatever the Java method does is
				// applied to the container object passed in.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propsBase).Handle);
					__args [2] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setItemContainerPadding.(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup;)V", __args);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (propsBase);
					GC.KeepAlive (container);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setLeftRightMarginProperties' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.widget.LinearLayout.LayoutParams'] and parameter[3][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
			[global::Android.Runtime.Register ("setLeftRightMarginProperties", "(Landroid/content/Context;Landroid/widget/LinearLayout$LayoutParams;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
			public static unsafe void SetLeftRightMarginProperties (global::Android.Content.Context? context, global::Android.Widget.LinearLayout.LayoutParams? viewParams, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props)
			{
				// Same argument order as SetItemContainerMargin (Context, LayoutParams,
				// PropsBase), but it invokes a different Java method.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((viewParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewParams).Handle);
					__args [2] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setLeftRightMarginProperties.(Landroid/content/Context;Landroid/widget/LinearLayout$LayoutParams;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", __args);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (viewParams);
					GC.KeepAlive (props);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setLinearLayoutVerticalLayoutParams' and count(parameter)=1 and parameter[1][@type='android.widget.LinearLayout']]"
			[global::Android.Runtime.Register ("setLinearLayoutVerticalLayoutParams", "(Landroid/widget/LinearLayout;)V", "")]
			public static unsafe void SetLinearLayoutVerticalLayoutParams (global::Android.Widget.LinearLayout? linearLayout)
			{
				// Takes a single LinearLayout handle. Null becomes a Java null, and the finally
				// block keeps the wrapper alive through the call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((linearLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) linearLayout).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setLinearLayoutVerticalLayoutParams.(Landroid/widget/LinearLayout;)V", __args);
				} finally {
					GC.KeepAlive (linearLayout);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setSeparator' and count(parameter)=2 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.PropsBase'] and parameter[2][@type='android.view.ViewGroup']]"
			[global::Android.Runtime.Register ("setSeparator", "(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup;)V", "")]
			public static unsafe void SetSeparator (global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props, global::Android.Views.ViewGroup? container)
			{
				// Argument order is PropsBase, then ViewGroup, returning void.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
					__args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setSeparator.(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/ViewGroup;)V", __args);
				} finally {
					GC.KeepAlive (props);
					GC.KeepAlive (container);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='WidgetUtil']/method[@name='setSeparatorSpace' and count(parameter)=3 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.PropsBase'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("setSeparatorSpace", "(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/View;I)V", "")]
			public static unsafe void SetSeparatorSpace (global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props, global::Android.Views.View? view, int topMargin)
			{
				// The int topMargin is passed as a Java int without conversion. Only the two
				// object arguments need KeepAlive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// topMargin goes last, matching the "I" at the end of the signature's
					// parameter list.
					__args [2] = new JniArgumentValue (topMargin);
					_members.StaticMethods.InvokeVoidMethod ("setSeparatorSpace.(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;Landroid/view/View;I)V", __args);
				} finally {
					GC.KeepAlive (props);
					GC.KeepAlive (view);
				}
			}
		}
	}

#pragma warning restore 1591
