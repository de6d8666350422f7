/*
 * Binds the Java class com/lanribex/android/sdk/containers/IoCContainer to
 * IxdaZa.Android.Containers.IoCContainer; the Java name in the Register attribute, not the C#
 * namespace, is what JNI resolves. The type adds no members beyond the peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Containers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.containers']/class[@name='IoCContainer']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/containers/IoCContainer", DoNotGenerateAcw=true)]
	public partial class IoCContainer : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class and managed type for every lookup below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/containers/IoCContainer", typeof (IoCContainer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Marked Advanced rather than Never, so editors can still list these members when advanced
		/// members are shown.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference; transfer says who owns it.
		/// </summary>
		protected IoCContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
