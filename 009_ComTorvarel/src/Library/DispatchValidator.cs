/*
 * Wraps the Java class com.torvarel.library.DispatchValidator as a managed peer derived from
 * Java.Lang.Object. The one static peer-members record holds the JNI class and its managed type,
 * and every override below reads from it. Instances are built around existing Java object handles
 * through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Library {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='DispatchValidator']"
	[global::Android.Runtime.Register ("com/torvarel/library/DispatchValidator", DoNotGenerateAcw=true)]
	public partial class DispatchValidator : global::Java.Lang.Object {
		/// <summary>
		/// Created once for the type, with the same JNI name that the Register attribute gives.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvarel/library/DispatchValidator", typeof (DispatchValidator));

		/// <summary>
		/// Hides the inherited class_ref, so code in this assembly gets this class's JNI handle and
		/// not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer says how ownership of that reference is
		/// handled once it is wrapped.
		/// </summary>
		protected DispatchValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
