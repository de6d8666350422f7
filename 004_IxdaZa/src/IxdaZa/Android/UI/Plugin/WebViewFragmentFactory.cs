/*
 * Binds a Java class to .NET so managed code can hold and pass its instances; every member reads
 * one shared peer-member table keyed by the Java class path, and instances are made only by
 * wrapping an existing Java reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
    /// <summary>
    /// A default WebView implementation.
    /// </summary>
    [Register("com/lanribex/android/sdk/ui/plugin/WebViewFragmentFactory", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "A extends com.lanribex.android.sdk.account.models.LanribexAccount" })]
    public class WebViewFragmentFactory : Java.Lang.Object, IWebViewFragmentFactory
    {
        // The path repeats the Register attribute's, so both name the same Java class.
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/ui/plugin/WebViewFragmentFactory", typeof(WebViewFragmentFactory));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // The binding runtime compares these threshold values to tell whether a call targets this
        // exact class or a managed subclass.
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // The runtime calls this when a Java object reaches .NET; transfer says whether the
        // wrapper takes over the JNI handle.
        protected WebViewFragmentFactory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
