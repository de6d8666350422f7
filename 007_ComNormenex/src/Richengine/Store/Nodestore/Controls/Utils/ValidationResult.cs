/*
 * Represents a Java validation result that the props classes return from ExecuteValidation. It
 * exposes no members of its own here, only the peer plumbing that maps the Java class to this
 * managed type. That plumbing lets results from Java be wrapped as typed objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='ValidationResult']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/utils/ValidationResult", DoNotGenerateAcw=true)]
	public partial class ValidationResult : global::Java.Lang.Object {
		/// <summary>
		/// Class-wide member table keyed by the JNI class name. JniPeerMembers and the threshold
		/// properties read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/utils/ValidationResult", typeof (ValidationResult));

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
		/// The only constructor shown. Instances arise by wrapping Java objects that already exist,
		/// as ExecuteValidation does with TransferLocalRef.
		/// </summary>
		protected ValidationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
