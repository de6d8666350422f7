/*
 * Maps a Java consent preferences class to a managed peer type so its instances can pass through
 * C# as typed objects. The class defines peer plumbing only: the class handle, the member table
 * and the dispatch thresholds. No Java methods are forwarded.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Internal.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='UserConsentPreferences']"
	[global::Android.Runtime.Register ("com/torvarel/internal/data/UserConsentPreferences", DoNotGenerateAcw=true)]
	public partial class UserConsentPreferences : global::Java.Lang.Object {
		/// <summary>
		/// Shared table keyed by the JNI class name. It must match the Java class for lookups to
		/// succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvarel/internal/data/UserConsentPreferences", typeof (UserConsentPreferences));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only way to get an instance here. It wraps a Java reference whose ownership follows
		/// transfer.
		/// </summary>
		protected UserConsentPreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
