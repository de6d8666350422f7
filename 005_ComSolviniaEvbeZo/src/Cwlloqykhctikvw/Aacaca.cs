/*
 * Exposes a Java class to .NET as an abstract peer type. Static properties and static methods go
 * straight to the Java class's static fields and methods through `_members`, each looked up by a
 * "name.signature" string. The four abstract instance methods run the other way: Java calls into
 * .NET. The handler method named in each `Register` attribute builds a native callback delegate on
 * first request and caches it in one of the `cb_` fields. That callback turns the Java `this`
 * handle back into its managed peer and calls the override, which a subclass such as
 * `AacacaInvoker` supplies.
 */
using System;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{
	[Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/aacaca", DoNotGenerateAcw=true)]
	public abstract class Aacaca : global::Java.Lang.Object
	{
		/// <summary>
		/// Delegate cache for one Java-to-.NET callback; it stays null until its Get...Handler
		/// method first runs, and that same delegate is returned from then on.
		/// </summary>
		static Delegate cb_b0076007600760076v0076_I;

		static Delegate cb_b0076vvv00760076_I;

		static Delegate cb_bv0076vv00760076;

		static Delegate cb_bvvvv00760076_I;

		/// <summary>
		/// Shared lookup table for the Java class named here. Every static field access, static
		/// call and instance creation below resolves through it. The `typeof` argument binds it to
		/// this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/aacaca", typeof (Aacaca));

		/// <summary>
		/// The third `Register` argument names the static method that hands the runtime a callback,
		/// so Java calls to this method reach a managed override.
		/// </summary>
		[Register ("b0076007600760076v0076", "(I)I", "GetB0076007600760076v0076_IHandler")]
		public abstract int B0076007600760076v0076 (int p0);

		[Register ("b0076vvv00760076", "(I)I", "GetB0076vvv00760076_IHandler")]
		public abstract int B0076vvv00760076 (int p0);

		[Register ("bv0076vv00760076", "()I", "GetBv0076vv00760076Handler")]
		public abstract int Bv0076vv00760076 ();

		[Register ("bvvvv00760076", "(I)Z", "GetBvvvv00760076_IHandler")]
		public abstract bool Bvvvv00760076 (int p0);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/field[@name='b0061a006100610061a']"
		[Register ("b0061a006100610061a")]
		public static int B0061a006100610061a {
			get {
				// The id is the field name, a dot, and the JNI type descriptor, where "I" means
				// Java int. It must match the Java field's declared type or the lookup fails.
				return _members.StaticFields.GetInt32Value ("b0061a006100610061a.I");
			}
			set {
				_members.StaticFields.SetValue ("b0061a006100610061a.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/field[@name='b006C006Clll006C']"
		[Register ("b006C006Clll006C")]
		public static global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca B006C006Clll006C {
			get {
				// `GetObjectValue` returns a local reference. `TransferLocalRef` gives that
				// reference to the returned wrapper to manage. This field has a getter only, so
				// .NET code cannot assign it.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca>(_members.StaticFields.GetObjectValue ("b006C006Clll006C.Lcom/solvinia/EvbeZo/cwlloqykhctikvw/aacaca;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/field[@name='ba0061006100610061a']"
		[Register ("ba0061006100610061a")]
		public static int Ba0061006100610061a {
			get {
				return _members.StaticFields.GetInt32Value ("ba0061006100610061a.I");
			}
			set {
				_members.StaticFields.SetValue ("ba0061006100610061a.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/field[@name='ba0061aaa0061']"
		[Register ("ba0061aaa0061")]
		public static int Ba0061aaa0061 {
			get {
				return _members.StaticFields.GetInt32Value ("ba0061aaa0061.I");
			}
			set {
				_members.StaticFields.SetValue ("ba0061aaa0061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/field[@name='baaaaa0061']"
		[Register ("baaaaa0061")]
		public static int Baaaaa0061 {
			get {
				return _members.StaticFields.GetInt32Value ("baaaaa0061.I");
			}
			set {
				_members.StaticFields.SetValue ("baaaaa0061.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/field[@name='bl006Clll006C']"
		[Register ("bl006Clll006C")]
		public static global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca Bl006Clll006C {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca>(_members.StaticFields.GetObjectValue ("bl006Clll006C.Lcom/solvinia/EvbeZo/cwlloqykhctikvw/aacaca;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/field[@name='bll006Cll006C']"
		[Register ("bll006Cll006C")]
		public static global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca Bll006Cll006C {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca>(_members.StaticFields.GetObjectValue ("bll006Cll006C.Lcom/solvinia/EvbeZo/cwlloqykhctikvw/aacaca;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the same handle as `ThresholdClass`: the Java class that `_members` resolved.
		/// </summary>
		internal static IntPtr class_ref {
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
			// The base class uses this class handle and the type below to decide which Java class
			// a call is dispatched against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. `GetObject` calls go through this
		/// path when they build a peer for a handle.
		/// </summary>
		protected Aacaca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Aacaca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached, so a Java object exists. Creating another one here
			// would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with the no-argument constructor, using `GetType()` so a
			// subclass's own Java type is instantiated. `SetHandle` must run before
			// `FinishCreateInstance` so the instance already carries its handle when construction
			// completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/method[@name='b00610061006100610061a' and count(parameter)=0]"
		[Register ("b00610061006100610061a", "()I", "")]
		public static unsafe int B00610061006100610061a ()
		{
			// Calls the Java static method by "name.signature"; null means the method takes no
			// arguments.
			return _members.StaticMethods.InvokeInt32Method ("b00610061006100610061a.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/method[@name='b0061aaaa0061' and count(parameter)=0]"
		[Register ("b0061aaaa0061", "()I", "")]
		public static unsafe int B0061aaaa0061 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b0061aaaa0061.()I", null);
		}

		static Delegate GetB0076007600760076v0076_IHandler ()
		{
			// The delegate is built once and reused by every later request for this handler.
			if (cb_b0076007600760076v0076_I == null)
				cb_b0076007600760076v0076_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_B0076007600760076v0076_I);
			return cb_b0076007600760076v0076_I;
		}

		static int n_B0076007600760076v0076_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// `native__this` is borrowed from the incoming JNI call, so `DoNotTransfer` keeps the
			// lookup from taking ownership of it. The `!` asserts that a peer is found.
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a managed subclass's override runs and its result goes back to Java
			// as an int.
			return __this.B0076007600760076v0076 (p0);
		}

		static Delegate GetB0076vvv00760076_IHandler ()
		{
			if (cb_b0076vvv00760076_I == null)
				cb_b0076vvv00760076_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_B0076vvv00760076_I);
			return cb_b0076vvv00760076_I;
		}

		static int n_B0076vvv00760076_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0076vvv00760076 (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='aacaca']/method[@name='bv007600760076v0076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bv007600760076v0076", "(I)Lcom/solvinia/EvbeZo/cwlloqykhctikvw/aacaca;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca Bv007600760076v0076 (int p0)
		{
			// One stack slot holds `p0` to match the single int in the "(I)" signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The Java result's local reference is handed to the returned wrapper through
			// `TransferLocalRef`.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca> (_members.StaticMethods.InvokeObjectMethod ("bv007600760076v0076.(I)Lcom/solvinia/EvbeZo/cwlloqykhctikvw/aacaca;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetBv0076vv00760076Handler ()
		{
			if (cb_bv0076vv00760076 == null)
				cb_bv0076vv00760076 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Bv0076vv00760076);
			return cb_bv0076vv00760076;
		}

		static int n_Bv0076vv00760076 (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as the other callbacks, for the one method that takes no argument.
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bv0076vv00760076 ();
		}

		static Delegate GetBvvvv00760076_IHandler ()
		{
			if (cb_bvvvv00760076_I == null)
				cb_bvvvv00760076_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Bvvvv00760076_I);
			return cb_bvvvv00760076_I;
		}

		/// <summary>
		/// The managed bool goes back to Java as the boolean that the "Z" in the signature
		/// declares.
		/// </summary>
		static bool n_Bvvvv00760076_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Aacaca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bvvvv00760076 (p0);
		}
	}
}
