/*
 * Lets managed code read and change a Java guard object: a condition string, a list of OnTrue
 * entries, one OnTrue and one OnFalse. Each managed getter, setter or method looks up its Java
 * method in the shared _members table by a name-and-signature id and invokes it on this object's
 * Java peer. Strings, lists and peer objects are converted at the boundary, and every local
 * reference the call creates is released before it returns. Calls also run the other way: the
 * static n_ callbacks, reached through the cached delegate getters named in each Register
 * attribute, let Java call into managed subclasses that override these members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Com.Normenex.Richengine.Event;
using Com.Normenex.Richengine.Store;

namespace Com.Normenex.Richengine.Store.Transitionstore {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/transitionstore/Guard", DoNotGenerateAcw=true)]
	public partial class Guard : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Java's condition string. The getter converts the returned local reference to a .NET
		/// string and frees that reference in the same step (TransferLocalRef). The setter builds a
		/// temporary Java string and deletes it once setCondition returns.
		/// </summary>
		public virtual unsafe string Condition {
			[Register ("getCondition", "()Ljava/lang/String;", "GetGetConditionHandler")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot; _members
				// splits it to find the Java method and caches what it finds for later calls.
				const string __id = "getCondition.()Ljava/lang/String;";
				try {
					// No arguments are passed because getCondition takes none. The call goes
					// through _members, which compares this object's runtime type with Guard to
					// choose how to dispatch.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCondition", "(Ljava/lang/String;)V", "GetSetCondition_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCondition.(Ljava/lang/String;)V";
				// NewString makes a JNI local reference. The finally block deletes it whether or
				// not the Java call throws, so repeated sets cannot fill the local reference
				// table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The single argument lives on the stack for the length of the call, so it
					// needs no heap allocation or pinning.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java ArrayList of OnTrue entries, exposed as an IList. The getter wraps the returned
		/// reference in a JavaList that takes over the local reference. The setter converts the
		/// managed list to a Java list handle first.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> OnTrues {
			[Register ("getOnTrues", "()Ljava/util/ArrayList;", "GetGetOnTruesHandler")]
			get {
				const string __id = "getOnTrues.()Ljava/util/ArrayList;";
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnTrues", "(Ljava/util/ArrayList;)V", "GetSetOnTrues_Ljava_util_ArrayList_Handler")] set {
				const string __id = "setOnTrues.(Ljava/util/ArrayList;)V";
				// The list handle is a local reference owned by this setter; the finally block
				// deletes it after setOnTrues has returned.
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue>.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps value reachable until the Java call has finished, so its
					// Java side cannot be collected while the handle is still in use.
					global::System.GC.KeepAlive (value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by every member of Guard: it holds the Java class for this JNI name and resolves
		/// the __id strings to Java methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/transitionstore/Guard", typeof (Guard));

		/// <summary>
		/// Handle of the Java class object. It hides the base class_ref, so code that names
		/// Guard.class_ref gets this class instead of Java.Lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for; the base compares them with the runtime type when
		/// dispatching calls for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java Guard; transfer says whether the new
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected Guard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/constructor[@name='Guard' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Guard () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example when the Java
			// side created the object first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in a fixed order. StartCreateInstance either makes the Java object
			// outright or, for a subclass type, allocates it without running the constructor.
			// SetHandle then binds the result to this wrapper and takes over the local reference.
			// FinishCreateInstance runs the constructor in the allocate-only case. Because binding
			// comes before construction, callbacks made during construction can find this wrapper.
			global::Java.Interop.JniObjectReference value = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getCondition callback; it is built on the first request
		/// and reused after that.
		/// </summary>
		static Delegate cb_getCondition;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Condition getter's Register attribute. The runtime asks for it when it
		/// registers native methods for a managed subclass that overrides Condition.
		/// </summary>
		static Delegate GetGetConditionHandler ()
		{
			if (cb_getCondition == null)
				cb_getCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCondition);
			return cb_getCondition;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking the
		/// caller's reference and reads Condition, which runs any override. It then returns a new
		/// local Java string that JNI hands back to the caller.
		/// </summary>
		static IntPtr n_GetCondition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Condition);
		}
#pragma warning restore 0169

		static Delegate cb_setCondition_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCondition_Ljava_lang_String_Handler ()
		{
			if (cb_setCondition_Ljava_lang_String_ == null)
				cb_setCondition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCondition_Ljava_lang_String_);
			return cb_setCondition_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is converted without freeing it, because JNI owns the arguments
		/// passed into a native method. The value is then assigned through the property so that an
		/// override runs.
		/// </summary>
		static void n_SetCondition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_condition)
		{
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string condition = JNIEnv.GetString (native_condition, JniHandleOwnership.DoNotTransfer);
			__this.Condition = condition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getOnTrues callback, created once by GetGetOnTruesHandler.
		/// </summary>
		static Delegate cb_getOnTrues;
#pragma warning disable 0169
		static Delegate GetGetOnTruesHandler ()
		{
			if (cb_getOnTrues == null)
				cb_getOnTrues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnTrues);
			return cb_getOnTrues;
		}

		/// <summary>
		/// Reads the managed OnTrues and returns it to Java as a new local list reference.
		/// </summary>
		static IntPtr n_GetOnTrues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue>.ToLocalJniHandle (__this.OnTrues);
		}
#pragma warning restore 0169

		static Delegate cb_setOnTrues_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetOnTrues_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setOnTrues_Ljava_util_ArrayList_ == null)
				cb_setOnTrues_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnTrues_Ljava_util_ArrayList_);
			return cb_setOnTrues_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// The incoming ArrayList is wrapped without taking ownership and passed to the OnTrues
		/// setter, which converts it back to a Java handle for setOnTrues.
		/// </summary>
		static void n_SetOnTrues_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onTrues)
		{
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> onTrues = global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue>.FromJniHandle (native_onTrues, JniHandleOwnership.DoNotTransfer);
			__this.OnTrues = onTrues;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getOnFalse callback, named in GetOnFalse's Register attribute.
		/// </summary>
		static Delegate cb_getOnFalse;
#pragma warning disable 0169
		static Delegate GetGetOnFalseHandler ()
		{
			if (cb_getOnFalse == null)
				cb_getOnFalse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnFalse);
			return cb_getOnFalse;
		}

		/// <summary>
		/// Calls GetOnFalse, which may be overridden, and gives the resulting peer back to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetOnFalse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOnFalse ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/method[@name='getOnFalse' and count(parameter)=0]"
		[Register ("getOnFalse", "()Lcom/normenex/richengine/store/transitionstore/Guard$OnFalse;", "GetGetOnFalseHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse GetOnFalse ()
		{
			// Unlike Condition, this returns a peer object: the JNI signature names the inner
			// class Guard$OnFalse.
			const string __id = "getOnFalse.()Lcom/normenex/richengine/store/transitionstore/Guard$OnFalse;";
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields the managed OnFalse
				// wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getOnTrue callback, named in GetOnTrue's Register attribute.
		/// </summary>
		static Delegate cb_getOnTrue;
#pragma warning disable 0169
		static Delegate GetGetOnTrueHandler ()
		{
			if (cb_getOnTrue == null)
				cb_getOnTrue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnTrue);
			return cb_getOnTrue;
		}

		static IntPtr n_GetOnTrue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls GetOnTrue, which may be overridden, and returns the peer to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetOnTrue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/method[@name='getOnTrue' and count(parameter)=0]"
		[Register ("getOnTrue", "()Lcom/normenex/richengine/store/transitionstore/Guard$OnTrue;", "GetGetOnTrueHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue GetOnTrue ()
		{
			const string __id = "getOnTrue.()Lcom/normenex/richengine/store/transitionstore/Guard$OnTrue;";
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields the managed OnTrue
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setOnFalse callback, created on first use by the handler getter
		/// below.
		/// </summary>
		static Delegate cb_setOnFalse_Lcom_normenex_richengine_store_transitionstore_Guard_OnFalse_;
#pragma warning disable 0169
		static Delegate GetSetOnFalse_Lcom_normenex_richengine_store_transitionstore_Guard_OnFalse_Handler ()
		{
			if (cb_setOnFalse_Lcom_normenex_richengine_store_transitionstore_Guard_OnFalse_ == null)
				cb_setOnFalse_Lcom_normenex_richengine_store_transitionstore_Guard_OnFalse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnFalse_Lcom_normenex_richengine_store_transitionstore_Guard_OnFalse_);
			return cb_setOnFalse_Lcom_normenex_richengine_store_transitionstore_Guard_OnFalse_;
		}

		static void n_SetOnFalse_Lcom_normenex_richengine_store_transitionstore_Guard_OnFalse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onFalse)
		{
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming OnFalse reference is wrapped without taking ownership, so an overriding
			// SetOnFalse receives a managed object.
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse onFalse = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse> (native_onFalse, JniHandleOwnership.DoNotTransfer);
			__this.SetOnFalse (onFalse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/method[@name='setOnFalse' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.transitionstore.Guard.OnFalse']]"
		[Register ("setOnFalse", "(Lcom/normenex/richengine/store/transitionstore/Guard$OnFalse;)V", "GetSetOnFalse_Lcom_normenex_richengine_store_transitionstore_Guard_OnFalse_Handler")]
		public virtual unsafe void SetOnFalse (global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse onFalse)
		{
			const string __id = "setOnFalse.(Lcom/normenex/richengine/store/transitionstore/Guard$OnFalse;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null onFalse is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// peer's existing handle is passed, so no new local reference is made and the
				// finally block only needs KeepAlive.
				__args [0] = new JniArgumentValue ((onFalse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFalse).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (onFalse);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnTrue callback.
		/// </summary>
		static Delegate cb_setOnTrue_Lcom_normenex_richengine_store_transitionstore_Guard_OnTrue_;
#pragma warning disable 0169
		static Delegate GetSetOnTrue_Lcom_normenex_richengine_store_transitionstore_Guard_OnTrue_Handler ()
		{
			if (cb_setOnTrue_Lcom_normenex_richengine_store_transitionstore_Guard_OnTrue_ == null)
				cb_setOnTrue_Lcom_normenex_richengine_store_transitionstore_Guard_OnTrue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnTrue_Lcom_normenex_richengine_store_transitionstore_Guard_OnTrue_);
			return cb_setOnTrue_Lcom_normenex_richengine_store_transitionstore_Guard_OnTrue_;
		}

		static void n_SetOnTrue_Lcom_normenex_richengine_store_transitionstore_Guard_OnTrue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onTrue)
		{
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming OnTrue reference is wrapped without taking ownership before the virtual
			// SetOnTrue is called.
			global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue onTrue = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> (native_onTrue, JniHandleOwnership.DoNotTransfer);
			__this.SetOnTrue (onTrue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/method[@name='setOnTrue' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.transitionstore.Guard.OnTrue']]"
		[Register ("setOnTrue", "(Lcom/normenex/richengine/store/transitionstore/Guard$OnTrue;)V", "GetSetOnTrue_Lcom_normenex_richengine_store_transitionstore_Guard_OnTrue_Handler")]
		public virtual unsafe void SetOnTrue (global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue onTrue)
		{
			const string __id = "setOnTrue.(Lcom/normenex/richengine/store/transitionstore/Guard$OnTrue;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Same argument handling as SetOnFalse: null becomes a Java null, and otherwise
				// the existing peer handle is passed.
				__args [0] = new JniArgumentValue ((onTrue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onTrue).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps onTrue's peer alive until setOnTrue returns.
				global::System.GC.KeepAlive (onTrue);
			}
		}
		
	}
}
