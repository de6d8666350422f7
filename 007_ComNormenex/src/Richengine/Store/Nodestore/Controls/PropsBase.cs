/*
 * Exposes a Java control-properties class to C# as an abstract peer type, so that managed code can
 * read and change its settings and managed subclasses can override them. In the C# to Java
 * direction, each property accessor looks up its Java method in the shared _members table by a
 * "name.signature" key and invokes it virtually. In the Java to C# direction, calls run through
 * pairs of static members: a handler getter builds and caches a delegate, and the n_ function it
 * wraps finds the managed peer and forwards to the virtual C# member. Strings cross as JNI local
 * references that are released after use. Object arguments lend their existing handles and are
 * kept alive until the Java call returns. OutputText, ExecuteValidation and Reset have no body
 * here, so a concrete managed subclass supplies them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls;

// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='PropsBase']"
[global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/PropsBase", DoNotGenerateAcw=true)]
public abstract class PropsBase : global::Java.Lang.Object {

	/// <summary>
	/// Shared member table for the Java class. Every field and method access below resolves through
	/// it by a key of the form "name.signature". A key must match the Java member name and JNI
	/// signature exactly, or the lookup fails when that accessor runs.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/PropsBase", typeof (PropsBase));

	/// <summary>
	/// Cached callback delegates, one for each overridable Java method. Each stays null until its
	/// handler getter first runs, then the same instance is returned on every later request. A
	/// field's suffix repeats the JNI parameter types, so setters with the same name but different
	/// parameter types would not collide.
	/// </summary>
	static Delegate? cb_getContainerAlign;
	static Delegate? cb_setContainerAlign_Ljava_lang_String_;
	static Delegate? cb_getContainerSeparator;
	static Delegate? cb_setContainerSeparator_Ljava_lang_String_;
	static Delegate? cb_getContainerSeparatorSpace;
	static Delegate? cb_setContainerSeparatorSpace_I;
	static Delegate? cb_getContainerSize;
	static Delegate? cb_setContainerSize_I;
	static Delegate? cb_getContainerSpace;
	static Delegate? cb_setContainerSpace_I;
	static Delegate? cb_getContext;
	static Delegate? cb_getControlType;
	static Delegate? cb_setControlType_Ljava_lang_String_;
	static Delegate? cb_getEnabled;
	/// <summary>
	/// The suffix names the Java class Enabled, while the C# property below is typed IsEnabled. The
	/// JNI strings follow the Java name and the managed types follow the C# name.
	/// </summary>
	static Delegate? cb_setEnabled_Lcom_normenex_richengine_store_nodestore_controls_utils_Enabled_;
	static Delegate? cb_getEngine;
	static Delegate? cb_setEngine_Lcom_normenex_richengine_RenderingEngine_;
	static Delegate? cb_getEvent;
	static Delegate? cb_setEvent_Lcom_normenex_richengine_event_GuideEvent_;
	static Delegate? cb_isForceDisable;
	static Delegate? cb_setForceDisable_Z;
	static Delegate? cb_getId;
	static Delegate? cb_setId_Ljava_lang_String_;
	static Delegate? cb_getLabel;
	static Delegate? cb_setLabel_Ljava_lang_String_;
	static Delegate? cb_getOutputText;
	static Delegate? cb_getSize;
	static Delegate? cb_setSize_Ljava_lang_String_;
	static Delegate? cb_getStyle;
	static Delegate? cb_setStyle_Ljava_lang_String_;
	static Delegate? cb_getValidator;
	static Delegate? cb_setValidator_Lcom_normenex_richengine_store_nodestore_controls_utils_Validator_;
	static Delegate? cb_getVisible;
	static Delegate? cb_setVisible_Lcom_normenex_richengine_store_nodestore_controls_utils_Visible_;
	static Delegate? cb_executeValidation;
	static Delegate? cb_reset;
	static Delegate? cb_setContext_Landroid_util_JsonReader_;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='PropsBase']/method[@name='getOutputText' and count(parameter)=0]"
	public abstract string? OutputText {
		// The handler named here, GetGetOutputTextHandler, is how Java calls to getOutputText on a
		// managed subclass reach the subclass's C# override. The abstract getter itself never
		// calls into Java.
		[global::Android.Runtime.Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='PropsBase']/method[@name='executeValidation' and count(parameter)=0]"
	[global::Android.Runtime.Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
	public abstract global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? ExecuteValidation ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='PropsBase']/method[@name='reset' and count(parameter)=0]"
	[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
	public abstract void Reset ();

	/// <summary>
	/// Binds straight to the Java instance field constantRefName instead of a getter or setter, so
	/// reads and writes skip any Java accessor logic. It is protected, so only subclasses can use
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("constantRefName")]
	protected string? ConstantRefName {
		get {
			// Returns a local reference to the field's String, with a zero handle when the field
			// holds null.
			var __v = _members.InstanceFields.GetObjectValue ("constantRefName.Ljava/lang/String;", this);
			// TransferLocalRef lets GetString copy the text and then delete the local reference,
			// so repeated reads do not fill the local reference frame. A zero handle gives a null
			// string.
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The managed string is copied into a new Java String. The local reference to it is
			// owned by this setter until the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Once stored in the field, the Java object holds its own reference to the string,
				// so the local reference is no longer needed after this call.
				_members.InstanceFields.SetValue ("constantRefName.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				// Runs even if SetValue throws, so the local reference is always released.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Raw JNI class handle taken from _members. It is available inside the assembly wherever a
	/// jclass for this Java class is needed. _members holds the reference, so callers borrow it and
	/// must not delete it.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		// Lets the inherited Java.Lang.Object machinery resolve members against this class's table
		// instead of the base Object table.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Together with ThresholdType, reports which Java class and managed type this binding
		// layer stands for. The runtime uses these as a pair.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// The managed type recorded in _members, which is PropsBase itself, not the runtime type
		// of a subclass instance.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a managed peer is needed for a Java object that already exists, for example by
	/// GetObject in the n_ callbacks below. transfer says whether the new peer takes over the given
	/// reference or leaves it with the caller.
	/// </summary>
	protected PropsBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Path for creating an instance from C#. The base receives no handle, so the body has to
	/// create and bind the Java object itself.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe PropsBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the peer was already bound to an existing Java object while the
		// base constructor ran. In that case creating another Java object would give this peer two
		// candidates, so the constructor stops here.
		if (Handle != IntPtr.Zero)
			return;

		// GetType() is the runtime type. For a managed subclass, the Java object therefore comes
		// from that subclass's Java class and not from PropsBase, which is abstract and cannot be
		// instantiated in Java.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The handle is attached before the Java constructor runs in FinishCreateInstance. If that
		// constructor calls an overridden method, the n_ callback can then find this managed peer.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java no-argument constructor, matching the "()V" signature used in the
		// allocation step, on the object just allocated.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// The Register attribute on the ContainerAlign getter names this method. The runtime calls it
	/// when it binds the Java class of a managed subclass. The first call builds the delegate and
	/// later calls return the cached one.
	/// </summary>
	static Delegate GetGetContainerAlignHandler ()
	{
		// CreateDelegate wraps n_GetContainerAlign with the runtime's exception handling, so the
		// raw callback is never exposed directly to native code.
		if (cb_getContainerAlign == null)
			cb_getContainerAlign = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetContainerAlign));
		return cb_getContainerAlign;
	}

	/// <summary>
	/// Entry point from Java. native__this is the Java object whose getter was called. It belongs
	/// to the JNI caller, so it is looked up with DoNotTransfer and never deleted here.
	/// </summary>
	static IntPtr n_GetContainerAlign (IntPtr jnienv, IntPtr native__this)
	{
		// The null-forgiving operator assumes a managed peer exists. This holds because the
		// callback is only bound for Java classes that back managed subclasses.
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads through the virtual property, so a subclass override provides the value. The new
		// local reference from NewString becomes the return value that Java receives.
		return JNIEnv.NewString (__this.ContainerAlign);
	}

	static Delegate GetSetContainerAlign_Ljava_lang_String_Handler ()
	{
		// Same lazy build-and-cache pattern as the getter handler, using the delegate shape for
		// two pointers plus one object argument and a void return.
		if (cb_setContainerAlign_Ljava_lang_String_ == null)
			cb_setContainerAlign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetContainerAlign_Ljava_lang_String_));
		return cb_setContainerAlign_Ljava_lang_String_;
	}

	/// <summary>
	/// native_containerAlign is borrowed from Java. DoNotTransfer copies its text without deleting
	/// the caller's reference, and a Java null becomes a C# null.
	/// </summary>
	static void n_SetContainerAlign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerAlign)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var containerAlign = JNIEnv.GetString (native_containerAlign, JniHandleOwnership.DoNotTransfer);
		// The assignment goes through the virtual setter, so a subclass override receives the
		// value.
		__this.ContainerAlign = containerAlign;
	}

	/// <summary>
	/// The accessors below call the Java getter and setter virtually, so an override in a Java
	/// subclass takes effect. The value is plain text with no checking here; any meaning is decided
	/// by the Java side.
	/// </summary>
	public virtual unsafe string? ContainerAlign {
		[global::Android.Runtime.Register ("getContainerAlign", "()Ljava/lang/String;", "GetGetContainerAlignHandler")]
		get {
			// The Java method returns a local reference, or zero for null. GetString then converts
			// it and releases it in one step.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContainerAlign.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setContainerAlign", "(Ljava/lang/String;)V", "GetSetContainerAlign_Ljava_lang_String_Handler")]
		set {
			// The string is converted before the try, so the finally block only ever frees a
			// reference that actually exists.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The one-element argument block lives on the stack and only for this call, which
				// is why the accessor is declared unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The key carries the full JNI signature, so it has to change together with the
				// Register attribute if the Java parameter type ever changes.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerAlign.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the argument's local reference even if the Java setter throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetContainerSeparatorHandler ()
	{
		// Lazily creates and caches the callback for getContainerSeparator, mirroring the
		// ContainerAlign pair above.
		if (cb_getContainerSeparator == null)
			cb_getContainerSeparator = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetContainerSeparator));
		return cb_getContainerSeparator;
	}

	static IntPtr n_GetContainerSeparator (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new local reference, or zero when the C# override returns null, which Java
		// then sees as null.
		return JNIEnv.NewString (__this.ContainerSeparator);
	}

	static Delegate GetSetContainerSeparator_Ljava_lang_String_Handler ()
	{
		if (cb_setContainerSeparator_Ljava_lang_String_ == null)
			cb_setContainerSeparator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetContainerSeparator_Ljava_lang_String_));
		return cb_setContainerSeparator_Ljava_lang_String_;
	}

	static void n_SetContainerSeparator_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerSeparator)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The text is copied from a borrowed reference. The caller keeps ownership of
		// native_containerSeparator.
		var containerSeparator = JNIEnv.GetString (native_containerSeparator, JniHandleOwnership.DoNotTransfer);
		__this.ContainerSeparator = containerSeparator;
	}

	/// <summary>
	/// String property marshalled exactly like ContainerAlign: the getter uses a local reference
	/// that is released after conversion, and the setter uses a temporary string freed in finally.
	/// </summary>
	public virtual unsafe string? ContainerSeparator {
		[global::Android.Runtime.Register ("getContainerSeparator", "()Ljava/lang/String;", "GetGetContainerSeparatorHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContainerSeparator.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setContainerSeparator", "(Ljava/lang/String;)V", "GetSetContainerSeparator_Ljava_lang_String_Handler")]
		set {
			// This temporary Java string is released in the finally block below, whether or not
			// the call succeeds.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerSeparator.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetContainerSeparatorSpaceHandler ()
	{
		if (cb_getContainerSeparatorSpace == null)
			cb_getContainerSeparatorSpace = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetContainerSeparatorSpace));
		return cb_getContainerSeparatorSpace;
	}

	static int n_GetContainerSeparatorSpace (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The int passes straight back to Java with no references to create or free.
		return __this.ContainerSeparatorSpace;
	}

	static Delegate GetSetContainerSeparatorSpace_IHandler ()
	{
		if (cb_setContainerSeparatorSpace_I == null)
			cb_setContainerSeparatorSpace_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetContainerSeparatorSpace_I));
		return cb_setContainerSeparatorSpace_I;
	}

	/// <summary>
	/// Java ints arrive as C# ints by value, so no conversion or ownership step is needed.
	/// </summary>
	static void n_SetContainerSeparatorSpace_I (IntPtr jnienv, IntPtr native__this, int containerSeparatorSpace)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ContainerSeparatorSpace = containerSeparatorSpace;
	}

	/// <summary>
	/// Integer property with no range checking on either side of this binding. Any value, including
	/// zero or negative, is handed to the Java setter as given.
	/// </summary>
	public virtual unsafe int ContainerSeparatorSpace {
		[global::Android.Runtime.Register ("getContainerSeparatorSpace", "()I", "GetGetContainerSeparatorSpaceHandler")]
		get {
			// InvokeVirtualInt32Method returns the Java int directly, with no handle to release.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getContainerSeparatorSpace.()I", this, null);
		}
		[global::Android.Runtime.Register ("setContainerSeparatorSpace", "(I)V", "GetSetContainerSeparatorSpace_IHandler")]
		set {
			// Primitive arguments are copied into the block by value. Unlike the string setters,
			// there is nothing to release, so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerSeparatorSpace.(I)V", this, __args);
		}
	}

	static Delegate GetGetContainerSizeHandler ()
	{
		if (cb_getContainerSize == null)
			cb_getContainerSize = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetContainerSize));
		return cb_getContainerSize;
	}

	static int n_GetContainerSize (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ContainerSize;
	}

	static Delegate GetSetContainerSize_IHandler ()
	{
		if (cb_setContainerSize_I == null)
			cb_setContainerSize_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetContainerSize_I));
		return cb_setContainerSize_I;
	}

	static void n_SetContainerSize_I (IntPtr jnienv, IntPtr native__this, int containerSize)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards the Java-supplied int to the virtual C# setter.
		__this.ContainerSize = containerSize;
	}

	/// <summary>
	/// Integer property marshalled like ContainerSeparatorSpace, with the value passed by value and
	/// nothing to clean up.
	/// </summary>
	public virtual unsafe int ContainerSize {
		[global::Android.Runtime.Register ("getContainerSize", "()I", "GetGetContainerSizeHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getContainerSize.()I", this, null);
		}
		[global::Android.Runtime.Register ("setContainerSize", "(I)V", "GetSetContainerSize_IHandler")]
		set {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerSize.(I)V", this, __args);
		}
	}

	static Delegate GetGetContainerSpaceHandler ()
	{
		if (cb_getContainerSpace == null)
			cb_getContainerSpace = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetContainerSpace));
		return cb_getContainerSpace;
	}

	static int n_GetContainerSpace (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ContainerSpace;
	}

	static Delegate GetSetContainerSpace_IHandler ()
	{
		if (cb_setContainerSpace_I == null)
			cb_setContainerSpace_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetContainerSpace_I));
		return cb_setContainerSpace_I;
	}

	static void n_SetContainerSpace_I (IntPtr jnienv, IntPtr native__this, int containerSpace)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ContainerSpace = containerSpace;
	}

	/// <summary>
	/// Third integer container setting. Its accessors follow the same by-value pattern as
	/// ContainerSize.
	/// </summary>
	public virtual unsafe int ContainerSpace {
		[global::Android.Runtime.Register ("getContainerSpace", "()I", "GetGetContainerSpaceHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getContainerSpace.()I", this, null);
		}
		[global::Android.Runtime.Register ("setContainerSpace", "(I)V", "GetSetContainerSpace_IHandler")]
		set {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerSpace.(I)V", this, __args);
		}
	}

	static Delegate GetGetContextHandler ()
	{
		if (cb_getContext == null)
			cb_getContext = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetContext));
		return cb_getContext;
	}

	static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle gives Java a new local reference to the Java object behind the returned
		// peer, or zero when the override returns null.
		return JNIEnv.ToLocalJniHandle (__this.Context);
	}

	/// <summary>
	/// Read-only from C#. The context is filled through SetContext with a JsonReader, not by
	/// assigning a BaseContext.
	/// </summary>
	public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext? Context {
		[global::Android.Runtime.Register ("getContext", "()Lcom/normenex/richengine/store/nodestore/controls/BaseContext;", "GetGetContextHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Lcom/normenex/richengine/store/nodestore/controls/BaseContext;", this, null);
			// GetObject returns the already-registered managed peer for that Java object if there
			// is one, otherwise it wraps it as BaseContext. TransferLocalRef hands the returned
			// local reference to that step.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetControlTypeHandler ()
	{
		if (cb_getControlType == null)
			cb_getControlType = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetControlType));
		return cb_getControlType;
	}

	static IntPtr n_GetControlType (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.ControlType);
	}

	static Delegate GetSetControlType_Ljava_lang_String_Handler ()
	{
		if (cb_setControlType_Ljava_lang_String_ == null)
			cb_setControlType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetControlType_Ljava_lang_String_));
		return cb_setControlType_Ljava_lang_String_;
	}

	static void n_SetControlType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
		__this.ControlType = type;
	}

	public virtual unsafe string? ControlType {
		[global::Android.Runtime.Register ("getControlType", "()Ljava/lang/String;", "GetGetControlTypeHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getControlType.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setControlType", "(Ljava/lang/String;)V", "GetSetControlType_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setControlType.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetEnabledHandler ()
	{
		if (cb_getEnabled == null)
			cb_getEnabled = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabled));
		return cb_getEnabled;
	}

	static IntPtr n_GetEnabled (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a fresh local reference to the override's IsEnabled object, or zero for null.
		return JNIEnv.ToLocalJniHandle (__this.Enabled);
	}

	static Delegate GetSetEnabled_Lcom_normenex_richengine_store_nodestore_controls_utils_Enabled_Handler ()
	{
		if (cb_setEnabled_Lcom_normenex_richengine_store_nodestore_controls_utils_Enabled_ == null)
			cb_setEnabled_Lcom_normenex_richengine_store_nodestore_controls_utils_Enabled_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetEnabled_Lcom_normenex_richengine_store_nodestore_controls_utils_Enabled_));
		return cb_setEnabled_Lcom_normenex_richengine_store_nodestore_controls_utils_Enabled_;
	}

	static void n_SetEnabled_Lcom_normenex_richengine_store_nodestore_controls_utils_Enabled_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabled)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument is borrowed from Java. GetObject finds or creates a peer for it without
		// taking over the caller's reference, and a Java null yields null.
		var enabled = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (native_enabled, JniHandleOwnership.DoNotTransfer);
		__this.Enabled = enabled;
	}

	/// <summary>
	/// The C# type is IsEnabled, while every JNI signature on this property names the Java class
	/// Enabled. Those strings must keep naming the Java class.
	/// </summary>
	public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled? Enabled {
		[global::Android.Runtime.Register ("getEnabled", "()Lcom/normenex/richengine/store/nodestore/controls/utils/Enabled;", "GetGetEnabledHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEnabled.()Lcom/normenex/richengine/store/nodestore/controls/utils/Enabled;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsEnabled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setEnabled", "(Lcom/normenex/richengine/store/nodestore/controls/utils/Enabled;)V", "GetSetEnabled_Lcom_normenex_richengine_store_nodestore_controls_utils_Enabled_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null. A non-null
				// value lends its existing handle, so no local reference is created here and none
				// is deleted.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEnabled.(Lcom/normenex/richengine/store/nodestore/controls/utils/Enabled;)V", this, __args);
			} finally {
				// KeepAlive prevents the collector from finalizing value, and releasing its
				// handle, before Java has finished using it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	static Delegate GetGetEngineHandler ()
	{
		if (cb_getEngine == null)
			cb_getEngine = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEngine));
		return cb_getEngine;
	}

	static IntPtr n_GetEngine (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The engine peer's Java object is returned to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.Engine);
	}

	static Delegate GetSetEngine_Lcom_normenex_richengine_RenderingEngine_Handler ()
	{
		if (cb_setEngine_Lcom_normenex_richengine_RenderingEngine_ == null)
			cb_setEngine_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetEngine_Lcom_normenex_richengine_RenderingEngine_));
		return cb_setEngine_Lcom_normenex_richengine_RenderingEngine_;
	}

	static void n_SetEngine_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engine)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Borrowed reference. The RenderingEngine peer is looked up or created without taking
		// ownership.
		var engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer);
		__this.Engine = engine;
	}

	/// <summary>
	/// Reference to a RenderingEngine object held on the Java side. The getter maps the returned
	/// reference back to the existing managed peer when one is registered.
	/// </summary>
	public virtual unsafe global::Com.Normenex.Richengine.RenderingEngine? Engine {
		[global::Android.Runtime.Register ("getEngine", "()Lcom/normenex/richengine/RenderingEngine;", "GetGetEngineHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEngine.()Lcom/normenex/richengine/RenderingEngine;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setEngine", "(Lcom/normenex/richengine/RenderingEngine;)V", "GetSetEngine_Lcom_normenex_richengine_RenderingEngine_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Lends the engine's handle for the call, with zero standing for null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEngine.(Lcom/normenex/richengine/RenderingEngine;)V", this, __args);
			} finally {
				// Keeps the engine peer reachable until the Java setter returns.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	static Delegate GetGetEventHandler ()
	{
		if (cb_getEvent == null)
			cb_getEvent = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEvent));
		return cb_getEvent;
	}

	static IntPtr n_GetEvent (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Event);
	}

	static Delegate GetSetEvent_Lcom_normenex_richengine_event_GuideEvent_Handler ()
	{
		if (cb_setEvent_Lcom_normenex_richengine_event_GuideEvent_ == null)
			cb_setEvent_Lcom_normenex_richengine_event_GuideEvent_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetEvent_Lcom_normenex_richengine_event_GuideEvent_));
		return cb_setEvent_Lcom_normenex_richengine_event_GuideEvent_;
	}

	static void n_SetEvent_Lcom_normenex_richengine_event_GuideEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The GuideEvent argument arrives borrowed. The Java caller keeps its reference.
		var e = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.GuideEvent> (native_e, JniHandleOwnership.DoNotTransfer);
		__this.Event = e;
	}

	/// <summary>
	/// GuideEvent reference stored on the Java object. Getting and setting it follow the same
	/// lend-handle pattern as Engine.
	/// </summary>
	public virtual unsafe global::Com.Normenex.Richengine.Event.GuideEvent? Event {
		[global::Android.Runtime.Register ("getEvent", "()Lcom/normenex/richengine/event/GuideEvent;", "GetGetEventHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEvent.()Lcom/normenex/richengine/event/GuideEvent;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.GuideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setEvent", "(Lcom/normenex/richengine/event/GuideEvent;)V", "GetSetEvent_Lcom_normenex_richengine_event_GuideEvent_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvent.(Lcom/normenex/richengine/event/GuideEvent;)V", this, __args);
			} finally {
				// Prevents the event peer from being collected while its handle is in use by Java.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	static Delegate GetIsForceDisableHandler ()
	{
		if (cb_isForceDisable == null)
			cb_isForceDisable = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsForceDisable));
		return cb_isForceDisable;
	}

	static bool n_IsForceDisable (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The C# bool is returned directly as the JNI boolean result.
		return __this.ForceDisable;
	}

	static Delegate GetSetForceDisable_ZHandler ()
	{
		if (cb_setForceDisable_Z == null)
			cb_setForceDisable_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_V (n_SetForceDisable_Z));
		return cb_setForceDisable_Z;
	}

	/// <summary>
	/// The JNI boolean arrives as a C# bool and goes to the virtual setter.
	/// </summary>
	static void n_SetForceDisable_Z (IntPtr jnienv, IntPtr native__this, bool forceDisable)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ForceDisable = forceDisable;
	}

	/// <summary>
	/// Boolean flag. The Java getter is isForceDisable and the setter is setForceDisable, which is
	/// why the two handler names differ in pattern from the other properties.
	/// </summary>
	public virtual unsafe bool ForceDisable {
		[global::Android.Runtime.Register ("isForceDisable", "()Z", "GetIsForceDisableHandler")]
		get {
			// InvokeVirtualBooleanMethod converts the JNI boolean result to a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isForceDisable.()Z", this, null);
		}
		[global::Android.Runtime.Register ("setForceDisable", "(Z)V", "GetSetForceDisable_ZHandler")]
		set {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is packed by value, so there is no reference to free afterwards.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setForceDisable.(Z)V", this, __args);
		}
	}

	static Delegate GetGetIdHandler ()
	{
		if (cb_getId == null)
			cb_getId = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetId));
		return cb_getId;
	}

	static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Id from the override becomes a zero handle, which Java sees as null.
		return JNIEnv.NewString (__this.Id);
	}

	static Delegate GetSetId_Ljava_lang_String_Handler ()
	{
		if (cb_setId_Ljava_lang_String_ == null)
			cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetId_Ljava_lang_String_));
		return cb_setId_Ljava_lang_String_;
	}

	static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
		__this.Id = id;
	}

	/// <summary>
	/// String identifier with no format or uniqueness checking in this binding. Any string,
	/// including null, is passed on to the Java setter.
	/// </summary>
	public virtual unsafe string? Id {
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
		set {
			// Temporary Java copy of the id, released in the finally block below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetLabelHandler ()
	{
		if (cb_getLabel == null)
			cb_getLabel = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetLabel));
		return cb_getLabel;
	}

	static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The label returned by the override is handed to Java as a new local string reference.
		return JNIEnv.NewString (__this.Label);
	}

	static Delegate GetSetLabel_Ljava_lang_String_Handler ()
	{
		if (cb_setLabel_Ljava_lang_String_ == null)
			cb_setLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetLabel_Ljava_lang_String_));
		return cb_setLabel_Ljava_lang_String_;
	}

	static void n_SetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
		__this.Label = label;
	}

	/// <summary>
	/// String property marshalled like Id and ContainerAlign.
	/// </summary>
	public virtual unsafe string? Label {
		[global::Android.Runtime.Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLabel.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setLabel", "(Ljava/lang/String;)V", "GetSetLabel_Ljava_lang_String_Handler")]
		set {
			// Local reference to the label's Java copy. The finally block guarantees it is freed.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLabel.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetOutputTextHandler ()
	{
		if (cb_getOutputText == null)
			cb_getOutputText = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetOutputText));
		return cb_getOutputText;
	}

	static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the abstract getter, so the value always comes from a concrete subclass. A null
		// result reaches Java as null.
		return JNIEnv.NewString (__this.OutputText);
	}

	static Delegate GetGetSizeHandler ()
	{
		if (cb_getSize == null)
			cb_getSize = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetSize));
		return cb_getSize;
	}

	static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Size is text, unlike the int ContainerSize, so it is returned as a new Java string
		// reference.
		return JNIEnv.NewString (__this.Size);
	}

	static Delegate GetSetSize_Ljava_lang_String_Handler ()
	{
		if (cb_setSize_Ljava_lang_String_ == null)
			cb_setSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetSize_Ljava_lang_String_));
		return cb_setSize_Ljava_lang_String_;
	}

	static void n_SetSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var size = JNIEnv.GetString (native_size, JniHandleOwnership.DoNotTransfer);
		__this.Size = size;
	}

	/// <summary>
	/// Text-valued size that goes to Java unparsed. Any units or format are interpreted on the Java
	/// side, if at all.
	/// </summary>
	public virtual unsafe string? Size {
		[global::Android.Runtime.Register ("getSize", "()Ljava/lang/String;", "GetGetSizeHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSize.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setSize", "(Ljava/lang/String;)V", "GetSetSize_Ljava_lang_String_Handler")]
		set {
			// Local reference for the argument, released in finally whether or not the Java setter
			// throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSize.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetStyleHandler ()
	{
		if (cb_getStyle == null)
			cb_getStyle = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetStyle));
		return cb_getStyle;
	}

	static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The style string from the override becomes a new local reference for Java.
		return JNIEnv.NewString (__this.Style);
	}

	static Delegate GetSetStyle_Ljava_lang_String_Handler ()
	{
		if (cb_setStyle_Ljava_lang_String_ == null)
			cb_setStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetStyle_Ljava_lang_String_));
		return cb_setStyle_Ljava_lang_String_;
	}

	static void n_SetStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var style = JNIEnv.GetString (native_style, JniHandleOwnership.DoNotTransfer);
		__this.Style = style;
	}

	/// <summary>
	/// Style text, marshalled with the same convert-then-release pattern as the other string
	/// properties.
	/// </summary>
	public virtual unsafe string? Style {
		[global::Android.Runtime.Register ("getStyle", "()Ljava/lang/String;", "GetGetStyleHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStyle.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setStyle", "(Ljava/lang/String;)V", "GetSetStyle_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStyle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetValidatorHandler ()
	{
		if (cb_getValidator == null)
			cb_getValidator = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetValidator));
		return cb_getValidator;
	}

	static IntPtr n_GetValidator (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the validator peer's Java object as a new local reference, with zero when there
		// is none.
		return JNIEnv.ToLocalJniHandle (__this.Validator);
	}

	static Delegate GetSetValidator_Lcom_normenex_richengine_store_nodestore_controls_utils_Validator_Handler ()
	{
		if (cb_setValidator_Lcom_normenex_richengine_store_nodestore_controls_utils_Validator_ == null)
			cb_setValidator_Lcom_normenex_richengine_store_nodestore_controls_utils_Validator_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetValidator_Lcom_normenex_richengine_store_nodestore_controls_utils_Validator_));
		return cb_setValidator_Lcom_normenex_richengine_store_nodestore_controls_utils_Validator_;
	}

	static void n_SetValidator_Lcom_normenex_richengine_store_nodestore_controls_utils_Validator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validator)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Borrowed Validator reference, wrapped or matched to an existing peer without taking over
		// the caller's reference.
		var validator = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Validator> (native_validator, JniHandleOwnership.DoNotTransfer);
		__this.Validator = validator;
	}

	/// <summary>
	/// Validator object stored on the Java side. The getter and setter lend and receive handles as
	/// Engine does, and null is passed through as a Java null.
	/// </summary>
	public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Validator? Validator {
		[global::Android.Runtime.Register ("getValidator", "()Lcom/normenex/richengine/store/nodestore/controls/utils/Validator;", "GetGetValidatorHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValidator.()Lcom/normenex/richengine/store/nodestore/controls/utils/Validator;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Validator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setValidator", "(Lcom/normenex/richengine/store/nodestore/controls/utils/Validator;)V", "GetSetValidator_Lcom_normenex_richengine_store_nodestore_controls_utils_Validator_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setValidator.(Lcom/normenex/richengine/store/nodestore/controls/utils/Validator;)V", this, __args);
			} finally {
				// Keeps the validator peer alive until the Java setter has returned.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	static Delegate GetGetVisibleHandler ()
	{
		if (cb_getVisible == null)
			cb_getVisible = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetVisible));
		return cb_getVisible;
	}

	static IntPtr n_GetVisible (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Visible);
	}

	static Delegate GetSetVisible_Lcom_normenex_richengine_store_nodestore_controls_utils_Visible_Handler ()
	{
		if (cb_setVisible_Lcom_normenex_richengine_store_nodestore_controls_utils_Visible_ == null)
			cb_setVisible_Lcom_normenex_richengine_store_nodestore_controls_utils_Visible_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetVisible_Lcom_normenex_richengine_store_nodestore_controls_utils_Visible_));
		return cb_setVisible_Lcom_normenex_richengine_store_nodestore_controls_utils_Visible_;
	}

	static void n_SetVisible_Lcom_normenex_richengine_store_nodestore_controls_utils_Visible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visible)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java argument is of class Visible and is exposed to C# as IsVisible, following the
		// same naming split as Enabled.
		var visible = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (native_visible, JniHandleOwnership.DoNotTransfer);
		__this.Visible = visible;
	}

	/// <summary>
	/// Typed IsVisible in C#, while the JNI signatures name the Java class Visible. That mirrors
	/// the Enabled property above.
	/// </summary>
	public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible? Visible {
		[global::Android.Runtime.Register ("getVisible", "()Lcom/normenex/richengine/store/nodestore/controls/utils/Visible;", "GetGetVisibleHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVisible.()Lcom/normenex/richengine/store/nodestore/controls/utils/Visible;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsVisible> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setVisible", "(Lcom/normenex/richengine/store/nodestore/controls/utils/Visible;)V", "GetSetVisible_Lcom_normenex_richengine_store_nodestore_controls_utils_Visible_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null, otherwise the peer's own handle is lent for the call.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisible.(Lcom/normenex/richengine/store/nodestore/controls/utils/Visible;)V", this, __args);
			} finally {
				// Keeps value reachable while Java uses its handle.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	static Delegate GetExecuteValidationHandler ()
	{
		if (cb_executeValidation == null)
			cb_executeValidation = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_ExecuteValidation));
		return cb_executeValidation;
	}

	static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Runs the subclass's validation and returns the ValidationResult as a new local
		// reference, or zero for null, which Java receives as null.
		return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
	}

	static Delegate GetResetHandler ()
	{
		if (cb_reset == null)
			cb_reset = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_Reset));
		return cb_reset;
	}

	static void n_Reset (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the abstract Reset, so any Java call to reset on a managed subclass runs the
		// C# implementation.
		__this.Reset ();
	}

	static Delegate GetSetContext_Landroid_util_JsonReader_Handler ()
	{
		if (cb_setContext_Landroid_util_JsonReader_ == null)
			cb_setContext_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetContext_Landroid_util_JsonReader_));
		return cb_setContext_Landroid_util_JsonReader_;
	}

	static void n_SetContext_Landroid_util_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
	{
		var __this = global::Java.Lang.Object.GetObject<PropsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The JsonReader reference is borrowed from Java. The reader is wrapped as an
		// Android.Util.JsonReader peer without taking over the caller's reference.
		var reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader> (native_reader, JniHandleOwnership.DoNotTransfer);
		// Calls through the virtual method, so a subclass override of SetContext receives the
		// reader.
		__this.SetContext (reader);
	}

	/// <summary>
	/// The only way shown to supply a context: the reader goes to the Java setContext, and any
	/// reading it does happens on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("setContext", "(Landroid/util/JsonReader;)V", "GetSetContext_Landroid_util_JsonReader_Handler")]
	public virtual unsafe void SetContext (global::Android.Util.JsonReader? reader)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null reader is passed as a zero handle, so Java receives null. Otherwise the
			// reader's existing handle is lent for the call.
			__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContext.(Landroid/util/JsonReader;)V", this, __args);
		} finally {
			// Keeps the reader peer alive until the Java call has returned, for the same reason as
			// the object setters above.
			global::System.GC.KeepAlive (reader);
		}
	}
}
