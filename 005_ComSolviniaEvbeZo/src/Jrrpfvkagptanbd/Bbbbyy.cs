/*
 * Binds an abstract Java class to .NET. It has a static factory that takes an int, three read-only
 * static fields holding instances of the class, and four abstract int-based instance methods.
 * Managed subclasses implement the abstract methods, and Java reaches them through native
 * callbacks that are built lazily and cached in static delegates. BbbbyyInvoker wraps Java
 * instances that have no managed subclass and forwards each abstract method to Java.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd
{
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy", DoNotGenerateAcw = true)]
    public abstract class Bbbbyy : global::Java.Lang.Object
	{
		/// <summary>
		/// All static and instance lookups in this binding resolve through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy", typeof (Bbbbyy));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership rule.
		/// </summary>
		protected Bbbbyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Bbbbyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so only one Java instance is
			// created per managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type. The handle is taken over before
				// FinishCreateInstance runs the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("b0068006800680068h0068", "(I)Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy B0068006800680068h0068 (int p0)
		{
			// The signature takes one int and returns an instance of this class.
			const string __id = "b0068006800680068h0068.(I)Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy;";
			try {
				// A one-slot argument array holds the int passed to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The local reference is handed to GetObject, which returns a managed wrapper for
				// the Java result, reusing an existing peer where there is one. A Java null comes
				// back as null.
				return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("b0068h0068h0068h")]
		public static global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy B0068h0068h0068h {
			get {
				// Reads the Java static field on every access and keeps no managed copy. The
				// property has no setter, so .NET code can only read it.
				return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy> (_members.StaticFields.GetObjectValue ("b0068h0068h0068h.Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the wrapper for the int-to-int callback so that it is created at most once.
		/// </summary>
		static Delegate cb_b0068h00680068h0068_I;
		static Delegate GetB0068h00680068h0068_IHandler ()
		{
			if (cb_b0068h00680068h0068_I == null)
				cb_b0068h00680068h0068_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B0068h00680068h0068_I);
			return cb_b0068h00680068h0068_I;
		}

		/// <summary>
		/// Java-to-managed entry point. The int passes through unchanged and the managed override's
		/// result goes straight back to Java without conversion.
		/// </summary>
		static int n_B0068h00680068h0068_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0068h00680068h0068 (p0);
		}

		static Delegate cb_b0068hhh00680068_I;
		static Delegate GetB0068hhh00680068_IHandler ()
		{
			if (cb_b0068hhh00680068_I == null)
				cb_b0068hhh00680068_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_B0068hhh00680068_I);
			return cb_b0068hhh00680068_I;
		}

		/// <summary>
		/// Same pattern as the int callbacks, except that it returns the managed bool result.
		/// </summary>
		static bool n_B0068hhh00680068_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0068hhh00680068 (p0);
		}

		[global::Android.Runtime.Register ("bh00680068h0068h")]
		public static global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy Bh00680068h0068h {
			get {
				// Like the other static fields, this one is read fresh from Java each time and
				// returned as a managed wrapper.
				return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy> (_members.StaticFields.GetObjectValue ("bh00680068h0068h.Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_bh006800680068h0068_I;
		static Delegate GetBh006800680068h0068_IHandler ()
		{
			if (cb_bh006800680068h0068_I == null)
				cb_bh006800680068h0068_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Bh006800680068h0068_I);
			return cb_bh006800680068h0068_I;
		}

		static int n_Bh006800680068h0068_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bh006800680068h0068 (p0);
		}

		[global::Android.Runtime.Register ("bhh0068h0068h")]
		public static global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy Bhh0068h0068h {
			get {
				return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy> (_members.StaticFields.GetObjectValue ("bhh0068h0068h.Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_bhhhh00680068;
		static Delegate GetBhhhh00680068Handler ()
		{
			if (cb_bhhhh00680068 == null)
				cb_bhhhh00680068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Bhhhh00680068);
			return cb_bhhhh00680068;
		}

		/// <summary>
		/// Callback for the parameterless method. It only resolves the peer and returns the managed
		/// result.
		/// </summary>
		static int n_Bhhhh00680068 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bhhhh00680068 ();
		}

		/// <summary>
		/// This abstract method and the three below it map to Java methods. A managed subclass must
		/// implement all four, and the Register attributes tie each one to its callback getter.
		/// </summary>
		[global::Android.Runtime.Register ("b0068h00680068h0068", "(I)I", "GetB0068h00680068h0068_IHandler")]
		public abstract int B0068h00680068h0068 (int p0);

		[global::Android.Runtime.Register ("b0068hhh00680068", "(I)Z", "GetB0068hhh00680068_IHandler")]
		public abstract bool B0068hhh00680068 (int p0);

		[global::Android.Runtime.Register ("bh006800680068h0068", "(I)I", "GetBh006800680068h0068_IHandler")]
		public abstract int Bh006800680068h0068 (int p0);

		[global::Android.Runtime.Register ("bhhhh00680068", "()I", "GetBhhhh00680068Handler")]
		public abstract int Bhhhh00680068 ();

	}

	/// <summary>
	/// Fallback wrapper for Java objects of the abstract class that have no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy", DoNotGenerateAcw=true)]
	internal class BbbbyyInvoker : Bbbbyy {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbbbyy", typeof (BbbbyyInvoker));

		/// <summary>
		/// Wraps an existing handle and never creates a Java object.
		/// </summary>
		public BbbbyyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("b0068h00680068h0068", "(I)I", "GetB0068h00680068h0068_IHandler")]
		public override unsafe int B0068h00680068h0068 (int p0)
		{
			const string __id = "b0068h00680068h0068.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int result needs no reference cleanup, so the finally block has nothing to
				// release.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("b0068hhh00680068", "(I)Z", "GetB0068hhh00680068_IHandler")]
		public override unsafe bool B0068hhh00680068 (int p0)
		{
			const string __id = "b0068hhh00680068.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java boolean result comes back as a bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("bh006800680068h0068", "(I)I", "GetBh006800680068h0068_IHandler")]
		public override unsafe int Bh006800680068h0068 (int p0)
		{
			const string __id = "bh006800680068h0068.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("bhhhh00680068", "()I", "GetBhhhh00680068Handler")]
		public override unsafe int Bhhhh00680068 ()
		{
			const string __id = "bhhhh00680068.()I";
			try {
				// The argument pointer is null because the signature declares no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
