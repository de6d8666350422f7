/*
 * Gives C# code a typed view of a Java activity class. Each public member packs its arguments into
 * JNI values and forwards the call to the Java method with the matching name and signature. The n_
 * static methods carry calls the other way, from Java into managed overrides. Both directions
 * share the static _members table, which holds the Java class reference and resolves methods by
 * their "name.signature" keys. The BackPress event sits on top of AddBackPressListener and
 * RemoveBackPressListener, so Java sees a single listener object however many C# handlers are
 * attached.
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
using Android.Support.V4.App;

namespace IxdaZa.Android.UI
{
    [global::Android.Runtime.Register("com/lanribex/android/sdk/ui/HostActivity", DoNotGenerateAcw = true)]
    public partial class HostActivity : AppCompatActivity
    {
        /// <summary>
        /// A const string is copied into each caller at build time and is not read from Java, so
        /// editing it here changes only the C# side, not the Java field named in the attribute.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("EXTRA_LIFECYCLE_CALLBACKS_ID")]
        public const string ExtraLifecycleCallbacksId = "lifecycleCallbacks_id";

        public virtual unsafe global::IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks LifecycleCallbacks
        {
            [global::Android.Runtime.RegisterAttribute("getLifecycleCallbacks", "()Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;", "GetGetLifecycleCallbacksHandler")]
            get
            {
                // Calls Java's getLifecycleCallbacks virtually and wraps the returned reference;
                // TransferLocalRef hands that local reference to the wrapper, so the caller must
                // not delete it.
                return Java.Lang.Object.GetObject<HostActivity.HostActivityLifecycleCallbacks>(_members.InstanceMethods.InvokeVirtualObjectMethod("getLifecycleCallbacks.()Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("addBackPressListener", "(Lcom/lanribex/android/sdk/ui/HostActivity$OnBackPressListener;)V", "GetAddBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_Handler")]
        public virtual unsafe void AddBackPressListener(global::IxdaZa.Android.UI.HostActivity.IOnBackPressListener p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null listener is sent to Java as a null reference rather than rejected here;
            // anything non-null is cast to Java.Lang.Object, so a listener type that is not a Java
            // object would throw InvalidCastException.
            __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Virtual dispatch lets a Java subclass override of addBackPressListener run; the
            // stackalloc buffer only has to live until this call returns.
            _members.InstanceMethods.InvokeVirtualVoidMethod("addBackPressListener.(Lcom/lanribex/android/sdk/ui/HostActivity$OnBackPressListener;)V", this, __args);
        }

        [global::Android.Runtime.RegisterAttribute("dismissProgress", "()V", "GetDismissProgressHandler")]
        public virtual unsafe void DismissProgress()
        {
            // Takes no arguments, so a null argument pointer is passed; the body of the progress
            // display lives entirely in the Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod("dismissProgress.()V", this, null);
        }

        [global::Android.Runtime.RegisterAttribute("present", "(Landroid/content/Context;Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;)V", "")]
        public static unsafe void Present(global::Android.Content.Context p0, global::IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks p1)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            // Goes through StaticMethods with no instance, so it can be called before any
            // HostActivity exists; both the context and the callbacks may be null and are passed
            // as null references.
            _members.StaticMethods.InvokeVoidMethod("present.(Landroid/content/Context;Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;)V", __args);
        }

        [global::Android.Runtime.RegisterAttribute("removeBackPressListener", "(Lcom/lanribex/android/sdk/ui/HostActivity$OnBackPressListener;)V", "GetRemoveBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_Handler")]
        public virtual unsafe void RemoveBackPressListener(global::IxdaZa.Android.UI.HostActivity.IOnBackPressListener p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeBackPressListener.(Lcom/lanribex/android/sdk/ui/HostActivity$OnBackPressListener;)V", this, __args);
        }

        [global::Android.Runtime.RegisterAttribute("showProgress", "()V", "GetShowProgressHandler")]
        public virtual unsafe void ShowProgress()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("showProgress.()V", this, null);
        }




        /// <summary>
        /// Shared by every member of this class: method lookups are cached per "name.signature" key
        /// such as "showProgress.()V", and a key that does not match the Java class fails only when
        /// that member is first called.
        /// </summary>
        internal static new readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/lanribex/android/sdk/ui/HostActivity", typeof(HostActivity));

        /// <summary>
        /// Used when a Java HostActivity already exists and needs a managed wrapper; transfer says
        /// whether this object takes over the given reference.
        /// </summary>
        protected HostActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                // ThresholdClass and ThresholdType tell the binding runtime which Java class and
                // managed type this wrapper stands for; both come from _members, so they stay in
                // step with the calls above.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Creates the Java object when C# code constructs the activity itself: the base is called
        /// with a zero handle, and a Java instance of the class registered for GetType() is made,
        /// so a managed subclass gets its own Java class rather than the base one.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe HostActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created the object first and the runtime is
            // attaching this managed peer; creating another instance here would leave two Java
            // objects for one C# object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The handle must be set before FinishCreateInstance, because that call runs the
                // Java constructor against this object's reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Built once and kept in a static field, so the delegate stays reachable while Java holds
        /// the native entry point made from it; the other cb_ fields follow the same pattern.
        /// </summary>
        private static Delegate cb_getLifecycleCallbacks;

        /// <summary>
        /// Found by the name given as the third string of the Register attribute on
        /// LifecycleCallbacks, when a managed subclass overrides that property.
        /// </summary>
        private static Delegate GetGetLifecycleCallbacksHandler()
        {
            if (cb_getLifecycleCallbacks == null)
                cb_getLifecycleCallbacks = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLifecycleCallbacks);
            return cb_getLifecycleCallbacks;
        }

        private static IntPtr n_GetLifecycleCallbacks(IntPtr jnienv, IntPtr native__this)
        {
            // Java calls land here. The peer is found with DoNotTransfer because the incoming
            // handle belongs to the Java call. The result is turned into a new local reference,
            // which Java receives as the return value.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LifecycleCallbacks);
        }

        private static Delegate cb_addBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_;

        private static Delegate GetAddBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_Handler()
        {
            if (cb_addBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ == null)
                cb_addBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_);
            return cb_addBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_;
        }

        private static void n_AddBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IxdaZa.Android.UI.HostActivity __this = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener handle is wrapped with DoNotTransfer too; a listener implemented only
            // in Java comes back as an IOnBackPressListenerInvoker, the type named on the
            // interface's Register attribute.
            IxdaZa.Android.UI.HostActivity.IOnBackPressListener p0 = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.IOnBackPressListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddBackPressListener(p0);
        }

        private static Delegate cb_dismissProgress;

        private static Delegate GetDismissProgressHandler()
        {
            if (cb_dismissProgress == null)
                cb_dismissProgress = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DismissProgress);
            return cb_dismissProgress;
        }

        private static void n_DismissProgress(IntPtr jnienv, IntPtr native__this)
        {
            HostActivity __this = GetObject<HostActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes a Java call to the managed DismissProgress, so a C# override runs;
            // n_ShowProgress below does the same for ShowProgress.
            __this.DismissProgress();
        }

        private static Delegate cb_removeBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_;

        private static Delegate GetRemoveBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_Handler()
        {
            if (cb_removeBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ == null)
                cb_removeBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_);
            return cb_removeBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_;
        }

        private static void n_RemoveBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IxdaZa.Android.UI.HostActivity __this = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.UI.HostActivity.IOnBackPressListener p0 = Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.IOnBackPressListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveBackPressListener(p0);
        }

        private static Delegate cb_showProgress;

        private static Delegate GetShowProgressHandler()
        {
            if (cb_showProgress == null)
                cb_showProgress = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ShowProgress);
            return cb_showProgress;
        }

        private static void n_ShowProgress(IntPtr jnienv, IntPtr native__this)
        {
            HostActivity __this = GetObject<HostActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowProgress();
        }


        /// <summary>
        /// The first handler added finds no live implementor in the weak reference, so one is
        /// created, registered with AddBackPressListener and stored; later handlers only join its
        /// Handler delegate. Removing takes the handler out and, once __IsEmpty reports none left,
        /// calls RemoveBackPressListener. Example: adding A and then B makes one Java registration;
        /// removing A makes no Java call; removing B unregisters.
        /// </summary>
        public event EventHandler<IxdaZa.Android.UI.HostActivity.BackPressEventArgs> BackPress
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<IxdaZa.Android.UI.HostActivity.IOnBackPressListener, IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor>(
                    ref weak_implementor_AddBackPressListener,
                    __CreateIOnBackPressListenerImplementor,
                    AddBackPressListener,
                    __h => __h.Handler += value);
            }

            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IxdaZa.Android.UI.HostActivity.IOnBackPressListener, IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor>(
                    ref weak_implementor_AddBackPressListener,
                    IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor.__IsEmpty,
                    __v => RemoveBackPressListener(__v),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Held weakly, so this activity does not keep the implementor alive by itself; if it has
        /// been collected, the next add builds and registers a fresh one.
        /// </summary>
        System.WeakReference weak_implementor_AddBackPressListener;

        IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor __CreateIOnBackPressListenerImplementor()
        {
            // Passes this activity as the sender that every BackPress handler receives.
            return new IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor(this);
        }
    }
}
