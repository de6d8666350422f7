/*
 * Lets Java objects that implement the request interceptor interface be used from C#, and routes
 * Java calls to handleRequest into managed implementations. The constructor first checks that the
 * handle really implements the interface. It then pins the object's runtime class with a global
 * reference, which Dispose releases. The callback path reads the WebResourceRequest and the string
 * from their borrowed handles, calls HandleRequest and returns the result as a local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cynovik.Digital {

	[Register ("com/cynovik/digital/ICynovikRequestInterceptor", DoNotGenerateAcw=true)]
	partial class ICynovikRequestInterceptorInvoker : global::Java.Lang.Object, global::Com.Cynovik.Digital.ICynovikRequestInterceptor {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/ICynovikRequestInterceptor", typeof (ICynovikRequestInterceptorInvoker));

		/// <summary>
		/// Global reference to the wrapped object's actual Java class. It is set in the
		/// constructor, returned by ThresholdClass and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICynovikRequestInterceptor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICynovikRequestInterceptor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the Java object does not implement the interface.
			// The message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.cynovik.digital.ICynovikRequestInterceptor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference only once, then clears it, so a second Dispose
			// call deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICynovikRequestInterceptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class from GetObjectClass is a local reference. It is promoted to a global one
			// before the local is deleted, so it lasts as long as this invoker.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the object's concrete class rather than the interface as the threshold.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate cb_handleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_Handler ()
		{
			// Built on first request and reused afterwards.
			if (cb_handleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_ == null)
				cb_handleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_HandleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_);
			return cb_handleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_;
		}

		static IntPtr n_HandleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikRequestInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed from the Java caller. The request is wrapped as a peer,
			// and the string is copied without freeing its reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.IWebResourceRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HandleRequest (p0, p1));
		}
#pragma warning restore 0169
	}
}
