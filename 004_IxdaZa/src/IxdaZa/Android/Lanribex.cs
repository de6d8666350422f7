/*
 * Binds the Java class com/lanribex/android/sdk/Lanribex and exposes its static setApplication
 * method. SetApplication passes the Application's handle to Java through _members and keeps the
 * managed object alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='Lanribex']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/Lanribex", DoNotGenerateAcw=true)]
	public partial class Lanribex : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/Lanribex", typeof (Lanribex));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Lanribex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='Lanribex']/method[@name='setApplication' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("setApplication", "(Landroid/app/Application;)V", "")]
		public static unsafe void SetApplication (global::Android.App.Application application)
		{
			// Method name plus JNI signature: one android.app.Application argument, void result;
			// it must match the Java declaration exactly or the lookup fails.
			const string __id = "setApplication.(Landroid/app/Application;)V";
			try {
				// One argument slot on the stack; stackalloc is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null application is passed as IntPtr.Zero, which Java sees as null; what
				// happens then is decided on the Java side.
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even if the call throws, keeping the wrapper and its Java reference alive
				// while only the raw handle is in use.
				global::System.GC.KeepAlive (application);
			}
		}
	}
}
