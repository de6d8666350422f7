/*
 * Exposes a Java abstract class to managed code through the .NET for Android JNI binding layer.
 * Its static int fields, static object fields, static methods and constructor are forwarded to
 * Java by JNI name and signature through the shared _members table. Four abstract instance methods
 * work in both directions. A managed subclass overrides them, and Java reaches those overrides
 * through the cached n_ callbacks. For Java objects that have no managed subclass, AcacaaInvoker
 * fills in the same methods by calling the Java implementation. Each JNI reference received is
 * either taken over with TransferLocalRef or left with its caller through DoNotTransfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acacaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa", DoNotGenerateAcw=true)]
	public abstract class Acacaa : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached callback delegate for B007600760076v00760076. It is created on the first handler
		/// request and reused on later ones.
		/// </summary>
		static Delegate? cb_b007600760076v00760076_I;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of B007600760076v00760076. The runtime
		/// asks for it when a managed subclass overrides that method, so Java calls can be bound to
		/// n_B007600760076v00760076_I.
		/// </summary>
		static Delegate GetB007600760076v00760076_IHandler ()
		{
			if (cb_b007600760076v00760076_I == null)
				cb_b007600760076v00760076_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_B007600760076v00760076_I);
			return cb_b007600760076v00760076_I;
		}

		/// <summary>
		/// Java calls this for an overridden method. It finds the managed peer for native__this
		/// with DoNotTransfer, because that reference belongs to the JNI frame. It then dispatches
		/// virtually so the subclass override runs, and returns the bool to Java.
		/// </summary>
		static bool n_B007600760076v00760076_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.B007600760076v00760076 (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the parameterless int callback. It is filled lazily by the handler
		/// below.
		/// </summary>
		static Delegate? cb_b0076vv007600760076;
#pragma warning disable 0169
		static Delegate GetB0076vv007600760076Handler ()
		{
			if (cb_b0076vv007600760076 == null)
				cb_b0076vv007600760076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_B0076vv007600760076);
			return cb_b0076vv007600760076;
		}

		/// <summary>
		/// Same pattern with no argument: the peer lookup leaves the reference with Java, and the
		/// int result goes straight back.
		/// </summary>
		static int n_B0076vv007600760076 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.B0076vv007600760076 ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Bv00760076v00760076. It uses the int-in, int-out marshal shape
		/// _JniMarshal_PPI_I.
		/// </summary>
		static Delegate? cb_bv00760076v00760076_I;
#pragma warning disable 0169
		static Delegate GetBv00760076v00760076_IHandler ()
		{
			if (cb_bv00760076v00760076_I == null)
				cb_bv00760076v00760076_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Bv00760076v00760076_I);
			return cb_bv00760076v00760076_I;
		}

		/// <summary>
		/// Passes p0 through unchanged as a Java int and returns the override's int result.
		/// </summary>
		static int n_Bv00760076v00760076_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Bv00760076v00760076 (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Bvvv007600760076. It has the same int-to-int shape as the previous
		/// callback but is kept in a separate field.
		/// </summary>
		static Delegate? cb_bvvv007600760076_I;
#pragma warning disable 0169
		static Delegate GetBvvv007600760076_IHandler ()
		{
			if (cb_bvvv007600760076_I == null)
				cb_bvvv007600760076_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Bvvv007600760076_I);
			return cb_bvvv007600760076_I;
		}

		/// <summary>
		/// Resolves the peer without taking ownership, then calls the managed override of
		/// Bvvv007600760076 with p0.
		/// </summary>
		static int n_Bvvv007600760076_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Bvvv007600760076 (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed by the JNI class name. Every field and method lookup below passes
		/// through it, using the member name plus its JNI descriptor, for example
		/// "b00610061006100610061a.I" for an int field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa", typeof (Acacaa));

		/// <summary>
		/// JNI handle of the Java class itself, taken from the member table's peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to the Java.Lang.Object base, alongside
			// ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, that is Acacaa. It is compared with the
			// instance's runtime type when choosing how to dispatch calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this peer takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected Acacaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Acacaa ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, construction stops here, so a second Java object is
			// not created for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates a Java object for the runtime type, takes ownership of the returned local
			// reference, and only then runs the Java ()V constructor. The handle is therefore set
			// before any Java code runs for this object.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Abstract: managed subclasses must implement it. Java reaches the override through
		/// GetB007600760076v00760076_IHandler, and AcacaaInvoker supplies the Java-backed version.
		/// </summary>
		[global::Android.Runtime.Register ("b007600760076v00760076", "(I)Z", "GetB007600760076v00760076_IHandler")]
		public abstract bool B007600760076v00760076(int p0);

		/// <summary>
		/// Read-write Java static int. Every get and set goes to the JVM and nothing is cached on
		/// the managed side. The key is the field name followed by the JNI type I.
		/// </summary>
		[global::Android.Runtime.Register ("b00610061006100610061a")]
		public static unsafe int B00610061006100610061a
		{
			get {
				return _members.StaticFields.GetInt32Value ("b00610061006100610061a.I");
			}

			set {
				_members.StaticFields.SetValue ("b00610061006100610061a.I", value);
			}
		}

		[global::Android.Runtime.Register ("b0061a006100610061a")]
		public static unsafe int B0061a006100610061a
		{
			get {
				return _members.StaticFields.GetInt32Value ("b0061a006100610061a.I");
			}

			set {
				_members.StaticFields.SetValue ("b0061a006100610061a.I", value);
			}
		}

		[global::Android.Runtime.Register ("b00610061aaa0061", "()I", "")]
		public static unsafe int B00610061aaa0061 ()
		{
			const string __id = "b00610061aaa0061.()I";
			
			try {
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Read-only static object field. GetObjectValue yields a new local reference, and
		/// GetObject takes it over with TransferLocalRef, returning the registered managed peer or
		/// a new wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("b006Cll006C006Cl")]
		public static unsafe global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa B006Cll006C006Cl
		{
			get {
				return Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa> (_members.StaticFields.GetObjectValue ("b006Cll006C006Cl.Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Places p0 in a one-slot stack argument block. It wraps the returned acacaa reference,
		/// taking ownership of that local reference.
		/// </summary>
		[global::Android.Runtime.Register ("b0076v0076v00760076", "(I)Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa B0076v0076v00760076 (int p0)
		{
			const string __id = "b0076v0076v00760076.(I)Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				return Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Abstract, parameterless int method. Java calls on managed subclasses go through
		/// GetB0076vv007600760076Handler.
		/// </summary>
		[global::Android.Runtime.Register ("b0076vv007600760076", "()I", "GetB0076vv007600760076Handler")]
		public abstract int B0076vv007600760076 ();

		/// <summary>
		/// Static int method with no arguments, invoked in the JVM on every call.
		/// </summary>
		[global::Android.Runtime.Register ("b0061aaaa0061", "()I", "")]
		public static unsafe int B0061aaaa0061 ()
		{
			const string __id = "b0061aaaa0061.()I";
			
			try {
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Static int field, read and written in the JVM through its ".I" key.
		/// </summary>
		[global::Android.Runtime.Register ("ba0061006100610061a")]
		public static unsafe int Ba0061006100610061a
		{
			get {
				return _members.StaticFields.GetInt32Value ("ba0061006100610061a.I");
			}

			set {
				_members.StaticFields.SetValue ("ba0061006100610061a.I", value);
			}
		}

		[global::Android.Runtime.Register ("ba0061aaa0061", "()I", "")]
		public static unsafe int Ba0061aaa0061 ()
		{
			const string __id = "ba0061aaa0061.()I";
			
			try {
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Static int field with the same get/set pattern as the others in this class.
		/// </summary>
		[global::Android.Runtime.Register ("baa006100610061a")]
		public static unsafe int Baa006100610061a
		{
			get {
				return _members.StaticFields.GetInt32Value ("baa006100610061a.I");
			}

			set {
				_members.StaticFields.SetValue ("baa006100610061a.I", value);
			}
		}

		/// <summary>
		/// Static int method with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("baaaaa0061", "()I", "")]
		public static unsafe int Baaaaa0061 ()
		{
			const string __id = "baaaaa0061.()I";
			
			try {
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Static object field typed as acacaa. A new local reference is taken over on each read.
		/// </summary>
		[global::Android.Runtime.Register ("bl006Cl006C006Cl")]
		public static unsafe global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa Bl006Cl006C006Cl
		{
			get {
				return Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa> (_members.StaticFields.GetObjectValue ("bl006Cl006C006Cl.Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Another read-only static acacaa field, with no setter exposed.
		/// </summary>
		[global::Android.Runtime.Register ("blll006C006Cl")]
		public static unsafe global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa Blll006C006Cl
		{
			get {
				return Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa> (_members.StaticFields.GetObjectValue ("blll006C006Cl.Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Abstract int-to-int method. The Register handler name ties it to
		/// n_Bv00760076v00760076_I.
		/// </summary>
		[global::Android.Runtime.Register ("bv00760076v00760076", "(I)I", "GetBv00760076v00760076_IHandler")]
		public abstract int Bv00760076v00760076(int p0);

		/// <summary>
		/// Abstract int-to-int method bound to n_Bvvv007600760076_I.
		/// </summary>
		[global::Android.Runtime.Register ("bvvv007600760076", "(I)I", "GetBvvv007600760076_IHandler")]
		public abstract int Bvvv007600760076(int p0);

	}

	/// <summary>
	/// Concrete type the runtime can instantiate when wrapping a Java acacaa object as Acacaa,
	/// since the abstract class itself cannot be created.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa", DoNotGenerateAcw=true)]
	internal class AcacaaInvoker : Acacaa {
		/// <summary>
		/// Separate member table registered for AcacaaInvoker. JNI lookups still target the same
		/// Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acacaa", typeof (AcacaaInvoker));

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

		/// <summary>
		/// Wraps an existing handle only; no Java object is created here.
		/// </summary>
		public AcacaaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("b007600760076v00760076", "(I)Z", "GetB007600760076v00760076_IHandler")]
		public override unsafe bool B007600760076v00760076 (int p0)
		{
			const string __id = "b007600760076v00760076.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeAbstractBooleanMethod calls the method virtually on the Java object, so the
			// Java implementation runs.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("b0076vv007600760076", "()I", "GetB0076vv007600760076Handler")]
		public override unsafe int B0076vv007600760076 ()
		{
			const string __id = "b0076vv007600760076.()I";
			// No arguments, so null is passed instead of an argument block.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.Register ("bv00760076v00760076", "(I)I", "GetBv00760076v00760076_IHandler")]
		public override unsafe int Bv00760076v00760076 (int p0)
		{
			const string __id = "bv00760076v00760076.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// p0 goes in a single stack slot, and the Java method's int result is returned.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[global::Android.Runtime.Register ("bvvv007600760076", "(I)I", "GetBvvv007600760076_IHandler")]
		public override unsafe int Bvvv007600760076 (int p0)
		{
			const string __id = "bvvv007600760076.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same one-int-argument call shape as the previous override, for Bvvv007600760076.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

	}
}
