/*
 * Wraps the Java enum class named in the Register attribute as a Java.Lang.Enum with no members of
 * its own. Every lookup goes through the static _members cache, and each property below returns
 * either that cache or the Java class handle it resolves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='MessageTypes']"
	[global::Android.Runtime.Register ("com/normenex/chat/constants/MessageTypes", DoNotGenerateAcw=true)]
	public sealed partial class MessageTypes : global::Java.Lang.Enum {
		/// <summary>
		/// Caches the JNI class and method lookups for this type. The string must match the Java
		/// class path exactly, or resolving the class fails the first time it is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/constants/MessageTypes", typeof (MessageTypes));

		/// <summary>
		/// Hides the base class_ref, so code in this assembly gets the handle of this enum's Java
		/// class rather than java.lang.Enum's.
		/// </summary>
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
		/// The runtime uses this to wrap an enum constant that already exists in Java. The transfer
		/// argument decides whether this wrapper takes over the incoming JNI reference.
		/// </summary>
		internal MessageTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
