/*
 * Binds the Java KeyboardChangeListener class and exposes its isKeyboardShown method, which takes
 * a view and returns a boolean. A managed call reaches Java through the shared _members table, and
 * a static callback lets Java reach a managed override. The only constructor is the protected
 * handle one, which wraps a Java object that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Normenex.Chat.Components
{
    /// <summary>
    /// No Java wrapper class is produced, because this binds an existing Java class under that JNI
    /// name.
    /// </summary>
    [Register("com/normenex/chat/components/KeyboardChangeListener", DoNotGenerateAcw = true)]
    public class KeyboardChangeListener : Java.Lang.Object
    {
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected KeyboardChangeListener (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Built on the first request and then reused for every Java call to isKeyboardShown.
        /// </summary>
        static Delegate? cb_isKeyboardShown_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetIsKeyboardShown_Landroid_view_View_Handler ()
        {
            if (cb_isKeyboardShown_Landroid_view_View_ is null)
                cb_isKeyboardShown_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsKeyboardShown_Landroid_view_View_);
            return cb_isKeyboardShown_Landroid_view_View_;
        }

        /// <summary>
        /// The view is looked up without taking over Java's reference and may be null, in which
        /// case IsKeyboardShown receives null.
        /// </summary>
        static bool n_IsKeyboardShown_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityRootView)
        {
            global::Com.Normenex.Chat.Components.KeyboardChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Components.KeyboardChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? activityRootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_activityRootView, JniHandleOwnership.DoNotTransfer);
            return __this.IsKeyboardShown (activityRootView);
        }
#pragma warning restore 0169

        [Register ("isKeyboardShown", "(Landroid/view/View;)Z", "GetIsKeyboardShown_Landroid_view_View_Handler")]
        public unsafe virtual bool IsKeyboardShown (global::Android.Views.View? activityRootView)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null view is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((activityRootView is null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityRootView).Handle);
                const string __id = "isKeyboardShown.(Landroid/view/View;)Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Keeps the view's wrapper alive until Java has returned, because only its raw
                // handle was passed.
                global::System.GC.KeepAlive (activityRootView);
            }
        }

        /// <summary>
        /// Shared by all instances; method IDs are looked up by the "name.signature" string and
        /// cached here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/components/KeyboardChangeListener", typeof (KeyboardChangeListener));
    }
}
