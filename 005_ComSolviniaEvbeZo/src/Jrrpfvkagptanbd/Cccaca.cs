/*
 * Binds the sealed Java class cccaca, a subclass of Acacaa, with a no-argument constructor, four
 * static int fields and three static int methods. Its overrides of the base class's abstract
 * methods forward straight into Java through InvokeAbstract calls. Because the class is sealed, no
 * managed subclass can override them, so it declares no connectors or callback delegates. Every
 * member resolves through this class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd
{
	// MANAGED WRAPPER CLASS FOR BINDINGS TARGET
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/cccaca", DoNotGenerateAcw=true)]
	public sealed class Cccaca : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa {

		/// <summary>
		/// Lookup table for cccaca only; it shadows the base table so the static members and
		/// overrides resolve against this Java class, not Acacaa.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/cccaca", typeof (Cccaca));
		
		[Register ("b00770077w0077w0077")]
		public static int B00770077w0077w0077 {
			// Each get or set crosses into Java and reads or writes the Java static int directly.
			get { return _members.StaticFields.GetInt32Value ("b00770077w0077w0077.I"); }
			set { _members.StaticFields.SetValue ("b00770077w0077w0077.I", value); }
		}
		
		[Register ("b0077ww0077w0077")]
		public static int B0077ww0077w0077 {
			get { return _members.StaticFields.GetInt32Value ("b0077ww0077w0077.I"); }
			set { _members.StaticFields.SetValue ("b0077ww0077w0077.I", value); }
		}
		
		[Register ("bw0077w0077w0077")]
		public static int Bw0077w0077w0077 {
			get { return _members.StaticFields.GetInt32Value ("bw0077w0077w0077.I"); }
			set { _members.StaticFields.SetValue ("bw0077w0077w0077.I", value); }
		}
		
		[Register ("bwww0077w0077")]
		public static int Bwww0077w0077 {
			get { return _members.StaticFields.GetInt32Value ("bwww0077w0077.I"); }
			set { _members.StaticFields.SetValue ("bwww0077w0077.I", value); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Internal because the class is sealed; it wraps a Java handle that already exists, and
		/// transfer decides who owns the reference.
		/// </summary>
		internal Cccaca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Cccaca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer is being attached to a Java object that already
			// exists, so no new Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// No arguments, so null is passed to both creation steps. SetHandle sits between them
			// so the peer owns the new local reference before the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("b007600760076v00760076", "(I)Z", "")]
		public override unsafe bool B007600760076v00760076 (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int argument goes through JNI unchanged, and the Java boolean result comes back
			// as a bool.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("b007600760076v00760076.(I)Z", this, __args);
		}

		[Register ("b0076vv007600760076", "()I", "")]
		public override unsafe int B0076vv007600760076 ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b0076vv007600760076.()I", this, null);
		}

		[Register ("b007700770077ww0077", "()I", "")]
		public static unsafe int B007700770077ww0077 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b007700770077ww0077.()I", null);
		}

		[Register ("b0077w00770077w0077", "()I", "")]
		public static unsafe int B0077w00770077w0077 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b0077w00770077w0077.()I", null);
		}

		[Register ("bv00760076v00760076", "(I)I", "")]
		public override unsafe int Bv00760076v00760076 (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Java's virtual dispatch picks the implementation; the int result is returned
			// unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bv00760076v00760076.(I)I", this, __args);
		}

		[Register ("bvvv007600760076", "(I)I", "")]
		public override unsafe int Bvvv007600760076 (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bvvv007600760076.(I)I", this, __args);
		}

		[Register ("bww00770077w0077", "()I", "")]
		public static unsafe int Bww00770077w0077 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("bww00770077w0077.()I", null);
		}

	}
}
