/*
 * Gives a managed peer type for a Java initialization result object, mapping its Java class to
 * this type. It defines no members here beyond peer plumbing. Instances therefore come only from
 * wrapping Java objects through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cynovik.Digital {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital']/class[@name='InitializationResult']"
	[global::Android.Runtime.Register ("com/cynovik/digital/InitializationResult", DoNotGenerateAcw=true)]
	public partial class InitializationResult : global::Java.Lang.Object {
		/// <summary>
		/// Per-class member table keyed by the JNI name. The class handle, JniPeerMembers and the
		/// thresholds all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/InitializationResult", typeof (InitializationResult));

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
		/// Wraps an existing Java object, with ownership of the reference chosen by transfer.
		/// </summary>
		protected InitializationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
