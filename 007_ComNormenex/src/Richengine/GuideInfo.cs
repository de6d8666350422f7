/*
 * Wraps a Java GuideInfo object so managed code can read and write its values through JNI, and
 * lets Java call back into managed subclasses that override them. Each property getter or setter
 * looks up a Java method by a name-plus-signature key in the shared _members table and invokes it
 * on this object's handle. java.lang.Boolean values cross as Java object handles, while strings
 * are copied between managed and Java strings. The reverse path starts with a Java call, goes
 * through a delegate cached by a Get...Handler method to an n_ method, and that method rewraps the
 * raw handles and calls the same virtual property, so a subclass override answers. This class
 * keeps no copy of any value; its accessors read and write the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine']/class[@name='GuideInfo']"
	[global::Android.Runtime.Register("com/normenex/richengine/GuideInfo", DoNotGenerateAcw=true)]
	public class GuideInfo : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Lookup table shared by every member. It resolves and caches the Java class and the
		/// method IDs named by the __id strings, and pairs them with GuideInfo as the managed type.
		/// The JNI class name here must match the Java class exactly, or the first member access
		/// fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/normenex/richengine/GuideInfo", typeof (GuideInfo));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance. The new modifier hides the base
		/// Object's class_ref, so code in this assembly gets this class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's table, so base code that looks up members
		/// of this Java class uses the same cached IDs as the properties below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the class where this binding stops. The binding
		/// runtime compares them with an instance's actual managed type when it dispatches calls on
		/// objects whose type differs, such as a subclass. Both come from _members, so they stay
		/// consistent with the table used for the calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when
		/// GetObject&lt;GuideInfo&gt; meets a handle that has no managed wrapper yet; transfer says
		/// whether this wrapper takes over the reference passed in.
		/// </summary>
		protected GuideInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java GuideInfo through its no-argument constructor, "()V". The base call
		/// starts with no handle, and the steps below must run in this order: create the Java
		/// instance, adopt its handle, then run the Java constructor with this peer registered.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GuideInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A handle can already be set when the Java side created the object first and the
			// runtime is activating this managed wrapper for it; in that case no second Java
			// object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Passing the runtime type rather than typeof(GuideInfo) lets a managed subclass
			// create an instance of its own Java peer class; the null argument list matches the
			// empty "()V" signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper own the returned local reference, so no separate
			// DeleteLocalRef is needed here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body on the instance just adopted. The handle is set first
			// so that Java callbacks made during construction can find this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback for Java calls to getCustomerAction on a managed subclass. It is kept in
		/// a static field so the delegate, whose pointer native code holds, is not collected.
		/// </summary>
		static Delegate cb_getCustomerAction;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute; the runtime calls it
		/// while registering native methods for a managed subclass that overrides CustomerAction.
		/// The delegate is built on the first call and reused afterwards.
		/// </summary>
		static Delegate GetGetCustomerActionHandler ()
		{
			if (cb_getCustomerAction == null)
				cb_getCustomerAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerAction);
			return cb_getCustomerAction;
		}

		/// <summary>
		/// Entry point for Java. native__this is the Java object, rewrapped with DoNotTransfer
		/// because the JNI caller still owns that reference. Reading __this.CustomerAction goes
		/// through the virtual property, so a subclass override supplies the value.
		/// </summary>
		static IntPtr n_GetCustomerAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference to the Boolean's Java object, which
			// Java takes over as the return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CustomerAction);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setCustomerAction(Boolean). The handler below builds
		/// it lazily, the same way the getter's handler does.
		/// </summary>
		static Delegate cb_setCustomerAction_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetCustomerAction_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCustomerAction_Ljava_lang_Boolean_ == null)
				cb_setCustomerAction_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerAction_Ljava_lang_Boolean_);
			return cb_setCustomerAction_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// native_customerAction is the Java argument. It is wrapped without taking ownership,
		/// since JNI frees argument references when the native method returns. The assignment then
		/// runs the virtual setter, so an override receives the value.
		/// </summary>
		static void n_SetCustomerAction_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerAction)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean customerAction = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_customerAction, JniHandleOwnership.DoNotTransfer);
			__this.CustomerAction = customerAction;
		}
#pragma warning restore 0169

		/// <summary>
		/// The type is java.lang.Boolean rather than bool, so the value has three states: true,
		/// false and null. Callers must check for null before reading BooleanValue(). The pair is
		/// virtual so a managed subclass can override it, and Java reaches that override through
		/// the n_ methods above.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean CustomerAction {
			[global::Android.Runtime.Register ("getCustomerAction", "()Ljava/lang/Boolean;", "GetGetCustomerActionHandler")]
			get {
				// Key for the method lookup: the Java method name, a dot, then the JNI descriptor.
				// "()Ljava/lang/Boolean;" means no parameters and a java.lang.Boolean result. It
				// must match the Java declaration, or the lookup fails on first use.
				const string __id = "getCustomerAction.()Ljava/lang/Boolean;";
				// Calls getCustomerAction on this object's handle with no arguments. The result is
				// a local reference that must be released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to GetObject. GetObject returns a
				// managed wrapper for it and takes over releasing the reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setCustomerAction", "(Ljava/lang/Boolean;)V", "GetSetCustomerAction_Ljava_lang_Boolean_Handler")]
			set {
				// "(Ljava/lang/Boolean;)V" means one Boolean parameter and a void result.
				const string __id = "setCustomerAction.(Ljava/lang/Boolean;)V";
				try {
					// Reserves one argument slot on the stack. That memory goes away when the
					// setter returns, so no heap allocation is made per call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which JNI delivers to Java as a
					// null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The argument slot holds only the raw handle, so the managed wrapper is kept
					// reachable until after the call. Otherwise it could be collected, and its
					// Java reference released, while Java is still using the value.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getDisplayRestore callback delegate. It stays null until a subclass
		/// registration asks for it.
		/// </summary>
		static Delegate cb_getDisplayRestore;
#pragma warning disable 0169
		static Delegate GetGetDisplayRestoreHandler ()
		{
			if (cb_getDisplayRestore == null)
				cb_getDisplayRestore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayRestore);
			return cb_getDisplayRestore;
		}

		/// <summary>
		/// Java calls this when getDisplayRestore runs on an object whose managed peer is a
		/// subclass. It answers with whatever that peer's DisplayRestore property returns.
		/// </summary>
		static IntPtr n_GetDisplayRestore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned handle is a new local reference, and Java takes it over on return.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DisplayRestore);
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayRestore_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetDisplayRestore_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setDisplayRestore_Ljava_lang_Boolean_ == null)
				cb_setDisplayRestore_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayRestore_Ljava_lang_Boolean_);
			return cb_setDisplayRestore_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Follows the same path as the CustomerAction setter callback. Both handles stay owned by
		/// the JNI caller, and the value goes through the virtual DisplayRestore setter.
		/// </summary>
		static void n_SetDisplayRestore_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayRestore)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean displayRestore = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_displayRestore, JniHandleOwnership.DoNotTransfer);
			__this.DisplayRestore = displayRestore;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Boolean, like CustomerAction, so reading null here is a different result from
		/// reading false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean DisplayRestore {
			[global::Android.Runtime.Register ("getDisplayRestore", "()Ljava/lang/Boolean;", "GetGetDisplayRestoreHandler")]
			get {
				// This key differs from the CustomerAction one only in the method name; both share
				// the "()Ljava/lang/Boolean;" descriptor.
				const string __id = "getDisplayRestore.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Example: a Java Boolean.TRUE comes back as a Java.Lang.Boolean whose
				// BooleanValue() is true.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setDisplayRestore", "(Ljava/lang/Boolean;)V", "GetSetDisplayRestore_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setDisplayRestore.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As in the CustomerAction setter, null is sent as a zero handle, and a
					// non-null value passes its existing handle without a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call has finished with its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getId callback. String members differ from the Boolean ones only in how
		/// the value crosses JNI: strings are copied, not shared as Java objects.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java asks a managed subclass for its id. The managed string is copied into a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString returns a local reference that becomes Java's return value, so it is not
			// deleted here.
			return global::Android.Runtime.JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a managed string. DoNotTransfer leaves the
		/// argument reference with the JNI caller.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain managed string. Each read copies the current Java value into a new managed
		/// string, so an earlier copy does not follow later changes on the Java side.
		/// </summary>
		public virtual unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// "()Ljava/lang/String;" means no parameters and a java.lang.String result.
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters and, because of TransferLocalRef, also deletes
				// the local reference returned by the call.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// "(Ljava/lang/String;)V" means one String parameter and a void result.
				const string __id = "setId.(Ljava/lang/String;)V";
				// Copies the managed string into a new Java string before the call. This local
				// reference is owned here, unlike in the Boolean setters, which pass the wrapper's
				// existing handle.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the local reference even when the Java method
					// throws. Without it, repeated sets would pile up local references until the
					// thread returns to Java, and the JNI local reference table has a limited
					// size.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getInitialState callback, filled on first request by the handler below.
		/// </summary>
		static Delegate cb_getInitialState;
#pragma warning disable 0169
		static Delegate GetGetInitialStateHandler ()
		{
			if (cb_getInitialState == null)
				cb_getInitialState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInitialState);
			return cb_getInitialState;
		}

		/// <summary>
		/// A subclass override of InitialState supplies the string that is copied and returned to
		/// Java.
		/// </summary>
		static IntPtr n_GetInitialState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.InitialState);
		}
#pragma warning restore 0169

		static Delegate cb_setInitialState_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInitialState_Ljava_lang_String_Handler ()
		{
			if (cb_setInitialState_Ljava_lang_String_ == null)
				cb_setInitialState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInitialState_Ljava_lang_String_);
			return cb_setInitialState_Ljava_lang_String_;
		}

		/// <summary>
		/// Rewraps the caller's object, copies the incoming Java string, then stores it through the
		/// virtual InitialState setter.
		/// </summary>
		static void n_SetInitialState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_initialState)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string initialState = global::Android.Runtime.JNIEnv.GetString (native_initialState, JniHandleOwnership.DoNotTransfer);
			__this.InitialState = initialState;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property served by the Java getInitialState and setInitialState methods. As
		/// with Id, the managed side holds no copy between calls.
		/// </summary>
		public virtual unsafe string InitialState {
			[global::Android.Runtime.Register ("getInitialState", "()Ljava/lang/String;", "GetGetInitialStateHandler")]
			get {
				// If the Java method's return type changes, this key and the GetString conversion
				// below must change with it.
				const string __id = "getInitialState.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setInitialState", "(Ljava/lang/String;)V", "GetSetInitialState_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInitialState.(Ljava/lang/String;)V";
				// Example: setting InitialState to "ready" creates a Java string "ready", passes
				// it to setInitialState, and deletes the local reference afterwards. If Java keeps
				// the value, it holds its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is released here whether or not the call succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getLockView callback delegate.
		/// </summary>
		static Delegate cb_getLockView;
#pragma warning disable 0169
		static Delegate GetGetLockViewHandler ()
		{
			if (cb_getLockView == null)
				cb_getLockView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLockView);
			return cb_getLockView;
		}

		/// <summary>
		/// Rewraps the calling Java object and returns its LockView through a new local reference.
		/// </summary>
		static IntPtr n_GetLockView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LockView);
		}
#pragma warning restore 0169

		static Delegate cb_setLockView_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetLockView_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setLockView_Ljava_lang_Boolean_ == null)
				cb_setLockView_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLockView_Ljava_lang_Boolean_);
			return cb_setLockView_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Both handles stay owned by the caller. The managed Boolean wrapper is handed to the
		/// virtual LockView setter.
		/// </summary>
		static void n_SetLockView_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lockView)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean lockView = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_lockView, JniHandleOwnership.DoNotTransfer);
			__this.LockView = lockView;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Java Boolean. To set it from a C# bool, wrap the value first, for example
		/// with Java.Lang.Boolean.ValueOf(true).
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean LockView {
			[global::Android.Runtime.Register ("getLockView", "()Ljava/lang/Boolean;", "GetGetLockViewHandler")]
			get {
				// Key for the getLockView lookup: the name, then the descriptor for a
				// Boolean-returning method with no parameters.
				const string __id = "getLockView.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as a Java.Lang.Boolean.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setLockView", "(Ljava/lang/Boolean;)V", "GetSetLockView_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setLockView.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends a zero handle for null, or the wrapper's existing handle otherwise.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive across the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine']/class[@name='GuideInfo']/field[@name='GUIDE_OPT']"
		[global::Android.Runtime.Register ("GUIDE_OPT")]
		public const string GuideOpt = "optional";
		/// <summary>
		/// Cache for the getName callback delegate.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Reads Name through the virtual property, so an override answers, and copies the result
		/// into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and stores it through the virtual Name setter.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property served by getName and setName on the Java object.
		/// </summary>
		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string and deletes its local reference in the same
				// step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
				// Creates the Java copy of the value, which stays alive only for this call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string, including when setName throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getReloading callback delegate.
		/// </summary>
		static Delegate cb_getReloading;
#pragma warning disable 0169
		static Delegate GetGetReloadingHandler ()
		{
			if (cb_getReloading == null)
				cb_getReloading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReloading);
			return cb_getReloading;
		}

		/// <summary>
		/// Java's getReloading on a subclass instance ends here and returns that instance's
		/// Reloading value.
		/// </summary>
		static IntPtr n_GetReloading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Reloading);
		}
#pragma warning restore 0169

		static Delegate cb_setReloading_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetReloading_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setReloading_Ljava_lang_Boolean_ == null)
				cb_setReloading_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReloading_Ljava_lang_Boolean_);
			return cb_setReloading_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the incoming Boolean without owning it, then assigns it through the virtual
		/// Reloading setter.
		/// </summary>
		static void n_SetReloading_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reloading)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean reloading = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_reloading, JniHandleOwnership.DoNotTransfer);
			__this.Reloading = reloading;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Boolean; true, false and null are all possible results.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean Reloading {
			[global::Android.Runtime.Register ("getReloading", "()Ljava/lang/Boolean;", "GetGetReloadingHandler")]
			get {
				const string __id = "getReloading.()Ljava/lang/Boolean;";
				// Invokes getReloading on this object's handle; the result is a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setReloading", "(Ljava/lang/Boolean;)V", "GetSetReloading_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setReloading.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getShowMsgText callback delegate.
		/// </summary>
		static Delegate cb_getShowMsgText;
#pragma warning disable 0169
		static Delegate GetGetShowMsgTextHandler ()
		{
			if (cb_getShowMsgText == null)
				cb_getShowMsgText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShowMsgText);
			return cb_getShowMsgText;
		}

		/// <summary>
		/// Answers Java's getShowMsgText from the managed ShowMsgText property of the peer.
		/// </summary>
		static IntPtr n_GetShowMsgText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ShowMsgText);
		}
#pragma warning restore 0169

		static Delegate cb_setShowMsgText_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetShowMsgText_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setShowMsgText_Ljava_lang_Boolean_ == null)
				cb_setShowMsgText_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShowMsgText_Ljava_lang_Boolean_);
			return cb_setShowMsgText_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Stores the Java argument through the virtual ShowMsgText setter, leaving both handles
		/// owned by the caller.
		/// </summary>
		static void n_SetShowMsgText_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showMsgText)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean showMsgText = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_showMsgText, JniHandleOwnership.DoNotTransfer);
			__this.ShowMsgText = showMsgText;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Java Boolean property served by getShowMsgText and setShowMsgText.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean ShowMsgText {
			[global::Android.Runtime.Register ("getShowMsgText", "()Ljava/lang/Boolean;", "GetGetShowMsgTextHandler")]
			get {
				const string __id = "getShowMsgText.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Adopts the returned local reference as a Java.Lang.Boolean.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setShowMsgText", "(Ljava/lang/Boolean;)V", "GetSetShowMsgText_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setShowMsgText.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's handle, or zero for null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getShowMstTextInRestore callback delegate; the misspelling-like name must
		/// match the Java method name exactly.
		/// </summary>
		static Delegate cb_getShowMstTextInRestore;
#pragma warning disable 0169
		static Delegate GetGetShowMstTextInRestoreHandler ()
		{
			if (cb_getShowMstTextInRestore == null)
				cb_getShowMstTextInRestore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShowMstTextInRestore);
			return cb_getShowMstTextInRestore;
		}

		/// <summary>
		/// Returns the peer's ShowMstTextInRestore value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetShowMstTextInRestore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ShowMstTextInRestore);
		}
#pragma warning restore 0169

		static Delegate cb_setShowMstTextInRestore_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetShowMstTextInRestore_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setShowMstTextInRestore_Ljava_lang_Boolean_ == null)
				cb_setShowMstTextInRestore_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShowMstTextInRestore_Ljava_lang_Boolean_);
			return cb_setShowMstTextInRestore_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps and forwards the argument to the virtual ShowMstTextInRestore setter.
		/// </summary>
		static void n_SetShowMstTextInRestore_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showMstTextInRestore)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean showMstTextInRestore = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_showMstTextInRestore, JniHandleOwnership.DoNotTransfer);
			__this.ShowMstTextInRestore = showMstTextInRestore;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Boolean property. The Java method names in the Register attributes and the
		/// __id keys must stay identical.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean ShowMstTextInRestore {
			[global::Android.Runtime.Register ("getShowMstTextInRestore", "()Ljava/lang/Boolean;", "GetGetShowMstTextInRestoreHandler")]
			get {
				// Lookup key; a mismatch with the Java name would fail only when this getter is
				// first used.
				const string __id = "getShowMstTextInRestore.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setShowMstTextInRestore", "(Ljava/lang/Boolean;)V", "GetSetShowMstTextInRestore_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setShowMstTextInRestore.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Zero for null, otherwise the existing handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getType callback delegate.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Copies the peer's Type string into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the argument and stores it through the virtual Type setter.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = global::Android.Runtime.JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property served by getType and setType on the Java object.
		/// </summary>
		public virtual unsafe string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the result and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
				// A temporary Java copy of the value, owned by this setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string even on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getWidgetAction callback delegate.
		/// </summary>
		static Delegate cb_getWidgetAction;
#pragma warning disable 0169
		static Delegate GetGetWidgetActionHandler ()
		{
			if (cb_getWidgetAction == null)
				cb_getWidgetAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidgetAction);
			return cb_getWidgetAction;
		}

		/// <summary>
		/// Reads WidgetAction through the virtual property and returns a Java copy.
		/// </summary>
		static IntPtr n_GetWidgetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.WidgetAction);
		}
#pragma warning restore 0169

		static Delegate cb_setWidgetAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWidgetAction_Ljava_lang_String_Handler ()
		{
			if (cb_setWidgetAction_Ljava_lang_String_ == null)
				cb_setWidgetAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWidgetAction_Ljava_lang_String_);
			return cb_setWidgetAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument and assigns it through the virtual WidgetAction setter.
		/// </summary>
		static void n_SetWidgetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_widgetAction)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string widgetAction = global::Android.Runtime.JNIEnv.GetString (native_widgetAction, JniHandleOwnership.DoNotTransfer);
			__this.WidgetAction = widgetAction;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property served by getWidgetAction and setWidgetAction.
		/// </summary>
		public virtual unsafe string WidgetAction {
			[global::Android.Runtime.Register ("getWidgetAction", "()Ljava/lang/String;", "GetGetWidgetActionHandler")]
			get {
				const string __id = "getWidgetAction.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setWidgetAction", "(Ljava/lang/String;)V", "GetSetWidgetAction_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWidgetAction.(Ljava/lang/String;)V";
				// Creates a Java string for the call; it is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getWidgetType callback delegate.
		/// </summary>
		static Delegate cb_getWidgetType;
#pragma warning disable 0169
		static Delegate GetGetWidgetTypeHandler ()
		{
			if (cb_getWidgetType == null)
				cb_getWidgetType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidgetType);
			return cb_getWidgetType;
		}

		/// <summary>
		/// Returns the peer's WidgetType as a new Java string.
		/// </summary>
		static IntPtr n_GetWidgetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.WidgetType);
		}
#pragma warning restore 0169

		static Delegate cb_setWidgetType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWidgetType_Ljava_lang_String_Handler ()
		{
			if (cb_setWidgetType_Ljava_lang_String_ == null)
				cb_setWidgetType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWidgetType_Ljava_lang_String_);
			return cb_setWidgetType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies and stores the Java argument through the virtual WidgetType setter.
		/// </summary>
		static void n_SetWidgetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_widgetType)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string widgetType = global::Android.Runtime.JNIEnv.GetString (native_widgetType, JniHandleOwnership.DoNotTransfer);
			__this.WidgetType = widgetType;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property served by getWidgetType and setWidgetType.
		/// </summary>
		public virtual unsafe string WidgetType {
			[global::Android.Runtime.Register ("getWidgetType", "()Ljava/lang/String;", "GetGetWidgetTypeHandler")]
			get {
				const string __id = "getWidgetType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setWidgetType", "(Ljava/lang/String;)V", "GetSetWidgetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWidgetType.(Ljava/lang/String;)V";
				// Creates a temporary Java string for the call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getWidgetView callback delegate.
		/// </summary>
		static Delegate cb_getWidgetView;
#pragma warning disable 0169
		static Delegate GetGetWidgetViewHandler ()
		{
			if (cb_getWidgetView == null)
				cb_getWidgetView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidgetView);
			return cb_getWidgetView;
		}

		/// <summary>
		/// Returns the peer's WidgetView as a new Java string owned by the caller.
		/// </summary>
		static IntPtr n_GetWidgetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.WidgetView);
		}
#pragma warning restore 0169

		static Delegate cb_setWidgetView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWidgetView_Ljava_lang_String_Handler ()
		{
			if (cb_setWidgetView_Ljava_lang_String_ == null)
				cb_setWidgetView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWidgetView_Ljava_lang_String_);
			return cb_setWidgetView_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the argument string and stores it through the virtual WidgetView setter.
		/// </summary>
		static void n_SetWidgetView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_widgetView)
		{
			global::Com.Normenex.Richengine.GuideInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string widgetView = global::Android.Runtime.JNIEnv.GetString (native_widgetView, JniHandleOwnership.DoNotTransfer);
			__this.WidgetView = widgetView;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property served by getWidgetView and setWidgetView; WidgetView is the last
		/// member bound to the Java object.
		/// </summary>
		public virtual unsafe string WidgetView {
			[global::Android.Runtime.Register ("getWidgetView", "()Ljava/lang/String;", "GetGetWidgetViewHandler")]
			get {
				const string __id = "getWidgetView.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setWidgetView", "(Ljava/lang/String;)V", "GetSetWidgetView_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWidgetView.(Ljava/lang/String;)V";
				// Creates the temporary Java string passed to setWidgetView.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string whether or not the call succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
