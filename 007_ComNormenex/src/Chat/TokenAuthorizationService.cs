/*
 * Lets managed code hold a Java com/normenex/chat/TokenAuthorizationService object and ask it,
 * over JNI, whether its token has expired. Every member reads the one static _members table, which
 * resolves the Java class and looks up methods by name-and-signature strings. Instances come from
 * the protected constructor, which wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='TokenAuthorizationService']"
	[global::Android.Runtime.Register ("com/normenex/chat/TokenAuthorizationService", DoNotGenerateAcw=true)]
	public partial class TokenAuthorizationService : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class name must match the Java class exactly, and the managed type given here is
		/// what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/TokenAuthorizationService", typeof (TokenAuthorizationService));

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
		/// Used when the runtime wraps an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of it.
		/// </summary>
		protected TokenAuthorizationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='TokenAuthorizationService']/method[@name='hasTokenExpired' and count(parameter)=0]"
		[Register ("hasTokenExpired", "()Z", "")]
		public unsafe bool HasTokenExpired ()
		{
			// Method name plus JNI signature: no arguments and a boolean (Z) result. This key must
			// match the Java declaration.
			const string __id = "hasTokenExpired.()Z";
			try {
				// The call is nonvirtual, so this class's Java body runs even on a Java subclass
				// that overrides it; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
