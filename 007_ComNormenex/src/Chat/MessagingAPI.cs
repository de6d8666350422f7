/*
 * Exposes a Java class to C# as MessagingAPI, a subclass of Engage, with calls reaching the Java
 * side through JNI. One static peer-members table, keyed by the Java class name, backs the class
 * handle, the threshold properties and the static Builder call. Builder invokes the Java static
 * builder method and returns its result as IGalvolorEngagementSiteID, the first typed step of the
 * MessagingBuilder chain.
 */
using System;
using Android.Runtime;
using Com.Normenex.Chat.Interfaces;

namespace Com.Normenex.Chat
{
	[Register ("com/normenex/chat/MessagingAPI", DoNotGenerateAcw=true)]
	public partial class MessagingAPI : Engage
	{
		/// <summary>
		/// Shared by every member of this class. It resolves the Java class from its JNI name and
		/// looks up the methods invoked through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/MessagingAPI", typeof (MessagingAPI));

		internal static IntPtr class_ref {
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
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected MessagingAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("builder", "()Lcom/normenex/chat/interfaces/GalvolorEngagement$SiteID;", "")]
		public static unsafe IGalvolorEngagementSiteID Builder ()
		{
			var brr = _members.StaticMethods.InvokeObjectMethod ("builder.()Lcom/normenex/chat/interfaces/GalvolorEngagement$SiteID;", null);
			// TransferLocalRef lets the wrapper take over the local reference returned by the
			// static call, so nothing is deleted here.
			return GetObject<IGalvolorEngagementSiteID> (brr.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
