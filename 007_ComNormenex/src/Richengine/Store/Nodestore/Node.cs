/*
 * Exposes the Java class Node to C#. The class holds an id, a list of Control objects, and a map
 * kept in the Java field properties. It also has values looked up by key through getContext and
 * hasContext, and a setContext method that takes an android.util.JsonReader. Properties reads and
 * writes the Java field directly, while every other member calls a Java method through _members by
 * its name-and-signature id. Each Java method also has an n_ callback, reached through a cached
 * delegate, that turns Java arguments into managed objects and forwards them to the virtual C#
 * member, so overrides in subclasses answer calls from Java. The string constants mirror the Java
 * class's static fields, and nothing in this class reads them.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore {
	/// <summary>
	/// <para>Represents node. Each node contains list of controls.</para>
	/// </summary>
	/// <java-name>
	/// com/normenex/richengine/store/nodestore/Node
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/Node", DoNotGenerateAcw=true)]
	public class Node : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <java-name>
		/// CONTEXT
		/// </java-name>
		[global::Android.Runtime.Register ("CONTEXT")]
		public const string Context = (string) "context";

		/// <java-name>
		/// NODE_BACKGROUND
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_BACKGROUND")]
		public const string NodeBackground = (string) "widgetContainerBackgroundColor";

		/// <java-name>
		/// NODE_BORDER_COLOR
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_BORDER_COLOR")]
		public const string NodeBorderColor = (string) "widgetContainerBorderColor";

		/// <java-name>
		/// NODE_BORDER_RADIUS
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_BORDER_RADIUS")]
		public const string NodeBorderRadius = (string) "widgetContainerBorderRadius";

		/// <java-name>
		/// NODE_BOTTOM_PADDING
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_BOTTOM_PADDING")]
		public const string NodeBottomPadding = (string) "widgetContainerBottomPadding";

		/// <java-name>
		/// NODE_LEFT_PADDING
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_LEFT_PADDING")]
		public const string NodeLeftPadding = (string) "widgetContainerLeftPadding";

		/// <java-name>
		/// NODE_MARGIN_LEFT
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_MARGIN_LEFT")]
		public const string NodeMarginLeft = (string) "widgetMarginLeft";

		/// <java-name>
		/// NODE_MARGIN_RIGHT
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_MARGIN_RIGHT")]
		public const string NodeMarginRight = (string) "widgetMarginRight";

		/// <java-name>
		/// NODE_NAME
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_NAME")]
		public const string NodeName = (string) "node.name";

		/// <java-name>
		/// NODE_PADDING
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_PADDING")]
		public const string NodePadding = (string) "widgetContainerPadding";

		/// <java-name>
		/// NODE_RIGHT_PADDING
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_RIGHT_PADDING")]
		public const string NodeRightPadding = (string) "widgetContainerRightPadding";

		/// <java-name>
		/// NODE_TOP_PADDING
		/// </java-name>
		[global::Android.Runtime.Register ("NODE_TOP_PADDING")]
		public const string NodeTopPadding = (string) "widgetContainerTopPadding";

		/// <summary>
		/// One callback delegate per Java method; each handler fills its field on first use and
		/// returns the cached delegate afterwards.
		/// </summary>
		static Delegate cb_getControls;
		static Delegate cb_getId;
		static Delegate cb_setId_Ljava_lang_String_;
		static Delegate cb_addControl_Lcom_normenex_richengine_store_nodestore_Control_;
		static Delegate cb_getContext_Ljava_lang_String_;
		static Delegate cb_hasContext_Ljava_lang_String_;
		static Delegate cb_setContext_Landroid_util_JsonReader_;
		/// <java-name>
		/// properties
		/// </java-name>
		[Register ("properties")]
		public IDictionary Properties {
			get {
				// Reads the Java field properties, typed java.util.Map, and wraps it as an
				// IDictionary; the local reference from the field read passes to that wrapper.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("properties.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the dictionary to a local Java map reference and stores it in the
				// field. The local reference is deleted in finally, which does not clear the
				// field, because the Java object now refers to the map itself.
				global::System.IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("properties.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Class handle for Node from _members; declared new to hide the inherited member
				// of the same name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			// Hands the base class this type's members, so its helpers resolve against Node.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			// is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Node; transfer decides whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected Node (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to Node. Every method and field lookup here uses it with a
		/// "name.signature" string, so a changed Java signature must be matched in those strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/Node", typeof (Node));
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe Node ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the handle is already set, because a Java object
			// already exists for this wrapper and a second one would otherwise be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Creates the Java object for the runtime type, stores its handle, and then runs
				// the no-argument Java constructor on it; the handle has to be in place before
				// that last step.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetGetControlsHandler ()
		{
			if (cb_getControls == null)
				cb_getControls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetControls);
			return cb_getControls;
		}

		/// <summary>
		/// Entry point for Java calls to getControls: finds the managed Node and converts its
		/// Controls list into a new local Java list reference to return.
		/// </summary>
		static IntPtr n_GetControls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Node __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Control>.ToLocalJniHandle (__this.Controls);
		}

		/// <java-name>
		/// getControls
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Nodestore.Control> Controls {
			[Register ("getControls", "()Ljava/util/ArrayList;", "GetGetControlsHandler")]
			get {
				const string __id = "getControls.()Ljava/util/ArrayList;";
				// Calls getControls, whose Java return type is ArrayList, and wraps the result as
				// a list of Control. The property has no setter; AddControl is the other control
				// member here.
				return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Control>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Node __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Id to the Java caller as a new local Java string.
			return JNIEnv.NewString (__this.Id);
		}

		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Node __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string without taking its reference, then sets the
			// virtual Id.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}

		/// <java-name>
		/// getId
		/// </java-name>
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// Calls getId and converts the Java string, releasing its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// Builds a Java string for value and frees it in finally after setId returns or
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetAddControl_Lcom_normenex_richengine_store_nodestore_Control_Handler ()
		{
			if (cb_addControl_Lcom_normenex_richengine_store_nodestore_Control_ == null)
				cb_addControl_Lcom_normenex_richengine_store_nodestore_Control_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddControl_Lcom_normenex_richengine_store_nodestore_Control_);
			return cb_addControl_Lcom_normenex_richengine_store_nodestore_Control_;
		}

		static void n_AddControl_Lcom_normenex_richengine_store_nodestore_Control_ (IntPtr jnienv, IntPtr native__this, IntPtr native_control)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Node __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The control argument is looked up without taking ownership of its reference and is
			// passed straight to the virtual AddControl.
			global::Com.Normenex.Richengine.Store.Nodestore.Control control = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control> (native_control, JniHandleOwnership.DoNotTransfer);
			__this.AddControl (control);
		}

		/// <java-name>
		/// addControl
		/// </java-name>
		[Register ("addControl", "(Lcom/normenex/richengine/store/nodestore/Control;)V", "GetAddControl_Lcom_normenex_richengine_store_nodestore_Control_Handler")]
		public virtual unsafe void AddControl (global::Com.Normenex.Richengine.Store.Nodestore.Control control)
		{
			const string __id = "addControl.(Lcom/normenex/richengine/store/nodestore/Control;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null control reaches Java as a null reference; otherwise the wrapper's
				// existing handle is passed.
				__args [0] = new JniArgumentValue (control == null ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps control reachable until the Java call has returned, so its
				// handle stays valid during the call.
				global::System.GC.KeepAlive (control);
			}
		}

		static Delegate GetGetContext_Ljava_lang_String_Handler ()
		{
			if (cb_getContext_Ljava_lang_String_ == null)
				cb_getContext_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContext_Ljava_lang_String_);
			return cb_getContext_Ljava_lang_String_;
		}

		static IntPtr n_GetContext_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Node __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The Object returned by GetContext goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetContext (key));
		}

		/// <java-name>
		/// getContext
		/// </java-name>
		[Register ("getContext", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetContext_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetContext (string key)
		{
			const string __id = "getContext.(Ljava/lang/String;)Ljava/lang/Object;";
			// The key becomes a Java string local reference, which is deleted in finally on every
			// path.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result comes back as a plain Java.Lang.Object that callers must convert
				// themselves; the local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate GetHasContext_Ljava_lang_String_Handler ()
		{
			if (cb_hasContext_Ljava_lang_String_ == null)
				cb_hasContext_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasContext_Ljava_lang_String_);
			return cb_hasContext_Ljava_lang_String_;
		}

		static bool n_HasContext_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Node __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The boolean result crosses JNI directly, with no reference to release.
			bool __ret = __this.HasContext (key);
			return __ret;
		}

		/// <java-name>
		/// hasContext
		/// </java-name>
		[Register ("hasContext", "(Ljava/lang/String;)Z", "GetHasContext_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasContext (string key)
		{
			const string __id = "hasContext.(Ljava/lang/String;)Z";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// Returns the Java hasContext result for key; the key's local reference is freed
				// afterwards in finally.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate GetSetContext_Landroid_util_JsonReader_Handler ()
		{
			if (cb_setContext_Landroid_util_JsonReader_ == null)
				cb_setContext_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_util_JsonReader_);
			return cb_setContext_Landroid_util_JsonReader_;
		}

		static void n_SetContext_Landroid_util_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Node __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up the managed JsonReader wrapper for the Java reader without taking ownership
			// and forwards it to the virtual SetContext.
			global::Android.Util.JsonReader reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (reader);
		}

		/// <java-name>
		/// setContext
		/// </java-name>
		[Register ("setContext", "(Landroid/util/JsonReader;)V", "GetSetContext_Landroid_util_JsonReader_Handler")]
		public virtual unsafe void SetContext (global::Android.Util.JsonReader reader)
		{
			const string __id = "setContext.(Landroid/util/JsonReader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the reader's existing handle, or a Java null when reader is null.
				// KeepAlive below holds the wrapper until setContext returns, and whatever is read
				// from the reader happens on the Java side.
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (reader);
			}
		}

	}
}
