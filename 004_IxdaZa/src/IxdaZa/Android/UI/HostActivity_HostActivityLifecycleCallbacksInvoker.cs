/*
 * Wraps a Java object of the abstract lifecycle-callbacks class when no managed subclass owns it,
 * so C# code can still call it. OnCreate is the only abstract member, so it is the only one given
 * a body here. The other callbacks keep the forwarding bodies of the base class.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Runtime;
using Android.App;
using Org.Json;
using Android.Animation;
using Android.Widget;
using Android.Graphics;
using Java.Lang;
using Android.Views;

namespace IxdaZa.Android.UI {
	public partial class HostActivity {
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks", DoNotGenerateAcw=true)]
		internal class HostActivityLifecycleCallbacksInvoker : global::IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks {

			/// <summary>
			/// Takes an existing Java reference; the runtime uses it when it has to wrap a Java
			/// callbacks object that has no managed peer.
			/// </summary>
			public HostActivityLifecycleCallbacksInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer){}

			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks", typeof (HostActivityLifecycleCallbacksInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			       get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::Android.Runtime.Register ("onCreate", "(Landroid/support/v7/app/AppCompatActivity;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_Handler")]
			public override unsafe void OnCreate (global::Android.Support.V7.App.AppCompatActivity p0, global::Android.OS.Bundle p1)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeAbstractVoidMethod dispatches virtually, so the wrapped object's own Java
				// onCreate runs; null arguments reach it as null references.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onCreate.(Landroid/support/v7/app/AppCompatActivity;Landroid/os/Bundle;)V", this, __args);
			}
		
		}
	}
}
