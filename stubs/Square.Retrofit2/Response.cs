// Stand-in for Square.Retrofit2's binding of retrofit2.Response (an HTTP response handed to 008's
// DecoderUtils). Only the peer itself is named by its callers; there is no Java here to answer.
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.Retrofit2 {

	[global::Android.Runtime.Register ("retrofit2/Response", DoNotGenerateAcw=true)]
	public sealed partial class Response : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("retrofit2/Response", typeof (Response));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
