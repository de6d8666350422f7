/*
 * Wraps the existing Java class com/lanribex/android/sdk/LanribexLoginCallback as an abstract
 * managed subclass of LanribexCallback. Its own peer-members object shadows the parent's, so
 * handle lookups resolve to this Java class and not to the parent's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/LanribexLoginCallback", DoNotGenerateAcw=true)]
	public abstract partial class LanribexLoginCallback : global::IxdaZa.Android.LanribexCallback {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/LanribexLoginCallback", typeof (LanribexLoginCallback));

		/// <summary>
		/// The new modifier hides the inherited class_ref, which would name the parent's Java
		/// class, with the handle of this one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class member access goes through the object returned here, so returning the
			// parent's members would target the wrong Java class.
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

		protected LanribexLoginCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
