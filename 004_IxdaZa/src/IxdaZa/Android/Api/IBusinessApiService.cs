/*
 * Lets C# code call a Java interface through JNI, and lets Java call a managed implementation of
 * the same interface. The interface declares the operations with their Java names and JNI
 * signatures. Every method returns void and takes a callback object as a parameter. The invoker
 * class wraps a Java object handle. Each managed method looks up a JNI method ID once, turns
 * strings, maps and arrays into temporary local references, calls the Java method and then frees
 * those references. For calls from Java, each Register connector names a static Get…Handler method
 * that builds a delegate over an n_ method, which unwraps the JNI arguments and calls the managed
 * implementation.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;
using IxdaZa.Android.Providers;
using Java.Lang;
using IRunnable = Java.Lang.IRunnable;

namespace IxdaZa.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']"
	[Register("com/lanribex/android/sdk/api/IBusinessApiService", DoNotGenerateAcw=true)]
	public partial interface IBusinessApiService : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='addConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback']]"
		[Register ("addConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void AddConnection ([global::Android.Runtime.StringDef (Type = "", Fields = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" })] string p0, LanribexLoginCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='finalizeRegistration' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback']]"
		[Register ("finalizeRegistration", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetFinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void FinalizeRegistration (IDictionary<string, Java.Lang.Object> p0, LanribexLoginCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='forgotPassword' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("forgotPassword", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void ForgotPassword (IDictionary<string, Java.Lang.Object> p0, LanribexCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='getAccount' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("getAccount", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void GetAccount (LanribexCallback p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='getAccount' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void GetAccount (string[] p0, string[] p1, LanribexCallback p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='getAccount' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("getAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void GetAccount (IDictionary<string, Java.Lang.Object> p0, LanribexCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='getConflictingAccounts' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("getConflictingAccounts", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void GetConflictingAccounts (string p0, LanribexCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='getTFAProviders' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("getTFAProviders", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void GetTFAProviders (string p0, LanribexCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[3][@type='com.lanribex.android.sdk.LanribexLoginCallback']]"
		[Register ("login", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void Login ([global::Android.Runtime.StringDef (Type = "", Fields = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" })] string p0, IDictionary<string, Java.Lang.Object> p1, LanribexLoginCallback p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback']]"
		[Register ("login", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void Login (IDictionary<string, Java.Lang.Object> p0, LanribexLoginCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='logout' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("logout", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void Logout (LanribexCallback p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='notifyNativeSocialLogin' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback'] and parameter[3][@type='java.lang.Runnable']]"
		[Register ("notifyNativeSocialLogin", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;Ljava/lang/Runnable;)V", "GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void NotifyNativeSocialLogin (IDictionary<string, Java.Lang.Object> p0, LanribexLoginCallback p1, Java.Lang.IRunnable p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='refreshNativeProviderSession' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[2][@type='com.lanribex.android.sdk.providers.IProviderPermissionsCallback']]"
		[Register ("refreshNativeProviderSession", "(Ljava/util/Map;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", "GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void RefreshNativeProviderSession (IDictionary<string, Java.Lang.Object> p0, IxdaZa.Android.Providers.IProviderPermissionsCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='register' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback']]"
		[Register ("register", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetRegister_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void Register (IDictionary<string, Java.Lang.Object> p0, LanribexLoginCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='removeConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("removeConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void RemoveConnection ([global::Android.Runtime.StringDef (Type = "", Fields = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" })] string p0, LanribexCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='send' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Class&lt;? extends com.lanribex.android.sdk.LanribexCallback&gt;'] and parameter[5][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void Send (string p0, IDictionary<string, Java.Lang.Object> p1, int p2, Java.Lang.Class p3, LanribexCallback p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='setAccount' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("setAccount", "(Ljava/lang/Object;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void SetAccount (Java.Lang.Object p0, LanribexCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='setAccount' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("setAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void SetAccount (IDictionary<string, Java.Lang.Object> p0, LanribexCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='updateDevice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("updateDevice", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetUpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void UpdateDevice (string p0, LanribexCallback p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IBusinessApiService']/method[@name='verifyLogin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("verifyLogin", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, Lanribex.Android")]
		void VerifyLogin (string p0, LanribexCallback p1);
		
	}

	/// <summary>
	/// Managed proxy over an existing Java object that implements the interface, registered under
	/// the same Java type name as the interface. DoNotGenerateAcw stops a Java-side wrapper class
	/// from being produced for it, since it only forwards calls to an object that already lives in
	/// Java. Instances are built from a raw handle by the runtime or by GetObject. The
	/// constructor's Validate step rejects handles whose object does not implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/IBusinessApiService", DoNotGenerateAcw=true)]
	internal class IBusinessApiServiceInvoker : global::Java.Lang.Object, IBusinessApiService {

		/// <summary>
		/// One member table for the whole type, keyed by the interface's Java name and this invoker
		/// type. It is created when the type is first touched and shared by every instance.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it, so the Java name here
		/// must match the name in the Register attributes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/IBusinessApiService", typeof (IBusinessApiServiceInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's concrete class.
		/// Validate uses it for the instance-of test before any wrapper exists, which is why it is
		/// static and does not depend on class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			// The reference is owned by the shared member table, so it is never deleted here,
			// unlike class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion, because it is runtime plumbing
		/// rather than part of the interface's surface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table lets the base Java.Lang.Object machinery resolve members
			// against the interface type for every instance.
			get { return _members; }
		}

		/// <summary>
		/// Hidden plumbing used by the base class to decide which class handle and managed type are
		/// the lower bound for member lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured in the constructor. After Dispose this is
			// IntPtr.Zero.
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type from the member table, which is this invoker type as
		/// passed to XAPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Read-only pass-through. No state of its own is kept for it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. The constructor sets it and
		/// Dispose deletes it. Every GetMethodID call below resolves method IDs against this class,
		/// so a wrapper's methods must be called before it is disposed. Because it is the concrete
		/// class rather than the interface, the lookups find the implementation that the object
		/// actually has.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into an IBusinessApiService. An existing managed peer is reused
		/// when the runtime has one; otherwise a new wrapper is built. The transfer value says who
		/// owns the incoming reference. DoNotTransfer leaves it with the caller, while
		/// TransferLocalRef hands it over to the wrapper, which then frees it.
		/// </summary>
		public static IBusinessApiService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The generic argument is the interface, so the runtime picks this invoker type when
			// it has to build a new wrapper for a plain Java object.
			return global::Java.Lang.Object.GetObject<IBusinessApiService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor takes the handle. A
		/// wrapper therefore never exists around an object of the wrong Java type, and no class
		/// reference is created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The test uses the interface class, so any Java class that implements the interface
			// passes. If the handle's object does not implement it, the thrown message includes
			// the object's actual Java class name, found at that moment from the instance, so a
			// bad cast can be traced to its source.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.lanribex.android.sdk.api.IBusinessApiService'.");
			// Returns the handle unchanged so it can feed the base constructor call directly.
			return handle;
		}

		/// <summary>
		/// Frees the class reference this wrapper took out, then lets the base class release the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check skips the delete when there is nothing to free, for example when
			// Dispose runs a second time.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Reset to zero so a repeated Dispose cannot delete the same global reference twice.
			class_ref = IntPtr.Zero;
			// Called last so the wrapped object's handle is released only after this class's own
			// reference is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base constructor argument, so by the time this body
		/// runs, Handle is known to implement the interface.
		/// </summary>
		public IBusinessApiServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's concrete class. That
			// reference is only valid during the current native frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because later method calls, possibly on other threads
			// or frames, look up method IDs from it long after this constructor has returned.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once, since the global one now keeps the class
			// alive. Leaving it would use up a slot in the local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate that Java uses to reach a managed addConnection implementation. It is stored in
		/// a static field, so one delegate serves all instances and stays reachable while native
		/// code holds a pointer to it.
		/// </summary>
		static Delegate cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// The connector string in the Register attribute on the interface's AddConnection names
		/// this method and this class. The runtime calls it when it binds the Java native method
		/// and receives the delegate built over n_AddConnection.
		/// </summary>
		static Delegate GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			// Built on the first request only. The _JniMarshal_PPLL_V shape matches the n_
			// method's parameters: two pointers (JNIEnv and this), two object references (string,
			// callback) and a void return.
			if (cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_AddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_));
			// Later requests return the same cached delegate.
			return cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		/// <summary>
		/// Entry point when Java calls addConnection on an object whose implementation is managed.
		/// Every argument arrives as a raw JNI reference, and the receiver arrives as native__this.
		/// </summary>
		static void n_AddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed object behind the Java receiver. DoNotTransfer is used because the
			// incoming references belong to the JNI call frame, and the managed side must not free
			// them.
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string, so the implementation gets ordinary
			// .NET text.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the callback reference without taking ownership, so the Java caller still
			// controls its lifetime.
			var p1 = global::Java.Lang.Object.GetObject<LanribexLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands off to the implementation. Any result reaches Java only through the callback,
			// since the method is void.
			__this.AddConnection (p0, p1);
		}

		/// <summary>
		/// Method ID cache for addConnection. It is per instance because it is resolved against
		/// this instance's class_ref, and IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Calls addConnection on the wrapped Java object. The StringDef attribute only annotates
		/// which constants the string may take; it is not checked here.
		/// </summary>
		public unsafe void AddConnection ([global::Android.Runtime.StringDef (Type = "", Fields = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" })] string p0, LanribexLoginCallback p1)
		{
			// Looked up once per wrapper. The signature must match the Java method exactly:
			// "(Ljava/lang/String;L…LanribexLoginCallback;)V" reads as a String, then a callback
			// object, then a void return.
			if (id_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == IntPtr.Zero)
				id_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V");
			// NewString makes a new Java string and returns a local reference to it, which this
			// method then owns.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Argument block on the stack, sized to the parameter count and freed on return. The
			// slot order must follow the Java parameter order.
			JValue* __args = stackalloc JValue [2];
			// The string goes in slot 0, matching the first parameter in the signature.
			__args [0] = new JValue (native_p0);
			// A null callback is sent as a zero handle, which Java sees as null. The callback's
			// own handle is borrowed, not freed, because its managed wrapper owns it.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// CallVoidMethod dispatches virtually on the wrapped object, so overrides in its
			// concrete Java class run.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_, __args);
			// Frees the string's local reference after the call. Without this, many calls in one
			// long native frame would pile up local references until the table filled.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to finalizeRegistration on a managed implementation. It
		/// is built at most once and shared by every instance.
		/// </summary>
		static Delegate cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Named by the connector string on the interface's FinalizeRegistration. It returns the
		/// delegate for n_FinalizeRegistration.
		/// </summary>
		static Delegate GetFinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			// Same PPLL_V shape as addConnection: environment, receiver and two object references
			// (map, callback), with a void return.
			if (cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_));
			return cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		/// <summary>
		/// Java-side entry into a managed FinalizeRegistration. The map arrives as a raw
		/// java.util.Map reference.
		/// </summary>
		static void n_FinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java map as a managed IDictionary<string,
			// Java.Lang.Object>. DoNotTransfer leaves the reference with the JNI frame.
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The implementation receives the map view and the callback wrapper.
			__this.FinalizeRegistration (p0, p1);
		}

		/// <summary>
		/// Per-instance method ID for finalizeRegistration, zero until the first call.
		/// </summary>
		IntPtr id_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Calls finalizeRegistration on the wrapped object, with a map of values and a login
		/// callback.
		/// </summary>
		public unsafe void FinalizeRegistration (IDictionary<string, Java.Lang.Object> p0, LanribexLoginCallback p1)
		{
			// The signature "(Ljava/util/Map;L…LanribexLoginCallback;)V" declares the raw Map
			// type, because Java generics are erased at the JNI level.
			if (id_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == IntPtr.Zero)
				id_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "finalizeRegistration", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V");
			// ToLocalJniHandle turns the managed dictionary into a Java map and returns a local
			// reference that this method owns until the delete below.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null callback crosses as a Java null.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_, __args);
			// Only the map reference is freed; the callback handle is borrowed from its wrapper.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to forgotPassword. This one uses the plain callback type
		/// rather than the login callback type.
		/// </summary>
		static Delegate cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on the interface's ForgotPassword.
		/// </summary>
		static Delegate GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// Two object arguments (map, callback), so it uses the PPLL_V shape.
			if (cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Entry point for Java calling forgotPassword on a managed implementation.
		/// </summary>
		static void n_ForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java map as a managed dictionary without taking ownership of the
			// reference.
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback is unwrapped as LanribexCallback, matching the Java parameter type in
			// the signature.
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed ForgotPassword.
			__this.ForgotPassword (p0, p1);
		}

		/// <summary>
		/// Per-instance cache for the forgotPassword method ID.
		/// </summary>
		IntPtr id_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Sends a map of values and a callback to forgotPassword on the wrapped object.
		/// </summary>
		public unsafe void ForgotPassword (IDictionary<string, Java.Lang.Object> p0, LanribexCallback p1)
		{
			// Looked up against class_ref on the first call only. A signature mismatch with the
			// Java method would make the lookup fail instead of returning an ID.
			if (id_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "forgotPassword", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// The map becomes a Java map held as a local reference.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// The map reference is released once the Java method has returned.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the single-argument getAccount overload. Each overload has its own
		/// delegate and field, because JNI tells overloads apart by signature.
		/// </summary>
		static Delegate cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on GetAccount(LanribexCallback).
		/// </summary>
		static Delegate GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// _JniMarshal_PPL_V has one object reference after environment and receiver, matching
			// the single callback parameter.
			if (cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetAccount_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for getAccount with only a callback.
		/// </summary>
		static void n_GetAccount_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the callback reference and leaves its ownership with the JNI frame.
			var p0 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (p0);
		}

		/// <summary>
		/// Method ID for this overload only. The other getAccount overloads cache their own IDs.
		/// </summary>
		IntPtr id_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls getAccount with just a callback. No new local references are made, so there is
		/// nothing to free afterwards.
		/// </summary>
		public unsafe void GetAccount (LanribexCallback p0)
		{
			// The signature "(L…LanribexCallback;)V" picks the one-argument overload among the
			// three getAccount methods.
			if (id_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAccount", "(Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// The block holds one slot for the single argument.
			JValue* __args = stackalloc JValue [1];
			// Passes the callback's existing handle, or zero for null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
		}

		/// <summary>
		/// Cached delegate for the getAccount overload that takes two string arrays and a callback.
		/// </summary>
		static Delegate cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on GetAccount(string[], string[], LanribexCallback).
		/// </summary>
		static Delegate GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// PPLLL_V covers three object references: the two arrays and the callback.
			if (cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for the array overload. The arrays arrive as Java String[] references.
		/// </summary>
		static void n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed string[]. The implementation
			// therefore works on a copy, not on the Java array itself.
			var p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var p1 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			var p2 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The implementation may change elements of the managed copies.
			__this.GetAccount (p0, p1, p2);
			// Writes any changes back into the Java array so the Java caller sees them. It is
			// skipped when the array came in as null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			// The same write-back for the second array. Each array is copied back on its own,
			// since either may be null.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID cache for the array overload of getAccount.
		/// </summary>
		IntPtr id_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls the array overload and then copies the Java arrays back into the caller's arrays.
		/// For example, if the caller passes {"a","b"} and the Java method replaces element 1,
		/// p0[1] holds the new value after the call returns.
		/// </summary>
		public unsafe void GetAccount (string[] p0, string[] p1, LanribexCallback p2)
		{
			// The "[Ljava/lang/String;" parts of the signature denote Java String arrays, one for
			// each array parameter.
			if (id_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// NewArray builds a Java String[] with the same length and elements as p0 and returns
			// a local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			// Built the same way for p1, before the argument block is filled.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			// Three slots, in Java parameter order: first array, second array, callback.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The callback handle is borrowed, as in the other methods.
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			// Java may write into both arrays during this call.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// A null p0 has nothing to copy back and no array reference to free, so the whole step
			// is skipped.
			if (p0 != null) {
				// Copies the Java array's contents back into the managed array, then frees the
				// array's local reference.
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			// The same copy-back and release for the second array, which is handled on its own in
			// case only one array was null.
			if (p1 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the getAccount overload that takes a map and a callback.
		/// </summary>
		static Delegate cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on GetAccount(IDictionary, LanribexCallback).
		/// </summary>
		static Delegate GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// Two object references, so the PPLL_V shape is used, the same as the other
			// map-plus-callback methods.
			if (cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for the map overload of getAccount.
		/// </summary>
		static void n_GetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is presented as a managed dictionary, with its reference left to the JNI
			// frame.
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution on the static types picks the managed map overload here.
			__this.GetAccount (p0, p1);
		}

		/// <summary>
		/// Method ID for the map overload. It is kept apart from the other two getAccount IDs.
		/// </summary>
		IntPtr id_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls the map overload of getAccount on the wrapped object.
		/// </summary>
		public unsafe void GetAccount (IDictionary<string, Java.Lang.Object> p0, LanribexCallback p1)
		{
			// The "(Ljava/util/Map;…)" signature separates this overload from the callback-only
			// and array versions.
			if (id_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// Converts the dictionary to a Java map held as a local reference.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Frees that map reference once the call has returned.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to getConflictingAccounts.
		/// </summary>
		static Delegate cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on the interface's GetConflictingAccounts.
		/// </summary>
		static Delegate GetGetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// String plus callback gives two object references, so the PPLL_V shape is used.
			if (cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for getConflictingAccounts on a managed implementation.
		/// </summary>
		static void n_GetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is turned into a managed string before dispatch.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Passes the converted string and the callback wrapper to the implementation.
			__this.GetConflictingAccounts (p0, p1);
		}

		/// <summary>
		/// Per-instance method ID for getConflictingAccounts.
		/// </summary>
		IntPtr id_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls getConflictingAccounts with a string and a callback.
		/// </summary>
		public unsafe void GetConflictingAccounts (string p0, LanribexCallback p1)
		{
			// The method ID is resolved on the first call against the wrapped object's class.
			if (id_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getConflictingAccounts", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// Creates a Java copy of the string, held as a local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// Runs the Java method, which returns nothing.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Frees the string reference, leaving the callback handle untouched.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to getTFAProviders.
		/// </summary>
		static Delegate cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on the interface's GetTFAProviders.
		/// </summary>
		static Delegate GetGetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// Built once with the two-reference PPLL_V shape.
			if (cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for getTFAProviders.
		/// </summary>
		static void n_GetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string to managed text.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation.
			__this.GetTFAProviders (p0, p1);
		}

		/// <summary>
		/// Method ID cache for getTFAProviders, zero until first use.
		/// </summary>
		IntPtr id_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls getTFAProviders with a string and a callback.
		/// </summary>
		public unsafe void GetTFAProviders (string p0, LanribexCallback p1)
		{
			// The lookup uses the exact Java name "getTFAProviders", which is case-sensitive at
			// the JNI level.
			if (id_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getTFAProviders", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// The string is converted to a Java string and owned here until the delete.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Releases the string's local reference after the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the three-argument login overload: string, map, login callback.
		/// </summary>
		static Delegate cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Named by the connector string on Login(string, IDictionary, LanribexLoginCallback).
		/// </summary>
		static Delegate GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			// Three object references, so it uses the PPLLL_V shape, the same as the array
			// overload of getAccount.
			if (cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_));
			return cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		/// <summary>
		/// Java-side entry for the three-argument login.
		/// </summary>
		static void n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first argument is converted to a managed string.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second is presented as a managed dictionary.
			var p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third is wrapped as the login callback type.
			var p2 = global::Java.Lang.Object.GetObject<LanribexLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed three-argument Login.
			__this.Login (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for this login overload. The two-argument login has its own cache.
		/// </summary>
		IntPtr id_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Calls login with a string, a map and a login callback. This method creates two local
		/// references and frees both after the call.
		/// </summary>
		public unsafe void Login ([global::Android.Runtime.StringDef (Type = "", Fields = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" })] string p0, IDictionary<string, Java.Lang.Object> p1, LanribexLoginCallback p2)
		{
			// The signature "(Ljava/lang/String;Ljava/util/Map;…)V" selects the overload that
			// takes a leading string.
			if (id_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == IntPtr.Zero)
				id_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V");
			// First local reference: the Java copy of p0.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Second local reference: the Java map built from p1.
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			// Three slots, filled in Java parameter order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			// Runs login on the wrapped object.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_, __args);
			// Both temporary references are freed here. The callback handle stays with its managed
			// owner.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the two-argument login overload, which takes a map and a login
		/// callback.
		/// </summary>
		static Delegate cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Named by the connector string on Login(IDictionary, LanribexLoginCallback).
		/// </summary>
		static Delegate GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			// Two object references, so it uses the PPLL_V shape.
			if (cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_));
			return cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		/// <summary>
		/// Java-side entry for the two-argument login.
		/// </summary>
		static void n_Login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is presented to the implementation as a dictionary.
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the managed two-argument Login.
			__this.Login (p0, p1);
		}

		/// <summary>
		/// Method ID for the map-only login overload.
		/// </summary>
		IntPtr id_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Calls login with a map and a login callback.
		/// </summary>
		public unsafe void Login (IDictionary<string, Java.Lang.Object> p0, LanribexLoginCallback p1)
		{
			// Resolved separately from the three-argument overload, because the signatures differ.
			if (id_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == IntPtr.Zero)
				id_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "login", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V");
			// The map becomes a local Java reference for the duration of the call.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_, __args);
			// Frees the map reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to logout.
		/// </summary>
		static Delegate cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on the interface's Logout.
		/// </summary>
		static Delegate GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// One object reference (the callback), so it uses PPL_V.
			if (cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Logout_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for logout on a managed implementation.
		/// </summary>
		static void n_Logout_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the callback without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Logout.
			__this.Logout (p0);
		}

		/// <summary>
		/// Per-instance method ID for logout.
		/// </summary>
		IntPtr id_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls logout with only a callback. No temporary references are created, so none are
		/// freed.
		/// </summary>
		public unsafe void Logout (LanribexCallback p0)
		{
			// Resolved once, against the wrapped object's class.
			if (id_logout_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_logout_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "logout", "(Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// A one-slot argument block.
			JValue* __args = stackalloc JValue [1];
			// Passes the callback handle, or zero when the callback is null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_logout_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to notifyNativeSocialLogin, which takes a map, a login
		/// callback and a java.lang.Runnable.
		/// </summary>
		static Delegate cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_;
		/// <summary>
		/// Named by the connector string on the interface's NotifyNativeSocialLogin.
		/// </summary>
		static Delegate GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_Handler ()
		{
			// Three object references, so it uses the PPLLL_V shape.
			if (cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ == null)
				cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_));
			return cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Java-side entry for notifyNativeSocialLogin.
		/// </summary>
		static void n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is presented as a managed dictionary.
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Runnable is wrapped as Java.Lang.IRunnable. The alias at the top of the file
			// resolves IRunnable to this Java interface.
			var p2 = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches with all three unwrapped arguments.
			__this.NotifyNativeSocialLogin (p0, p1, p2);
		}

		/// <summary>
		/// Method ID cache for notifyNativeSocialLogin.
		/// </summary>
		IntPtr id_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_;
		/// <summary>
		/// Calls notifyNativeSocialLogin with a map, a login callback and a Runnable.
		/// </summary>
		public unsafe void NotifyNativeSocialLogin (IDictionary<string, Java.Lang.Object> p0, LanribexLoginCallback p1, Java.Lang.IRunnable p2)
		{
			// In the signature, "Ljava/lang/Runnable;" is the standard Java Runnable type.
			if (id_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "notifyNativeSocialLogin", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;Ljava/lang/Runnable;)V");
			// The map is the only argument converted into a new local reference.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// The Runnable's handle is read through a cast to Java.Lang.Object, so a non-null p2
			// must be a Java.Lang.Object subclass. Any other IRunnable implementation would throw
			// InvalidCastException here, before the Java call.
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Runs the Java method with the map, callback and Runnable handles.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_, __args);
			// Only the map reference is freed; the callback and Runnable handles are borrowed.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to refreshNativeProviderSession, whose second parameter
		/// is a provider permissions callback rather than the usual callback type.
		/// </summary>
		static Delegate cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
		/// <summary>
		/// Named by the connector string on the interface's RefreshNativeProviderSession.
		/// </summary>
		static Delegate GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler ()
		{
			// Map plus callback gives two object references, so it uses PPLL_V.
			if (cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ == null)
				cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_));
			return cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
		}

		/// <summary>
		/// Java-side entry for refreshNativeProviderSession.
		/// </summary>
		static void n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback is unwrapped as the permissions-callback interface from the Providers
			// namespace.
			var p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.IProviderPermissionsCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation.
			__this.RefreshNativeProviderSession (p0, p1);
		}

		/// <summary>
		/// Method ID cache for refreshNativeProviderSession.
		/// </summary>
		IntPtr id_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
		/// <summary>
		/// Calls refreshNativeProviderSession with a map and a permissions callback.
		/// </summary>
		public unsafe void RefreshNativeProviderSession (IDictionary<string, Java.Lang.Object> p0, IxdaZa.Android.Providers.IProviderPermissionsCallback p1)
		{
			// The signature names the permissions-callback class in its providers package, which
			// must match the Java declaration.
			if (id_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ == IntPtr.Zero)
				id_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "refreshNativeProviderSession", "(Ljava/util/Map;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V");
			// Converts the dictionary to a local Java map reference.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// As with the Runnable above, the interface-typed callback is cast to Java.Lang.Object
			// to get its handle. A non-null p1 must therefore derive from Java.Lang.Object, or the
			// cast throws.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_, __args);
			// Frees the map reference after the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to register.
		/// </summary>
		static Delegate cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Named by the connector string on the interface's Register.
		/// </summary>
		static Delegate GetRegister_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			// Two object references, so it uses PPLL_V.
			if (cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_));
			return cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		/// <summary>
		/// Java-side entry for register on a managed implementation.
		/// </summary>
		static void n_Register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the incoming map as a dictionary.
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Register.
			__this.Register (p0, p1);
		}

		/// <summary>
		/// Per-instance method ID for register.
		/// </summary>
		IntPtr id_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		/// <summary>
		/// Calls register with a map and a login callback.
		/// </summary>
		public unsafe void Register (IDictionary<string, Java.Lang.Object> p0, LanribexLoginCallback p1)
		{
			// Looked up by the Java name "register" against class_ref on the first call.
			if (id_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == IntPtr.Zero)
				id_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "register", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V");
			// The dictionary becomes a Java map local reference.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_, __args);
			// Releases that reference once Java has returned.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to removeConnection.
		/// </summary>
		static Delegate cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on the interface's RemoveConnection.
		/// </summary>
		static Delegate GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// A string plus a callback, so it uses PPLL_V.
			if (cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for removeConnection.
		/// </summary>
		static void n_RemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument to managed text.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed RemoveConnection.
			__this.RemoveConnection (p0, p1);
		}

		/// <summary>
		/// Method ID cache for removeConnection.
		/// </summary>
		IntPtr id_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls removeConnection with a string and a plain callback. Its StringDef annotation,
		/// like those on AddConnection and Login, marks the string's allowed constants but is not
		/// enforced here.
		/// </summary>
		public unsafe void RemoveConnection ([global::Android.Runtime.StringDef (Type = "", Fields = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" })] string p0, LanribexCallback p1)
		{
			// Resolved once per wrapper.
			if (id_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "removeConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// Creates the Java string that this method owns until the delete below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Frees the string reference after the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to send, the only method here with a primitive parameter.
		/// </summary>
		static Delegate cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on the interface's Send.
		/// </summary>
		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// In _JniMarshal_PPLLILL_V, the letters follow the parameters: environment and
			// receiver pointers, string and map references, an int, then class and callback
			// references, with a void return.
			if (cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLILL_V (n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for send. The int arrives as a plain int, so unlike the other arguments
		/// it needs no unwrapping.
		/// </summary>
		static void n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the first argument to a managed string.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Presents the map argument as a dictionary.
			var p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Class argument is wrapped as Java.Lang.Class. In Java it is typed as a Class of
			// a callback subtype, but that bound is not checked on this side.
			var p3 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			// p2 is passed through unchanged, between the converted map and class.
			__this.Send (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Method ID cache for send.
		/// </summary>
		IntPtr id_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls send with a string, a map, an int, a Class object and a callback.
		/// </summary>
		public unsafe void Send (string p0, IDictionary<string, Java.Lang.Object> p1, int p2, Java.Lang.Class p3, LanribexCallback p4)
		{
			// In the signature "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;L…;)V", the
			// "I" is the JNI code for a Java int.
			if (id_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// First temporary local reference: the string.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Second temporary local reference: the map.
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			// Five slots, in Java parameter order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The int is stored by value; for example, 3 reaches Java as the int 3, with no
			// reference created.
			__args [2] = new JValue (p2);
			// The Class handle is borrowed from its wrapper, or zero when null.
			__args [3] = new JValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
			__args [4] = new JValue ((p4 == null) ? IntPtr.Zero : p4.Handle);
			// Runs send on the wrapped object.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Frees the string and the map references. The class and callback handles are not
			// freed because they belong to their managed wrappers.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the setAccount overload that takes any Java object.
		/// </summary>
		static Delegate cb_setAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on SetAccount(Java.Lang.Object, LanribexCallback).
		/// </summary>
		static Delegate GetSetAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// Two object references, so it uses PPLL_V.
			if (cb_setAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_setAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_setAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for setAccount with a general object argument.
		/// </summary>
		static void n_SetAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object, whatever its Java class, so the
			// implementation must test its type itself.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the object overload of the managed SetAccount.
			__this.SetAccount (p0, p1);
		}

		/// <summary>
		/// Method ID for the object overload of setAccount. The map overload keeps its own ID.
		/// </summary>
		IntPtr id_setAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls setAccount with an arbitrary Java object and a callback.
		/// </summary>
		public unsafe void SetAccount (Java.Lang.Object p0, LanribexCallback p1)
		{
			// "(Ljava/lang/Object;…)V" selects the overload whose first parameter is typed as
			// Object.
			if (id_setAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_setAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setAccount", "(Ljava/lang/Object;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// Unlike the callback, the object argument is passed through a new local reference,
			// which this method then frees.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Deletes that local reference after the call. The object itself stays alive through
			// its managed wrapper.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the map overload of setAccount.
		/// </summary>
		static Delegate cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on SetAccount(IDictionary, LanribexCallback).
		/// </summary>
		static Delegate GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// Two object references, so it uses PPLL_V.
			if (cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for the map overload of setAccount.
		/// </summary>
		static void n_SetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is presented as a managed dictionary.
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// C# resolves this call to the dictionary overload from p0's static type.
			__this.SetAccount (p0, p1);
		}

		/// <summary>
		/// Method ID for the map overload of setAccount.
		/// </summary>
		IntPtr id_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls setAccount with a map and a callback.
		/// </summary>
		public unsafe void SetAccount (IDictionary<string, Java.Lang.Object> p0, LanribexCallback p1)
		{
			// "(Ljava/util/Map;…)V" selects the Map overload on the Java side.
			if (id_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// Converts the dictionary to a local Java map reference.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Frees the map reference after the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to updateDevice.
		/// </summary>
		static Delegate cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on the interface's UpdateDevice.
		/// </summary>
		static Delegate GetUpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// A string plus a callback, so it uses PPLL_V.
			if (cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_UpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for updateDevice.
		/// </summary>
		static void n_UpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string becomes managed text.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed UpdateDevice.
			__this.UpdateDevice (p0, p1);
		}

		/// <summary>
		/// Per-instance method ID for updateDevice.
		/// </summary>
		IntPtr id_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls updateDevice with a string and a callback.
		/// </summary>
		public unsafe void UpdateDevice (string p0, LanribexCallback p1)
		{
			// Resolved on the first call against the wrapped object's concrete class.
			if (id_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateDevice", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// Creates the Java string as a local reference owned by this call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Frees the string reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to verifyLogin.
		/// </summary>
		static Delegate cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Named by the connector string on the interface's VerifyLogin.
		/// </summary>
		static Delegate GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			// A string plus a callback, so it uses PPLL_V.
			if (cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_VerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_));
			return cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		/// <summary>
		/// Java-side entry for verifyLogin on a managed implementation.
		/// </summary>
		static void n_VerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming string before dispatch.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<LanribexCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed VerifyLogin.
			__this.VerifyLogin (p0, p1);
		}

		/// <summary>
		/// Method ID cache for verifyLogin, zero until the first call.
		/// </summary>
		IntPtr id_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		/// <summary>
		/// Calls verifyLogin with a string and a callback, following the same create, call, free
		/// order as the other string methods.
		/// </summary>
		public unsafe void VerifyLogin (string p0, LanribexCallback p1)
		{
			// Looked up once, with the exact Java name and signature.
			if (id_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == IntPtr.Zero)
				id_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "verifyLogin", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V");
			// A Java copy of the string, held as a local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// Runs verifyLogin on the wrapped object.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_, __args);
			// Frees the string reference last. The callback handle stays with its managed wrapper.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
