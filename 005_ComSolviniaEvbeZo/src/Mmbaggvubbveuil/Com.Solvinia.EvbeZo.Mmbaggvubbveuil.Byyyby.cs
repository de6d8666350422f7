/*
 * Binds the sealed Java class .../byyyby, another sealed subclass of Bbbbyy, with the same four
 * int and boolean methods as Bbyyby, but aimed at a different Java class. Constructors either
 * attach to an existing Java object or create a new one. Each method marshals its int arguments
 * into a stack array and makes an abstract, always-virtual JNI call through the cached _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/byyyby", DoNotGenerateAcw = true)]
	public sealed class Byyyby : Bbbbyy {
		/// <summary>
		/// Holds the cached class and method lookups for byyyby, which are shared by every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/byyyby", typeof (Byyyby));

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
		/// The runtime uses this to wrap a Java byyyby it already holds; transfer sets reference
		/// ownership.
		/// </summary>
		internal Byyyby (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Byyyby () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";

			// A nonzero handle means an existing Java object is being bound, so creation is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The three steps must run in this order, because the constructor needs the handle
			// that SetHandle installs.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register ("b006A006Aj006A006Aj", "(I)I", "")]
		public override unsafe int B006A006Aj006A006Aj (int p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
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
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			// The Java boolean returned for the (I)Z descriptor arrives as a C# bool.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("bj006A006A006A006Aj.(I)Z", this, args);
		}

		[Register ("bj006Aj006A006Aj", "(I)I", "")]
		public override unsafe int Bj006Aj006A006Aj (int p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			// The single int goes by virtual dispatch to the Java override, and the int it returns
			// is passed back unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bj006Aj006A006Aj.(I)I", this, args);
		}
	}
}
