/*
 * Binds the Java pending-registration resolver class, a subclass of Resolver. In Java the class is
 * generic over an account type, and the C# class only records that type parameter in an attribute.
 * Managed code builds one from a login callback, an API response and a business API service, and
 * can pass it a map of missing account fields through SetAccount. Java reaches a managed override
 * of SetAccount through the n_SetAccount callback, whose handler is named in the Register
 * attribute. Method lookups are cached in the static _members table, which is keyed by this Java
 * class.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace IxdaZa.Android.Interruption {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/class[@name='PendingRegistrationResolver']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/PendingRegistrationResolver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class PendingRegistrationResolver : IxdaZa.Android.Interruption.Resolver, IxdaZa.Android.Interruption.IPendingRegistrationResolver {
		// Shared by every instance and null until the handler first runs.
		static Delegate cb_setAccount_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAccount_Ljava_util_Map_Handler ()
		{
			if (cb_setAccount_Ljava_util_Map_ == null)
				cb_setAccount_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccount_Ljava_util_Map_);
			return cb_setAccount_Ljava_util_Map_;
		}

		static void n_SetAccount_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_missingAccountFields)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.PendingRegistrationResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java map handle is viewed as a string-to-object dictionary without taking
			// ownership, then passed unchanged to the managed SetAccount.
			var missingAccountFields = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_missingAccountFields, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccount (missingAccountFields);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/class[@name='PendingRegistrationResolver']/method[@name='setAccount' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;']"
		[Register ("setAccount", "(Ljava/util/Map;)V", "GetSetAccount_Ljava_util_Map_Handler")]
		public virtual unsafe void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> missingAccountFields)
		{
			// "(Ljava/util/Map;)V" is one Map argument and a void result; the Java generic types
			// of the map are erased in the descriptor.
			const string __id = "setAccount.(Ljava/util/Map;)V";
			// Created before the try, so the finally only ever deletes a reference that was
			// actually made.
			IntPtr native_missingAccountFields = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (missingAccountFields);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_missingAccountFields);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference on every path, including when the Java call throws, so
				// repeated calls do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_missingAccountFields);
				// Keeps the managed dictionary reachable until its Java form has been used.
				GC.KeepAlive (missingAccountFields);
			}
		}

		// Static for this class, so method IDs resolved through it are shared by every instance.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/PendingRegistrationResolver", typeof (PendingRegistrationResolver));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; ownership of javaReference follows transfer.
		protected PendingRegistrationResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/class[@name='PendingRegistrationResolver']/constructor[@name='PendingRegistrationResolver' and count(parameter)=3 and parameter[1][@type='com.lanribex.android.sdk.LanribexLoginCallback'] and parameter[2][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[3][@type='com.lanribex.android.sdk.api.IBusinessApiService']]"
		[Register (".ctor", "(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", "")]
		public unsafe PendingRegistrationResolver (IxdaZa.Android.LanribexLoginCallback loginCallback, IxdaZa.Android.Api.LanribexApiResponse interruption, IxdaZa.Android.Api.IBusinessApiService businessApiService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached, no new one is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null argument is passed as a zero handle, so the Java constructor receives
				// null for it.
				__args [0] = new JniArgumentValue ((loginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
				__args [1] = new JniArgumentValue ((interruption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interruption).Handle);
				__args [2] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				// Creation happens in two steps. StartCreateInstance allocates for this.GetType()
				// and returns a local reference that SetHandle takes over. FinishCreateInstance
				// then completes construction with the same three arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", this, __args);
			} finally {
				// All three managed wrappers stay reachable until both creation steps have used
				// their handles.
				GC.KeepAlive (loginCallback);
				GC.KeepAlive (interruption);
				GC.KeepAlive (businessApiService);
			}
		}

	}
}
