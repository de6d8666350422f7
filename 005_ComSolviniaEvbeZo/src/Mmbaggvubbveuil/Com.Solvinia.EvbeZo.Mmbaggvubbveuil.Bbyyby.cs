/*
 * Binds the sealed Java class com/solvinia/EvbeZo/mmbaggvubbveuil/bbyyby so that C# can create
 * instances and call four of its methods, which take or return int or boolean, through JNI. Every
 * member goes through the static _members, which caches the Java class and method lookups. Each
 * method packs its arguments into a stack-allocated JniArgumentValue array and dispatches by JNI
 * name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbyyby", DoNotGenerateAcw = true)]
	public sealed class Bbyyby : Bbbbyy {
		/// <summary>
		/// Holds the cached class and method lookups for this type. The class name must match the
		/// Java class exactly, or no call can resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbyyby", typeof (Bbyyby));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether this peer
		/// takes over the given JNI reference.
		/// </summary>
		internal Bbyyby (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Bbyyby () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";

			// A nonzero handle means the Java object already exists and this peer is being
			// attached to it, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The order is fixed: allocate the Java object, adopt its local reference as this
			// peer's handle, and only then run the Java no-argument constructor against that
			// handle.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register ("b006A006Aj006A006Aj", "(I)I", "")]
		public override unsafe int B006A006Aj006A006Aj (int p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			// This is always dispatched virtually on the Java object, so whatever override the
			// Java class has runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b006A006Aj006A006Aj.(I)I", this, args);
		}

		[Register ("b006Aj006A006A006Aj", "()I", "")]
		public override unsafe int B006Aj006A006A006Aj ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b006Aj006A006A006Aj.()I", this, null);
		}

		[Register ("bj006A006A006A006Aj", "(I)Z", "")]
		public override unsafe bool Bj006A006A006A006Aj (int p0)
		{
			// The descriptor (I)Z takes one int and returns a Java boolean, which arrives here as
			// a C# bool.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("bj006A006A006A006Aj.(I)Z", this, args);
		}

		[Register ("bj006Aj006A006Aj", "(I)I", "")]
		public override unsafe int Bj006Aj006A006Aj (int p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bj006Aj006A006Aj.(I)I", this, args);
		}
	}
}
