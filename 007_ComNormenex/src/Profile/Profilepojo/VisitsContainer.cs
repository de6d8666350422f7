/*
 * Exposes a Java object to managed code as a peer with ordinary .NET properties: a list of Visit
 * entries, a persistence string and a map of extra named values. Each getter and setter forwards
 * through _members to the Java accessor named by a key of method name plus JNI signature. Strings
 * are converted with JNIEnv, the list with JavaList<Visit> and the map with JavaDictionary. Java
 * calls back in through the static n_ methods, each reached by a delegate created on first request
 * and cached in a static field. These methods call the virtual members, so managed overrides take
 * effect for calls that start in Java. Local references made for outgoing arguments are deleted in
 * finally blocks, while references returned by Java are handed to the wrapper that converts them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Profilepojo {

// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitsContainer']"
[global::Android.Runtime.Register("com/normenex/profile/profilepojo/VisitsContainer", DoNotGenerateAcw=true)]
public class VisitsContainer : global::Java.Lang.Object {

	/// <summary>
	/// Cached callback for Java calls to getAdditionalProperties; it is null until first requested,
	/// then reused.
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
	/// Java calls this with borrowed handles. The map from the managed property, which may be
	/// overridden, is turned into a new local reference for Java to receive.
	/// </summary>
	static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (__this.AdditionalProperties);
	}
#pragma warning restore 0169

	/// <summary>
	/// Values are untyped Java objects, unlike the string-collection values in VisitorAttributes.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? AdditionalProperties {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitsContainer']/method[@name='getAdditionalProperties' and count(parameter)=0]"
		[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
		get {
			const string __id = "getAdditionalProperties.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef passes ownership of the returned map reference to the dictionary
			// wrapper, so it is not deleted here.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getPersistence;
#pragma warning disable 0169
	static Delegate GetGetPersistenceHandler ()
	{
		if (cb_getPersistence == null)
			cb_getPersistence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersistence);
		return cb_getPersistence;
	}

	/// <summary>
	/// Returns the managed Persistence value to Java as a new string reference; a null value goes
	/// back as a null reference.
	/// </summary>
	static IntPtr n_GetPersistence (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.NewString (__this.Persistence);
	}
#pragma warning restore 0169

	static Delegate? cb_setPersistence_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPersistence_Ljava_lang_String_Handler ()
	{
		if (cb_setPersistence_Ljava_lang_String_ == null)
			cb_setPersistence_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPersistence_Ljava_lang_String_);
		return cb_setPersistence_Ljava_lang_String_;
	}

	/// <summary>
	/// The borrowed string handle is copied into a .NET string and assigned through the virtual
	/// setter, so a subclass setter also sees writes that start in Java.
	/// </summary>
	static void n_SetPersistence_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_persistence)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var persistence = global::Android.Runtime.JNIEnv.GetString (native_persistence, JniHandleOwnership.DoNotTransfer)!;
		__this.Persistence = persistence;
	}
#pragma warning restore 0169

	public virtual unsafe string? Persistence {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitsContainer']/method[@name='getPersistence' and count(parameter)=0]"
		[Register ("getPersistence", "()Ljava/lang/String;", "GetGetPersistenceHandler")]
		get {
			// () means no arguments, and Ljava/lang/String; means a java.lang.String result.
			const string __id = "getPersistence.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// With TransferLocalRef, GetString reads the Java string and also frees the local
			// reference the call returned; a null Java result gives null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitsContainer']/method[@name='setPersistence' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPersistence", "(Ljava/lang/String;)V", "GetSetPersistence_Ljava_lang_String_Handler")]
		set {
			const string __id = "setPersistence.(Ljava/lang/String;)V";
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			// The try/finally frees the single local reference made for the new value even when
			// the Java setter throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate? cb_getVisits;
#pragma warning disable 0169
	static Delegate GetGetVisitsHandler ()
	{
		if (cb_getVisits == null)
			cb_getVisits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisits);
		return cb_getVisits;
	}

	static IntPtr n_GetVisits (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The list from the managed getter becomes a local java.util.List reference that the Java
		// caller receives as the return value.
		return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Visit>.ToLocalJniHandle (__this.Visits);
	}
#pragma warning restore 0169

	static Delegate? cb_setVisits_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetSetVisits_Ljava_util_List_Handler ()
	{
		if (cb_setVisits_Ljava_util_List_ == null)
			cb_setVisits_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVisits_Ljava_util_List_);
		return cb_setVisits_Ljava_util_List_;
	}

	static void n_SetVisits_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visits)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The borrowed Java list is wrapped as an IList<Visit> and stored through the virtual
		// setter, so overrides run here as well.
		var visits = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Visit>.FromJniHandle (native_visits, JniHandleOwnership.DoNotTransfer)!;
		__this.Visits = visits;
	}
#pragma warning restore 0169

	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Visit>? Visits {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitsContainer']/method[@name='getVisits' and count(parameter)=0]"
		[Register ("getVisits", "()Ljava/util/List;", "GetGetVisitsHandler")]
		get {
			const string __id = "getVisits.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Visit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitsContainer']/method[@name='setVisits' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setVisits", "(Ljava/util/List;)V", "GetSetVisits_Ljava_util_List_Handler")]
		set {
			const string __id = "setVisits.(Ljava/util/List;)V";
			// The managed list becomes a local java.util.List handle owned by this setter.
			// KeepAlive in the finally keeps value reachable until both the Java call and the
			// deletion are done.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Visit>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}
	}

	static Delegate? cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
	{
		if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
			cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
		return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
	}

	static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		// The value is looked up as a plain Java.Lang.Object peer, since the Java signature
		// accepts any Object.
		var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.SetAdditionalProperty (name, value);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitsContainer']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
	[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
	public virtual unsafe void SetAdditionalProperty (string? name, global::Java.Lang.Object? value)
	{
		const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
		// Only the name needs a new local reference, because the value is passed by its existing
		// handle; that is why the finally deletes just native_name.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			// A null value is sent as IntPtr.Zero, which Java receives as null; otherwise the
			// peer's own handle is passed, and KeepAlive below keeps the peer reachable so that
			// handle stays valid for the whole call.
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='VisitsContainer']/constructor[@name='VisitsContainer' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe VisitsContainer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists, as when Java created this peer,
		// so the creation steps below are skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Passing the runtime type instead of VisitsContainer lets a managed subclass be created
		// as its own Java type.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// SetHandle must run before FinishCreateInstance, because running the Java constructor
		// needs this peer to hold the new object's reference; SetHandle also takes ownership of
		// that local reference.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Gives code in this assembly the Java class handle held by _members; new hides the base class
	/// member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// JNI lookup table for this class, keyed by its Java class name; every outgoing call in this
	/// class goes through it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/normenex/profile/profilepojo/VisitsContainer", typeof (VisitsContainer));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report the Java class and managed type this peer is bound
	/// to, both read from _members.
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
	/// Wraps a Java object that already exists; transfer says whether this peer takes ownership of
	/// the given reference or only borrows it.
	/// </summary>
	protected VisitsContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
}
