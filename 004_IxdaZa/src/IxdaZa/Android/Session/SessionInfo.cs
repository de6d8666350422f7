/*
 * Binds the Java class com/lanribex/android/sdk/session/SessionInfo to a managed type so that C#
 * can hold instances handed over from Java. Every handle and type property reads one shared static
 * peer-members object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Session {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.session']/class[@name='SessionInfo']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/session/SessionInfo", DoNotGenerateAcw=true)]
	public partial class SessionInfo : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/session/SessionInfo", typeof (SessionInfo));

		/// <summary>
		/// Gives other binding code in this assembly the JNI class handle; the property is
		/// internal, so code outside the assembly cannot read it.
		/// </summary>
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java SessionInfo from its handle; this file declares no
		/// constructor that creates a new Java object.
		/// </summary>
		protected SessionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
