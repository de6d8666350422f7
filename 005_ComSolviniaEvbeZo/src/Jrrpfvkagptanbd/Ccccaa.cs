/*
 * Binds the Java class ccccaa, a subclass of Acccaa, with a no-argument constructor, four static
 * int fields, three static int methods and one overridable method. That method takes a string and
 * two chars and returns a string. Managed calls to it go to Java through
 * InvokeVirtualObjectMethod. Java calls on a managed subclass come back through the cached
 * connector delegate and the n_ callback, which converts the strings in both directions. All
 * members resolve through this class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd
{
	// MANAGED WRAPPER CLASS FOR BINDINGS TARGET
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/ccccaa", DoNotGenerateAcw=true)]
	public class Ccccaa : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acccaa {

		/// <summary>
		/// Cached callback delegate for B00760076v007600760076; it stays null until its connector
		/// first runs, and is then reused.
		/// </summary>
		static Delegate? cb_b00760076v007600760076_Ljava_lang_String_CC;

		/// <summary>
		/// Lookup table for ccccaa alone, shadowing the one in Acccaa so its members resolve
		/// against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/ccccaa", typeof (Ccccaa));
		
		[Register ("b00610061aa00610061")]
		public static int B00610061aa00610061 {
			get { return _members.StaticFields.GetInt32Value ("b00610061aa00610061.I"); }
			set { _members.StaticFields.SetValue ("b00610061aa00610061.I", value); }
		}
		
		[Register ("b0061a0061a00610061")]
		public static int B0061a0061a00610061 {
			get { return _members.StaticFields.GetInt32Value ("b0061a0061a00610061.I"); }
			set { _members.StaticFields.SetValue ("b0061a0061a00610061.I", value); }
		}
		
		[Register ("b0061aa006100610061")]
		public static int B0061aa006100610061 {
			get { return _members.StaticFields.GetInt32Value ("b0061aa006100610061.I"); }
			set { _members.StaticFields.SetValue ("b0061aa006100610061.I", value); }
		}
		
		[Register ("baa0061a00610061")]
		public static int Baa0061a00610061 {
			get { return _members.StaticFields.GetInt32Value ("baa0061a00610061.I"); }
			set { _members.StaticFields.SetValue ("baa0061a00610061.I", value); }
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
		/// Wraps a Java handle that already exists; subclasses use this constructor when the
		/// runtime builds a peer for an instance Java created.
		/// </summary>
		protected Ccccaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Ccccaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so construction stops before
			// allocating another one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this, takes over its local
			// reference, then runs the Java no-argument constructor; that order must be kept.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("b006100610061a00610061", "()I", "")]
		public static unsafe int B006100610061a00610061 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b006100610061a00610061.()I", null);
		}

		/// <summary>
		/// Connector named in the Register attribute of the string method; it builds the delegate
		/// once for the runtime's registration of managed overrides.
		/// </summary>
		static Delegate GetB00760076v007600760076_Ljava_lang_String_CCHandler ()
		{
			if (cb_b00760076v007600760076_Ljava_lang_String_CC == null)
				cb_b00760076v007600760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00760076v007600760076_Ljava_lang_String_CC);
			return cb_b00760076v007600760076_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java calls this on a managed subclass. The two chars arrive as plain values and need no
		/// conversion; only the string argument and the string result cross as references.
		/// </summary>
		static IntPtr n_B00760076v007600760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			Ccccaa __this = global::Java.Lang.Object.GetObject<Ccccaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B00760076v007600760076 (p0, p1, p2));
		}

		[Register ("b00760076v007600760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00760076v007600760076_Ljava_lang_String_CCHandler")]
		public override unsafe string? B00760076v007600760076 (string? p0, char p1, char p2)
		{
			// The Java string made from p0 is a local reference released in finally, even when the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00760076v007600760076.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// Converts the returned Java string and releases its local reference through
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("ba00610061a00610061", "()I", "")]
		public static unsafe int Ba00610061a00610061 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("ba00610061a00610061.()I", null);
		}

		[Register ("baaa006100610061", "()I", "")]
		public static unsafe int Baaa006100610061 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("baaa006100610061.()I", null);
		}

	}
}
