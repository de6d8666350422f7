/*
 * Binds a Java callback interface, whose one method receives an intercept callback, so that calls
 * can cross between Java and .NET in either direction. When Java calls a managed implementation,
 * the handler named in the Register attribute supplies a cached delegate, which wraps the Java
 * receiver and argument as managed objects and then calls the managed method. When .NET calls a
 * Java-side implementation, the invoker class is used instead. It holds a global reference to the
 * Java interface class, looks up the method ID on first use and calls the method through JNI. That
 * global reference lives from construction until Dispose.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Object=Java.Lang.Object;

namespace Com.Calnodex.Sdk.Intercept.Custom {
	[global::Android.Runtime.Register ("com/calnodex/sdk/intercept/custom/IShowCustomInterceptCallback", "", "Com.Calnodex.Sdk.Intercept.Custom.IShowCustomInterceptCallbackInvoker")]
	public partial interface IShowCustomInterceptCallback : IJavaObject, IDisposable {
		/// <summary>
		/// The attribute gives the Java method name, its JNI signature (one interface argument,
		/// void return) and the static handler that links Java calls to the managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("showCustomIntercept", "(Lcom/calnodex/sdk/intercept/custom/IInterceptCallback;)V", "GetShowCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_Handler:Com.Calnodex.Sdk.Intercept.Custom.IShowCustomInterceptCallbackInvoker, BriroVel")]
		void ShowCustomIntercept (global::Com.Calnodex.Sdk.Intercept.Custom.IInterceptCallback p0);
	}

	[global::Android.Runtime.Register ("com/calnodex/sdk/intercept/custom/IShowCustomInterceptCallback", DoNotGenerateAcw=true)]
	internal class IShowCustomInterceptCallbackInvoker : Object, IShowCustomInterceptCallback {
		IntPtr class_ref;
		/// <summary>
		/// Resolved once, when the type is first used; each instance builds its own global
		/// reference from it.
		/// </summary>
		static IntPtr java_class = JNIEnv.FindClass ("com/calnodex/sdk/intercept/custom/IShowCustomInterceptCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IShowCustomInterceptCallbackInvoker); }
		}

		public new static IShowCustomInterceptCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IShowCustomInterceptCallback> (handle, transfer);
		}

		public static IShowCustomInterceptCallback Construct (IntPtr javaReference, JniHandleOwnership transfer)
		{
			return new IShowCustomInterceptCallbackInvoker (javaReference, transfer);
		}

		public IShowCustomInterceptCallbackInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			// A global reference is needed because class_ref outlives this call. The temporary
			// local reference is deleted right away so the local reference table is not left
			// holding it.
			IntPtr lref = global::Android.Runtime.JNIEnv.NewLocalRef (java_class);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		protected override void Dispose (bool disposing)
		{
			// After the first call class_ref is zero, so repeated Dispose calls delete the global
			// reference only once.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		static Delegate cb_showCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_;
#pragma warning disable 0169
		static Delegate GetShowCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_Handler ()
		{
			// The delegate is created on the first request and reused afterwards.
			if (cb_showCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_ == null)
				cb_showCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_);
			return cb_showCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_;
		}

		static void n_ShowCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because Java's caller owns these references, so the wrappers
			// must not release them.
			global::Com.Calnodex.Sdk.Intercept.Custom.IShowCustomInterceptCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calnodex.Sdk.Intercept.Custom.IShowCustomInterceptCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calnodex.Sdk.Intercept.Custom.IInterceptCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Calnodex.Sdk.Intercept.Custom.IInterceptCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowCustomIntercept (p0);
		}
#pragma warning restore 0169

		IntPtr id_showCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_;
		public void ShowCustomIntercept (global::Com.Calnodex.Sdk.Intercept.Custom.IInterceptCallback p0)
		{
			// A zero value means the ID has not been looked up yet. The lookup uses class_ref, so
			// it is valid only before Dispose.
			if (id_showCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_ == IntPtr.Zero)
				id_showCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_ = JNIEnv.GetMethodID (class_ref, "showCustomIntercept", "(Lcom/calnodex/sdk/intercept/custom/IInterceptCallback;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showCustomIntercept_Lcom_calnodex_sdk_intercept_custom_IInterceptCallback_, new JValue (p0));
		}

	}

}
