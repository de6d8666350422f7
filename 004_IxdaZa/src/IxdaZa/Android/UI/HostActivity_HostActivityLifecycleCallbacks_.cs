/*
 * Defines the abstract C# base for the lifecycle callbacks that a Java activity reports to.
 * onCreate must be implemented, while onStart, onResume, onNewIntent and onActivityResult have
 * forwarding bodies that call the Java implementation. A C# subclass that overrides one of them is
 * reached from Java through the matching Get...Handler and n_ method pair. That pair turns raw JNI
 * handles back into managed objects before calling the override. The shared _members table
 * resolves each outgoing call by its "name.signature" key and supplies the class handle and peer
 * type used by the binding runtime.
 */
using System;
using Android.Support.V7.App;
using Android.Runtime;
using Android.App;
using Android.Content;
using Org.Json;
using Android.Animation;
using Android.Widget;
using Android.Graphics;
using Java.Lang;
using Android.Views;
using File = Java.IO.File;
using Object = Java.Lang.Object;
using Exception = Java.Lang.Exception;
using Uri = Android.Net.Uri;
using Android.OS;
using Android.Views.InputMethods;


namespace IxdaZa.Android.UI
{
    public partial class HostActivity
    {
        [global::Android.Runtime.RegisterAttribute("com/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks", DoNotGenerateAcw = true)]
        public abstract class HostActivityLifecycleCallbacks : global::Java.Lang.Object
        {
            /// <summary>
            /// Used by every forwarding method below and by the threshold properties; its Java
            /// class name must match the one in the Register attribute for lookups to succeed.
            /// </summary>
            internal static new readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks", typeof(HostActivityLifecycleCallbacks));

            /// <summary>
            /// Subclasses must supply this; Java calls reach the override through n_OnCreate, and a
            /// Java-only object is wrapped by HostActivityLifecycleCallbacksInvoker, which forwards
            /// the call back to Java.
            /// </summary>
            [global::Android.Runtime.Register("onCreate", "(Landroid/support/v7/app/AppCompatActivity;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_Handler")]
            public abstract void OnCreate(global::Android.Support.V7.App.AppCompatActivity p0, global::Android.OS.Bundle p1);

            /// <summary>
            /// Wraps an existing Java object; transfer states whether the given reference is taken
            /// over.
            /// </summary>
            protected HostActivityLifecycleCallbacks(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Constructing a subclass in C# creates a Java instance of the class registered for
            /// GetType(), so Java sees the subclass and dispatches its callbacks to the managed
            /// overrides.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe HostActivityLifecycleCallbacks() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Already set when Java created the object and is attaching this peer; in that
                // case no second Java instance is made.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                    // The handle is set before FinishCreateInstance, because that call runs the
                    // Java constructor against this object's reference.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }
                finally
                {
                }
            }




            /// <summary>
            /// Cached in a static field, so the delegate is built once and stays reachable while
            /// Java holds the entry point made from it; the other cb_ fields below follow the same
            /// pattern.
            /// </summary>
            private static Delegate cb_onActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_;

            private static Delegate GetOnActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_Handler()
            {
                // The delegate type lists the JNI environment, the Java this, then the Java
                // parameters in order: onActivityResult(AppCompatActivity, int, int, Intent)
                // becomes (IntPtr, IntPtr, IntPtr, int, int, IntPtr); a mismatch would misread the
                // native arguments.
                if (cb_onActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_ == null)
                    cb_onActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>)n_OnActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_);
                return cb_onActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_;
            }

