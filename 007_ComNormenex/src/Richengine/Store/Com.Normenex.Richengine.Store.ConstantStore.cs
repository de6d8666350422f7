/*
 * Wraps a Java object of class com/normenex/richengine/store/ConstantStore so managed code can
 * call its addToStore, clearValues, getFromStore and hasConstant methods through JNI, and so Java
 * can call back into managed overrides of them. Each public method turns its arguments into JNI
 * values. It then invokes the Java method by its name-and-signature string through the shared
 * static _members table, and releases any local string reference it created. For the callback
 * direction, each Java method has a cached delegate and a static n_ method. The Register attribute
 * on each public method names the handler that produces that delegate. The n_ method finds the
 * managed peer for the Java instance, converts the arguments and calls the virtual managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='ConstantStore']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/ConstantStore", DoNotGenerateAcw=true)]
	public class ConstantStore : global::Java.Lang.Object, global::Com.Normenex.Richengine.Store.Interface.IStore {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the class lookup held in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so method lookups resolve
		/// against the ConstantStore Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this wrapper is bound to, read from the same _members lookup as
		/// class_ref.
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
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// that handle. With no public constructor here, instances come from references Java
		/// already holds or from subclasses.
		/// </summary>
		protected ConstantStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java callbacks into addToStore, built once and reused afterward.
		/// </summary>
		static Delegate cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on AddToStore; it creates the native-callable
		/// delegate for the n_ method on first use and returns the cached one after that.
		/// </summary>
		static Delegate GetAddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		static void n_AddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_val, IntPtr native_engine)
		{
			// Every handle here is wrapped with DoNotTransfer because the JNI caller still owns
			// it; the wrappers only borrow the handles for this call.
			global::Com.Normenex.Richengine.Store.ConstantStore __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.ConstantStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object val = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_val, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.RenderingEngine engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed subclass override runs when Java
			// calls addToStore.
			__this.AddToStore (key, val, engine);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='ConstantStore']/method[@name='addToStore' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("addToStore", "(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)V", "GetAddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		public virtual unsafe void AddToStore (string key, global::Java.Lang.Object val, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			// Creates a Java string as a local reference; the finally block deletes it so repeated
			// calls do not fill the JNI local reference table.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				// A null val or engine is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((val == null) ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
				__args [2] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				// Looks up the method by its name and JNI signature, which must match the Java
				// declaration exactly or the lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToStore.(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Keeps the wrappers reachable until the Java call has returned, so their handles
				// are not released while Java still uses them.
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
		/// Java-side entry for clearValues: resolves the managed peer and calls the virtual
		/// ClearValues.
		/// </summary>
		static void n_ClearValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.ConstantStore __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.ConstantStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearValues ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='ConstantStore']/method[@name='clearValues' and count(parameter)=0]"
		[Register ("clearValues", "()V", "GetClearValuesHandler")]
		public virtual unsafe void ClearValues ()
		{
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
		/// Converts the Java key to a managed string, then hands the managed result back to Java as
		/// a fresh local reference owned by the caller.
		/// </summary>
		static IntPtr n_GetFromStore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Normenex.Richengine.Store.ConstantStore __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.ConstantStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFromStore (key));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='ConstantStore']/method[@name='getFromStore' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFromStore", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetFromStore_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetFromStore (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// The call returns a local reference to whatever object the Java method gives
				// back.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFromStore.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef hands ownership of that local reference to the returned
				// wrapper, so it is not deleted in the finally block.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_hasConstant_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasConstant_Ljava_lang_String_Handler ()
		{
			if (cb_hasConstant_Ljava_lang_String_ == null)
				cb_hasConstant_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasConstant_Ljava_lang_String_);
			return cb_hasConstant_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for hasConstant; the bool result goes straight back to the JNI caller.
		/// </summary>
		static bool n_HasConstant_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Normenex.Richengine.Store.ConstantStore __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.ConstantStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasConstant (key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store']/class[@name='ConstantStore']/method[@name='hasConstant' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasConstant", "(Ljava/lang/String;)Z", "GetHasConstant_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasConstant (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// Same key handling as GetFromStore, but the Java method returns a primitive
				// boolean, so there is no result reference to release.
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasConstant.(Ljava/lang/String;)Z", this, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Member table shared by every instance, keyed by the JNI class name and the managed type;
		/// all method and class lookups above go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/ConstantStore", typeof (ConstantStore));
	}
}
