/*
 * Wraps a Java class registered as Constants under the managed name Values. It gives access to the
 * class's constants field, a java.util.HashMap, and to its getConstant and setConstants methods.
 * The Constants property reads and writes that field directly through JNI, converting between the
 * Java map and an IDictionary. GetConstant and SetConstants call Java methods whose lookup and
 * storage rules live in Java. The n_ callbacks let Java calls on a managed subclass reach its
 * overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.BR.BRPojo;
/// <summary>
/// The Java class path differs from the C# type name. _members uses the same path, so the two
/// strings must change together.
/// </summary>
[global::Android.Runtime.Register ("com/normenex/chat/BR/BRPojo/Constants", DoNotGenerateAcw=true)]
public class Values : global::Java.Lang.Object {

        [Register ("constants")]
    public global::System.Collections.IDictionary Constants {
        get {
            // The id names the Java field and its declared type, HashMap. Both must match the Java
            // declaration.
            const string __id = "constants.Ljava/util/HashMap;";
            var __v = _members.InstanceFields.GetObjectValue (__id, this);
            // Wraps the field's current map as a dictionary, with TransferLocalRef handing the
            // local reference to the wrapper.
            return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
            const string __id = "constants.Ljava/util/HashMap;";
            // Converts the managed dictionary to a local Java map reference. The finally block
            // deletes that reference after the field has been set.
            IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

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
	/// Same path string as the Register attribute above, paired with typeof(Values).
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BRPojo/Constants", typeof (Values));

	protected Values (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe Values () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		// A handle is already set when Java created the object first, so no second Java instance
		// is made.
		if (Handle != IntPtr.Zero)
			return;
		// GetType() is used so a managed subclass is created as its own Java peer class.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

		static Delegate? cb_getConstant_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetConstant_Ljava_lang_String_Handler ()
	{
		if (cb_getConstant_Ljava_lang_String_ == null)
			cb_getConstant_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConstant_Ljava_lang_String_);
		return cb_getConstant_Ljava_lang_String_;
	}

	/// <summary>
	/// Called from Java when getConstant runs on an object that has a managed peer. The name is
	/// read without taking ownership, and the managed result goes back as a new Java string.
	/// </summary>
	static IntPtr n_GetConstant_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
	{
		global::Com.Normenex.Chat.BR.BRPojo.Values __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Values> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetConstant (name));
	}
#pragma warning restore 0169

	static Delegate? cb_setConstants_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetSetConstants_Ljava_lang_String_Ljava_lang_Object_Handler ()
	{
		if (cb_setConstants_Ljava_lang_String_Ljava_lang_Object_ == null)
			cb_setConstants_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetConstants_Ljava_lang_String_Ljava_lang_Object_);
		return cb_setConstants_Ljava_lang_String_Ljava_lang_Object_;
	}

	static void n_SetConstants_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
	{
		global::Com.Normenex.Chat.BR.BRPojo.Values __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Values> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		// The value is wrapped as a plain Java.Lang.Object, whatever its Java type, before it is
		// forwarded to SetConstants.
		global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
		__this.SetConstants (name, value!);
	}
#pragma warning restore 0169

	/// <summary>
	/// Sends the name as a Java string and converts the returned Java string back to .NET. Whether
	/// an unknown name yields null or something else is decided in Java.
	/// </summary>
	[Register ("getConstant", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetConstant_Ljava_lang_String_Handler")]
	public virtual unsafe string? GetConstant (string? name)
	{
		const string __id = "getConstant.(Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[Register ("setConstants", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetConstants_Ljava_lang_String_Ljava_lang_Object_Handler")]
	public virtual unsafe void SetConstants (string? name, global::Java.Lang.Object value)
	{
		const string __id = "setConstants.(Ljava/lang/String;Ljava/lang/Object;)V";
		IntPtr native_name = JNIEnv.NewString (name);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (native_name);
		// A null value becomes a Java null reference.
		__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
			// Both cleanups run even if setConstants throws: the name string is deleted, and value
			// is kept alive until the call has returned.
			GC.KeepAlive (value);
		}
	}

}