            /// <summary>
            /// Handles are resolved with DoNotTransfer because they belong to the Java caller's
            /// frame; the two ints arrive as plain values with no conversion.
            /// </summary>
            private static void n_OnActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
            {
                IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks __this = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V7.App.AppCompatActivity p0 = Java.Lang.Object.GetObject<global::Android.Support.V7.App.AppCompatActivity>(native_p0, JniHandleOwnership.DoNotTransfer);
                global::Android.Content.Intent p3 = Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_p3, JniHandleOwnership.DoNotTransfer);
                __this.OnActivityResult(p0, p1, p2, p3);
            }

            /// <summary>
            /// Forwards to Java's onActivityResult. Called on this class itself,
            /// InvokeVirtualVoidMethod dispatches virtually. Reached from a subclass override
            /// through base, it calls the Java method non-virtually, so it does not loop back into
            /// the override through n_OnActivityResult.
            /// </summary>
            [global::Android.Runtime.Register("onActivityResult", "(Landroid/support/v7/app/AppCompatActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_Handler")]
            public virtual unsafe void OnActivityResult(global::Android.Support.V7.App.AppCompatActivity p0, int p1, int p2, global::Android.Content.Intent p3)
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The two ints are passed by value; only the object arguments need a handle and a
                // null check.
                __args[1] = new global::Java.Interop.JniArgumentValue(p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                __args[3] = new global::Java.Interop.JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onActivityResult.(Landroid/support/v7/app/AppCompatActivity;IILandroid/content/Intent;)V", this, __args);
            }

            private static Delegate cb_onCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_;

            private static Delegate GetOnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_Handler()
            {
                if (cb_onCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_ == null)
                    cb_onCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_);
                return cb_onCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_;
            }

            /// <summary>
            /// Same conversion as n_OnActivityResult; a zero Bundle handle reaches OnCreate as
            /// null.
            /// </summary>
            private static void n_OnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks __this = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V7.App.AppCompatActivity p0 = Java.Lang.Object.GetObject<global::Android.Support.V7.App.AppCompatActivity>(native_p0, JniHandleOwnership.DoNotTransfer);
                global::Android.OS.Bundle p1 = Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnCreate(p0, p1);
            }

            private static Delegate cb_onNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_;

            private static Delegate GetOnNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_Handler()
            {
                if (cb_onNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_ == null)
                    cb_onNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_);
                return cb_onNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_;
            }

            private static void n_OnNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks __this = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V7.App.AppCompatActivity p0 = Java.Lang.Object.GetObject<global::Android.Support.V7.App.AppCompatActivity>(native_p0, JniHandleOwnership.DoNotTransfer);
                global::Android.Content.Intent p1 = Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_p1, JniHandleOwnership.DoNotTransfer);
                // Routes Java's onNewIntent to the managed override; both objects are borrowed
                // handles, not owned ones.
                __this.OnNewIntent(p0, p1);
            }

            [global::Android.Runtime.Register("onNewIntent", "(Landroid/support/v7/app/AppCompatActivity;Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_Handler")]
            public virtual unsafe void OnNewIntent(global::Android.Support.V7.App.AppCompatActivity p0, global::Android.Content.Intent p1)
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // As in the other forwarding bodies, a null activity or intent is sent to Java as
                // a null reference rather than rejected.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onNewIntent.(Landroid/support/v7/app/AppCompatActivity;Landroid/content/Intent;)V", this, __args);
            }

            private static Delegate cb_onResume_Landroid_support_v7_app_AppCompatActivity_;

            private static Delegate GetOnResume_Landroid_support_v7_app_AppCompatActivity_Handler()
            {
                if (cb_onResume_Landroid_support_v7_app_AppCompatActivity_ == null)
                    cb_onResume_Landroid_support_v7_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnResume_Landroid_support_v7_app_AppCompatActivity_);
                return cb_onResume_Landroid_support_v7_app_AppCompatActivity_;
            }

            /// <summary>
            /// onResume and onStart take only the activity, so their delegates have three IntPtr
            /// parameters: environment, Java this and the activity.
            /// </summary>
            private static void n_OnResume_Landroid_support_v7_app_AppCompatActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks __this = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V7.App.AppCompatActivity p0 = Java.Lang.Object.GetObject<global::Android.Support.V7.App.AppCompatActivity>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnResume(p0);
            }

            [global::Android.Runtime.Register("onResume", "(Landroid/support/v7/app/AppCompatActivity;)V", "GetOnResume_Landroid_support_v7_app_AppCompatActivity_Handler")]
            public virtual unsafe void OnResume(global::Android.Support.V7.App.AppCompatActivity p0)
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onResume.(Landroid/support/v7/app/AppCompatActivity;)V", this, __args);
            }

            private static Delegate cb_onStart_Landroid_support_v7_app_AppCompatActivity_;

            private static Delegate GetOnStart_Landroid_support_v7_app_AppCompatActivity_Handler()
            {
                if (cb_onStart_Landroid_support_v7_app_AppCompatActivity_ == null)
                    cb_onStart_Landroid_support_v7_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnStart_Landroid_support_v7_app_AppCompatActivity_);
                return cb_onStart_Landroid_support_v7_app_AppCompatActivity_;
            }

            private static void n_OnStart_Landroid_support_v7_app_AppCompatActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks __this = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V7.App.AppCompatActivity p0 = Java.Lang.Object.GetObject<global::Android.Support.V7.App.AppCompatActivity>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnStart(p0);
            }

            [global::Android.Runtime.Register("onStart", "(Landroid/support/v7/app/AppCompatActivity;)V", "GetOnStart_Landroid_support_v7_app_AppCompatActivity_Handler")]
            public virtual unsafe void OnStart(global::Android.Support.V7.App.AppCompatActivity p0)
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // An override that calls base reaches this line and runs the Java body without
                // re-entering the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onStart.(Landroid/support/v7/app/AppCompatActivity;)V", this, __args);
            }

            internal static IntPtr class_ref
            {
                // Raw class handle owned by _members; callers must not delete it.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                // ThresholdClass and ThresholdType tell the binding runtime which Java class and
                // managed type this declaration stands for.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }
        }
    }
}
