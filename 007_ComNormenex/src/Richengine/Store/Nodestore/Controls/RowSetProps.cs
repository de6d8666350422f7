/*
 * Exposes a Java row-set properties object to .NET as a PropsBase wrapper. It holds a boolean
 * parent flag, a list of RowProps items, a row setter, validation, reset and space-around
 * accessors. Every member resolves its Java method through the shared static _members using a
 * "name.signature" id and converts booleans, strings, lists, objects and int arrays at the
 * boundary. For each virtual member there is a cached delegate and an n_ callback, which route
 * Java calls back into managed overrides. The no-argument constructor must create the Java peer
 * before any member is used.
 */
using Android.Runtime;
using Android.Util;
using Com.Normenex.Richengine.Store.Nodestore.Controls.Utils;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']"
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/RowSetProps", DoNotGenerateAcw = true)]
    public partial class RowSetProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase
    {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='isParent' and count(parameter)=0]"
		public virtual unsafe bool Parent {
			// Java names boolean getters isX, so the Parent property binds to isParent with the
			// signature "()Z".
			[global::Android.Runtime.Register ("isParent", "()Z", "GetIsParentHandler")]
			get {
				const string __id = "isParent.()Z";
				try {
					// A JNI boolean comes back as a managed bool; there is no reference to
					// release.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='setParent' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setParent", "(Z)V", "GetSetParent_ZHandler")]
			set {
				// A primitive bool argument holds no reference, so the setter needs no try/finally
				// cleanup.
				const string __id = "setParent.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		/// <summary>
		/// Cache for the isParent callback delegate; it is built the first time the runtime asks
		/// for it.
		/// </summary>
		static Delegate? cb_isParent;
#pragma warning disable 0169
		static Delegate GetIsParentHandler ()
		{
			if (cb_isParent is null)
				cb_isParent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsParent);
			return cb_isParent;
		}
		
		/// <summary>
		/// Runs when Java calls isParent on an object whose managed type overrides Parent, and
		/// returns the property value unchanged.
		/// </summary>
		static bool n_IsParent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Parent;
		}
#pragma warning restore 0169

		static Delegate? cb_setParent_Z;
#pragma warning disable 0169
		static Delegate GetSetParent_ZHandler ()
		{
			if (cb_setParent_Z is null)
				cb_setParent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetParent_Z);
			return cb_setParent_Z;
		}
		
		/// <summary>
		/// Forwards Java's boolean to the virtual Parent setter, so a managed override receives it.
		/// </summary>
		static void n_SetParent_Z (IntPtr jnienv, IntPtr native__this, bool parent)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Parent = parent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='getRows' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps>? Rows {
			// Only a getter is bound for Rows; this class changes rows through SetRow instead.
			[global::Android.Runtime.Register ("getRows", "()Ljava/util/List;", "GetGetRowsHandler")]
			get {
				const string __id = "getRows.()Ljava/util/List;";
				try {
					// Gets a local reference to the Java java.util.List; a Java null comes back as
					// a zero handle.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Builds a typed IList of RowProps from the Java list handle and takes
					// ownership of the local reference; elements are treated as RowProps wrappers.
					return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		static Delegate? cb_getRows;
#pragma warning disable 0169
		static Delegate GetGetRowsHandler ()
		{
			if (cb_getRows is null)
				cb_getRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRows);
			return cb_getRows;
		}
		
		/// <summary>
		/// Java-to-managed getter for getRows. ToLocalJniHandle converts the managed list into a
		/// Java List local reference for the caller.
		/// </summary>
		static IntPtr n_GetRows (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps>.ToLocalJniHandle (__this.Rows);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='getOutputText' and count(parameter)=0]"
		public override unsafe string? OutputText {
			// Overrides PropsBase's OutputText with a getter that forwards to this class's
			// getOutputText.
			[global::Android.Runtime.Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java String into a managed string and releases the local
					// reference, so nothing else may delete it.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		static Delegate? cb_getOutputText;
#pragma warning disable 0169
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText is null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
			return cb_getOutputText;
		}
		
		/// <summary>
		/// Lets Java reach a managed override of OutputText and returns its text as a new Java
		/// String local reference.
		/// </summary>
		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='executeValidation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as ValidationResult, taking ownership of the local reference; a
				// zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		static Delegate? cb_executeValidation;
#pragma warning disable 0169
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation is null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
			return cb_executeValidation;
		}
		
		/// <summary>
		/// Calls the virtual ExecuteValidation and returns a new local reference to the result's
		/// Java object, or zero when it is null.
		/// </summary>
		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='getSpaceAround' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSpaceAround", "()[I", "GetGetSpaceAroundHandler")]
		public virtual unsafe int[]? GetSpaceAround ()
		{
			const string __id = "getSpaceAround.()[I";
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the elements of the returned Java int[] into a managed int array;
				// TransferLocalRef releases the local reference afterwards.
				return (int[]?) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}
		
		static Delegate? cb_getSpaceAround;
#pragma warning disable 0169
		static Delegate GetGetSpaceAroundHandler ()
		{
			if (cb_getSpaceAround is null)
				cb_getSpaceAround = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpaceAround);
			return cb_getSpaceAround;
		}
		
		static IntPtr n_GetSpaceAround (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed array from a possibly overridden GetSpaceAround into a new Java
			// int[] for Java to own.
			return JNIEnv.NewArray (__this.GetSpaceAround ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				// Calls Java reset with no arguments; there is nothing to marshal or free.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset is null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}
		
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual Reset so a managed override runs when Java calls
			// reset.
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='setRow' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.RowProps']]"
		[global::Android.Runtime.Register ("setRow", "(Lcom/normenex/richengine/store/nodestore/controls/RowProps;)V", "GetSetRow_Lcom_normenex_richengine_store_nodestore_controls_RowProps_Handler")]
		public virtual unsafe void SetRow (global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps? column)
		{
			const string __id = "setRow.(Lcom/normenex/richengine/store/nodestore/controls/RowProps;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null; otherwise
				// the wrapper's own handle is passed with no new reference.
				__args [0] = new JniArgumentValue ((column == null) ? IntPtr.Zero : column.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the RowProps wrapper reachable until Java returns, so its handle stays
				// valid during setRow.
				global::System.GC.KeepAlive (column);
			}
		}
		
		static Delegate? cb_setRow_Lcom_normenex_richengine_store_nodestore_controls_RowProps_;
#pragma warning disable 0169
		static Delegate GetSetRow_Lcom_normenex_richengine_store_nodestore_controls_RowProps_Handler ()
		{
			if (cb_setRow_Lcom_normenex_richengine_store_nodestore_controls_RowProps_ is null)
				cb_setRow_Lcom_normenex_richengine_store_nodestore_controls_RowProps_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRow_Lcom_normenex_richengine_store_nodestore_controls_RowProps_);
			return cb_setRow_Lcom_normenex_richengine_store_nodestore_controls_RowProps_;
		}
		
		static void n_SetRow_Lcom_normenex_richengine_store_nodestore_controls_RowProps_ (IntPtr jnienv, IntPtr native__this, IntPtr native_column)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's RowProps argument without taking ownership, since the reference remains
			// the caller's.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps? column = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowProps> (native_column, JniHandleOwnership.DoNotTransfer);
			// A Java null reaches SetRow as null; the null-forgiving operator only silences the
			// compiler.
			__this.SetRow (column!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/method[@name='setSpaceAround' and count(parameter)=1 and parameter[1][@type='android.util.JsonReader']]"
		[global::Android.Runtime.Register ("setSpaceAround", "(Landroid/util/JsonReader;)V", "GetSetSpaceAround_Landroid_util_JsonReader_Handler")]
		public virtual unsafe void SetSpaceAround (global::Android.Util.JsonReader? reader)
		{
			const string __id = "setSpaceAround.(Landroid/util/JsonReader;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null reader becomes a zero handle; otherwise the reader's existing handle is
				// passed straight through.
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the reader wrapper alive until the Java call returns, because Java may
				// still read from it.
				global::System.GC.KeepAlive (reader);
			}
		}
		
		static Delegate? cb_setSpaceAround_Landroid_util_JsonReader_;
#pragma warning disable 0169
		static Delegate GetSetSpaceAround_Landroid_util_JsonReader_Handler ()
		{
			if (cb_setSpaceAround_Landroid_util_JsonReader_ is null)
				cb_setSpaceAround_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSpaceAround_Landroid_util_JsonReader_);
			return cb_setSpaceAround_Landroid_util_JsonReader_;
		}
		
		static void n_SetSpaceAround_Landroid_util_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RowSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the JsonReader passed from Java without taking its reference; a Java null is
			// forwarded as null.
			global::Android.Util.JsonReader? reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			__this.SetSpaceAround (reader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base class_ref and yields this Java class's JNI reference from _members.
		/// </summary>
		new internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RowSetProps']/constructor[@name='RowSetProps' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RowSetProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already attached a Java object, this wrapper is bound and must
			// not create a second peer.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Allocates a Java object for the runtime type, which may be a managed subclass;
				// the Java constructor runs later.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds the handle to this wrapper with ownership; FinishCreateInstance depends on
				// it being set.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor, after which the object is usable.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

        /// <summary>
        /// The single member table shared by all RowSetProps instances. It resolves the Java class
        /// by name and caches the method IDs behind the id strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/RowSetProps", typeof(RowSetProps));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies this class's member table to the base Java.Lang.Object machinery.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
			// The JNI class reference used as the dispatch threshold, from the same table as
			// class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
			// The managed type compared with the runtime type when the base machinery chooses how
			// to dispatch calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry for wrapping an existing Java RowSetProps; transfer says whether this
		/// wrapper owns javaReference.
		/// </summary>
		protected RowSetProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
