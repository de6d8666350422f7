/*
 * Exposes a Java object to managed code as a peer whose data is a map from string keys to
 * collections of strings, with a method that stores a string set under a name. Managed calls go
 * out through the shared _members table, which finds each Java method by a key made of its name
 * and JNI signature and converts values between JNI handles and .NET collections. Calls from Java
 * come in through the static n_ methods. Each is reached by a delegate built on first use, and
 * each forwards to the virtual managed member so a managed subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Profilepojo {

// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitorAttributes']"
[global::Android.Runtime.Register("com/normenex/profile/profilepojo/VisitorAttributes", DoNotGenerateAcw=true)]
public class VisitorAttributes : global::Java.Lang.Object {

	/// <summary>
	/// Holds the callback delegate for Java calls to getAdditionalProperties; it stays null until
	/// the handler below first asks for it, then is reused.
	/// </summary>
	static Delegate? cb_getAdditionalProperties;
#pragma warning disable 0169
	static Delegate GetGetAdditionalPropertiesHandler ()
	{
		if (cb_getAdditionalProperties == null)
			cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
		return cb_getAdditionalProperties;
	}

	/// <summary>
	/// Runs when Java calls getAdditionalProperties on this object. The handle is borrowed
	/// (DoNotTransfer) because JNI owns it, and the map from the managed property becomes a new
	/// local reference that Java receives as the return value.
	/// </summary>
	static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitorAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.ICollection<string>?>.ToLocalJniHandle (__this.AdditionalProperties);
	}
#pragma warning restore 0169

	public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.ICollection<string>?>? AdditionalProperties {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitorAttributes']/method[@name='getAdditionalProperties' and count(parameter)=0]"
		[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
		get {
			// The key joins the Java method name with its JNI signature: () means no parameters,
			// and Ljava/util/Map; means the result is a java.util.Map.
			const string __id = "getAdditionalProperties.()Ljava/util/Map;";
			// When this is a managed subclass, _members calls the Java method non-virtually, so an
			// override that calls base does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the dictionary wrapper, so
			// this getter does not delete it.
			return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.ICollection<string>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
	static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_Handler ()
	{
		if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ == null)
			cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_);
		return cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_;
	}

	/// <summary>
	/// Java-to-managed entry for setAdditionalProperty: all three handles are borrowed, the name is
	/// read as a .NET string and the Set is wrapped as a string collection before the virtual
	/// method runs.
	/// </summary>
	static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitorAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		var value = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.SetAdditionalProperty (name, value);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitorAttributes']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set']]"
	[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/util/Set;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_Handler")]
	public virtual unsafe void SetAdditionalProperty (string? name, global::System.Collections.Generic.ICollection<string>? value)
	{
		const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/util/Set;)V";
		// Both arguments become local references that this method owns. In the signature
		// (Ljava/lang/String;Ljava/util/Set;)V, the String comes first, then the Set, and the
		// result is void.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		IntPtr native_value = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Deleting both references in finally means they are freed even if the Java call
			// throws, so repeated calls do not fill the JNI local reference table; KeepAlive keeps
			// value reachable until the call has returned.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitorAttributes']/constructor[@name='VisitorAttributes' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe VisitorAttributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists, as when Java created this peer,
		// so no second Java instance is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Passing the runtime type instead of VisitorAttributes lets a managed subclass be created
		// as its own Java type. SetHandle then takes over the local reference, and
		// FinishCreateInstance runs the Java constructor on it.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/normenex/profile/profilepojo/VisitorAttributes", typeof (VisitorAttributes));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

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

	protected VisitorAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
}
