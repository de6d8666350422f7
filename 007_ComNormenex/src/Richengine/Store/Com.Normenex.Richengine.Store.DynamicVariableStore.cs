/*
 * Wraps a Java object of class com/normenex/richengine/store/DynamicVariableStore so managed code
 * can call its addToStore, clearValues and getFromStore methods over JNI, and so Java can reach
 * managed overrides of them. Calls flow from each public method through the static _members table,
 * which looks up the Java method by name and signature. Callbacks flow the other way, from Java
 * into a static n_ method that recovers the managed peer and calls the virtual method. Each
 * callback delegate is made on first request and kept in a static field for later requests.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='DynamicVariableStore']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/DynamicVariableStore", DoNotGenerateAcw=true)]
	public class DynamicVariableStore : global::Java.Lang.Object, global::Com.Normenex.Richengine.Store.Interface.IStore {
		/// <summary>
		/// JNI handle of the DynamicVariableStore Java class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table so the base type resolves methods against
		/// DynamicVariableStore.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and, next, managed type this wrapper is tied to, both taken from
		/// _members.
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
		/// Only constructor: adopts an existing Java reference, taking or not taking ownership as
		/// transfer directs.
		/// </summary>
		protected DynamicVariableStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AddToStore; creates the callback delegate once and
		/// hands back the stored one on later calls.
		/// </summary>
		static Delegate GetAddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		static void n_AddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_val, IntPtr native_engine)
		{
			// Handles arrive owned by the JNI caller, so each wrapper is obtained with
			// DoNotTransfer and nothing is freed here.
			global::Com.Normenex.Richengine.Store.DynamicVariableStore __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.DynamicVariableStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object val = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_val, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.RenderingEngine engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override of AddToStore runs when Java invokes
			// addToStore.
			__this.AddToStore (key, val, engine);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='DynamicVariableStore']/method[@name='addToStore' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("addToStore", "(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)V", "GetAddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		public virtual unsafe void AddToStore (string key, global::Java.Lang.Object val, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			// The key becomes a Java local reference that the finally block frees even if the call
			// throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				// Null arguments become zero handles, which the Java method sees as null.
				__args [1] = new JniArgumentValue ((val == null) ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
				__args [2] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToStore.(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Prevents the wrappers from being collected before the Java call completes, which
				// would release handles still in use.
				GC.KeepAlive (val);
				GC.KeepAlive (engine);
			}
		}

		static Delegate cb_clearValues;
#pragma warning disable 0169
		static Delegate GetClearValuesHandler ()
		{
			if (cb_clearValues == null)
				cb_clearValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearValues);
			return cb_clearValues;
		}

		/// <summary>
		/// Entry point Java reaches for clearValues; it finds the managed peer and runs the virtual
		/// ClearValues.
		/// </summary>
		static void n_ClearValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.DynamicVariableStore __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.DynamicVariableStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearValues ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='DynamicVariableStore']/method[@name='clearValues' and count(parameter)=0]"
		[Register ("clearValues", "()V", "GetClearValuesHandler")]
		public virtual unsafe void ClearValues ()
		{
			// Takes no arguments, so no argument array is built.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearValues.()V", this, null);
		}

		static Delegate cb_getFromStore_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFromStore_Ljava_lang_String_Handler ()
		{
			if (cb_getFromStore_Ljava_lang_String_ == null)
				cb_getFromStore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFromStore_Ljava_lang_String_);
			return cb_getFromStore_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed result to Java as a new local reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetFromStore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Normenex.Richengine.Store.DynamicVariableStore __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.DynamicVariableStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFromStore (key));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='DynamicVariableStore']/method[@name='getFromStore' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFromStore", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetFromStore_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetFromStore (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// Receives a local reference to the object the Java method returns.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFromStore.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				// Ownership of that local reference passes to the wrapper via TransferLocalRef,
				// which is why the finally block frees only the key.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Static member table for this class, built from the JNI class name and
		/// typeof(DynamicVariableStore); every call and class lookup above reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/DynamicVariableStore", typeof (DynamicVariableStore));
	}
}
