/*
 * Binds the Java class BREngine as an open managed peer with no members exposed, only the plumbing
 * that ties it to its JNI class. Instances can only wrap existing Java references through the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.BR {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.BR']/class[@name='BREngine']"
	[global::Android.Runtime.Register ("com/normenex/chat/BR/BREngine", DoNotGenerateAcw=true)]
	public partial class BREngine : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name must match the Register attribute, because both class_ref and
		/// ThresholdClass resolve the Java class from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BREngine", typeof (BREngine));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Marked EditorBrowsableState.Never rather than Advanced, so editors hide this member
		/// completely. This affects only tooling, not runtime behaviour.
		/// </summary>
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
		/// Used by the runtime and by subclasses to wrap an existing Java reference.
		/// </summary>
		protected BREngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
