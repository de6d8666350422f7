/*
 * Wraps a Java bean-style class with an integer id, a string name and an active flag. .NET code
 * can create it, read and write its values through JNI, and subclass it. Outgoing calls go through
 * the static _members table by method name and signature. The n_ methods run the other way: Java
 * calls them with raw handles, and they forward to the managed virtual members so a .NET override
 * takes effect. Each Get…Handler method builds its callback delegate once and keeps it in a static
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.BR.BRPojo;
/// <summary>
/// The class is not sealed and its members are virtual, so managed code can subclass it. That is
/// why the callback handlers below exist.
/// </summary>
[global::Android.Runtime.Register ("com/normenex/chat/BR/BRPojo/RuleType", DoNotGenerateAcw=true)]
public class RuleType : global::Java.Lang.Object {
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to change visibility without API change.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to change visibility without API change.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to change visibility without API change.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Binds the Java class path to typeof(RuleType). All method IDs used in this class are
	/// resolved through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BRPojo/RuleType", typeof (RuleType));

	/// <summary>
	/// Wraps an existing Java reference instead of creating a new Java object. The transfer
	/// argument controls who owns that reference.
	/// </summary>
	protected RuleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe RuleType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		// A non-zero handle means the Java side created this object first and is only attaching
		// the managed peer, so no second Java instance is created.
		if (Handle != IntPtr.Zero)
			return;
		// GetType() is used rather than typeof(RuleType), so a managed subclass is created as its
		// own Java peer class.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// The handle must be set before FinishCreateInstance, which operates on this object.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Cached delegate for the getActive callback. It stays null until GetGetActiveHandler first
	/// runs.
	/// </summary>
	static Delegate? cb_getActive;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on the Active getter. After the first call it returns the
	/// same delegate each time.
	/// </summary>
	static Delegate GetGetActiveHandler ()
	{
		if (cb_getActive == null)
			cb_getActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetActive);
		return cb_getActive;
	}

	/// <summary>
	/// Called when Java invokes getActive on an object that has a managed peer. It finds the
	/// managed object for the handle without taking ownership and returns Active, so a managed
	/// override answers.
	/// </summary>
	static bool n_GetActive (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Normenex.Chat.BR.BRPojo.RuleType __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.RuleType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Active;
	}
#pragma warning restore 0169

	static Delegate? cb_getId;
#pragma warning disable 0169
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId == null)
			cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
		return cb_getId;
	}

	/// <summary>
	/// Same route as n_GetActive for the int id.
	/// </summary>
	static int n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Normenex.Chat.BR.BRPojo.RuleType __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.RuleType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Id;
	}
#pragma warning restore 0169

	static Delegate? cb_setId_I;
#pragma warning disable 0169
	static Delegate GetSetId_IHandler ()
	{
		if (cb_setId_I == null)
			cb_setId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetId_I);
		return cb_setId_I;
	}

	/// <summary>
	/// The int arrives by value, so it needs no conversion before it reaches the managed setter.
	/// </summary>
	static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int value)
	{
		global::Com.Normenex.Chat.BR.BRPojo.RuleType __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.RuleType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Id = value;
	}
#pragma warning restore 0169

	static Delegate? cb_getName;
#pragma warning disable 0169
	static Delegate GetGetNameHandler ()
	{
		if (cb_getName == null)
			cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
		return cb_getName;
	}

	static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Normenex.Chat.BR.BRPojo.RuleType __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.RuleType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString makes a new local reference, which Java receives as the method's return value.
		return JNIEnv.NewString (__this.Name);
	}
#pragma warning restore 0169

	static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetName_Ljava_lang_String_Handler ()
	{
		if (cb_setName_Ljava_lang_String_ == null)
			cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
		return cb_setName_Ljava_lang_String_;
	}

	static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		global::Com.Normenex.Chat.BR.BRPojo.RuleType __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.RuleType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer is used because the argument reference belongs to the Java caller.
		string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
		__this.Name = value!;
	}
#pragma warning restore 0169

	static Delegate? cb_setActive_Ljava_lang_Boolean_;
#pragma warning disable 0169
	static Delegate GetSetActive_Ljava_lang_Boolean_Handler ()
	{
		if (cb_setActive_Ljava_lang_Boolean_ == null)
			cb_setActive_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActive_Ljava_lang_Boolean_);
		return cb_setActive_Ljava_lang_Boolean_;
	}

	static void n_SetActive_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		global::Com.Normenex.Chat.BR.BRPojo.RuleType __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.RuleType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Boolean? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, JniHandleOwnership.DoNotTransfer);
		// The flag is set through SetActive with a boxed java.lang.Boolean, while the Active
		// getter returns a primitive bool. For that reason the property has no setter.
		__this.SetActive (value!);
	}
#pragma warning restore 0169

	public virtual unsafe bool Active {
		[Register ("getActive", "()Z", "GetGetActiveHandler")] get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getActive.()Z", this, null); }
	}

	public virtual unsafe int Id {
		[Register ("getId", "()I", "GetGetIdHandler")] get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null); }
		// The int is passed by value in a one-slot stack array, so no reference needs cleaning up.
		[Register ("setId", "(I)V", "GetSetId_IHandler")] set { JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(I)V", this, __args); }
	}

	public virtual unsafe string? Name {
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")] set {
			IntPtr native_value = JNIEnv.NewString (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary Java string once setName returns or throws.
				JNIEnv.DeleteLocalRef (native_value);
			} } }


	[Register ("setActive", "(Ljava/lang/Boolean;)V", "GetSetActive_Ljava_lang_Boolean_Handler")]
	public virtual unsafe void SetActive (global::Java.Lang.Boolean value)
	{
		const string __id = "setActive.(Ljava/lang/Boolean;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null value is passed to Java as a null reference.
		__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the wrapper of value alive until the Java call returns, so its handle cannot
			// be released during the call.
			GC.KeepAlive (value);
		}
	}

}
