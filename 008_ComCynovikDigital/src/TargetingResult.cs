/*
 * Associates a Java targeting result class with this managed peer type. The class carries only the
 * plumbing for resolving its class handle and dispatch threshold. Instances come from Java
 * references wrapped through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cynovik.Digital {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital']/class[@name='TargetingResult']"
	[global::Android.Runtime.Register ("com/cynovik/digital/TargetingResult", DoNotGenerateAcw=true)]
	public partial class TargetingResult : global::Java.Lang.Object {
		/// <summary>
		/// A single member table for the class, found by its JNI name. ThresholdClass and class_ref
		/// both resolve the same handle through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/TargetingResult", typeof (TargetingResult));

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
		/// Wraps a Java reference passed in by the runtime. Transfer governs ownership.
		/// </summary>
		protected TargetingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
