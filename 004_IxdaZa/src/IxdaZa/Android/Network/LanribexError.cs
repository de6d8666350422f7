/*
 * Binds the Java class com/lanribex/android/sdk/network/LanribexError to a managed type so that
 * instances coming from Java can be carried in C#. No Java members are exposed, and every handle
 * and type property reads the single static peer-members object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/LanribexError", DoNotGenerateAcw=true)]
	public partial class LanribexError : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/LanribexError", typeof (LanribexError));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base object machinery which Java class and
			// managed type this binding stands for. Both come from the same _members, so they
			// always agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference.
		/// </summary>
		protected LanribexError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
