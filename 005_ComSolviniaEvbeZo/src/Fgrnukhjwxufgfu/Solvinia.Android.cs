/*
 * Managed peers that let .NET code create, call and subclass Java classes in the
 * com/solvinia/EvbeZo/fgrnukhjwxufgfu package through JNI. Every type holds one static
 * JniPeerMembers keyed by its Java class name, and every field access, method call and constructor
 * goes through it by a "name.signature" string. Calls flow two ways. Managed overrides pack a
 * string and chars into a JNI argument block and invoke the Java method. Java calls into managed
 * overrides arrive through a cached handler delegate and an n_ marshal method that rebuilds the
 * managed peer and its arguments. Mmwmwm and Mwmwmm extend the abstract Mmwwmm, which
 * MmwwmmInvoker implements by calling straight into Java.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	/// <summary>
	/// Binds the existing Java class named here. DoNotGenerateAcw means no Java callable wrapper is
	/// generated for this managed type itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwwm", DoNotGenerateAcw=true)]
	public class Mmmwwm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwmwm {
		/// <summary>
		/// Cache for the delegate built by GetB0065ee0065e0065e_Ljava_lang_String_CHandler. It
		/// stays null until Java first needs the native entry point for an override.
		/// </summary>
		static Delegate cb_b0065ee0065e0065e_Ljava_lang_String_C;

		/// <summary>
		/// Each get and set crosses JNI to the Java static int field, since ".I" is the JNI
		/// signature for int. Nothing is cached on the managed side, so a value written from Java
		/// shows on the next read.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b00790079yy00790079y")]
		public static int B00790079yy00790079y {
			get {
				return _members.StaticFields.GetInt32Value ("b00790079yy00790079y.I");
			}
			set {
				_members.StaticFields.SetValue ("b00790079yy00790079y.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("b0079y0079y00790079y")]
		public static int B0079y0079y00790079y {
			get {
				return _members.StaticFields.GetInt32Value ("b0079y0079y00790079y.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079y0079y00790079y.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("b0079yyy00790079y")]
		public static int B0079yyy00790079y {
			get {
				return _members.StaticFields.GetInt32Value ("b0079yyy00790079y.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079yyy00790079y.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("byy0079y00790079y")]
		public static int Byy0079y00790079y {
			get {
				return _members.StaticFields.GetInt32Value ("byy0079y00790079y.I");
			}
			set {
				_members.StaticFields.SetValue ("byy0079y00790079y.I", value);
			}
		}

		/// <summary>
		/// Handle of the Java class reference held by _members, for code that needs the class
		/// itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so the base Java.Lang.Object resolves members
		/// against this class rather than a superclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and, with ThresholdType, its managed type to the base
		/// peer machinery, which uses them when dispatching calls for this type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes over the passed reference.
		/// </summary>
		protected Mmmwwm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts with no handle, and returns early if a derived constructor already attached a
		/// Java object. Otherwise StartCreateInstance allocates the Java object for this.GetType(),
		/// so a managed subclass gets its matching Java type. SetHandle then takes ownership of the
		/// returned local reference, and FinishCreateInstance runs the Java "()V" constructor on
		/// that recorded object. That is why the two calls must stay in this order.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Mmmwwm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
			JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named in the Register attribute of B0065ee0065e0065e, so the runtime calls it when
		/// registering natives for a Java class that overrides that method. The first call wraps
		/// the n_ method through JNINativeWrapper, and later calls reuse the cached delegate.
		/// </summary>
		static Delegate GetB0065ee0065e0065e_Ljava_lang_String_CHandler ()
		{
			if (cb_b0065ee0065e0065e_Ljava_lang_String_C == null)
				cb_b0065ee0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0065ee0065e0065e_Ljava_lang_String_C);
			return cb_b0065ee0065e0065e_Ljava_lang_String_C;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this and reads the Java
		/// string, taking ownership of neither reference. It then calls the managed virtual, so an
		/// override in a managed subclass runs, and returns the result as a new Java string local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_B0065ee0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwwm __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwwm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.B0065ee0065e0065e (p0, p1));
		}

		/// <summary>
		/// Turns p0 into a Java string local reference and packs it with p1 into a two-slot block
		/// matching "(Ljava/lang/String;C)Ljava/lang/String;". GetString with TransferLocalRef
		/// converts the returned Java string and releases its local reference.
		/// </summary>
		[Register ("b0065ee0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065ee0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string B0065ee0065e0065e (string p0, char p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The stack block lives only for this call, which is as long as JNI reads the
				// arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0065ee0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when the Java call throws, so the argument's local reference never
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static Java method with no arguments and an int result, hence the null argument block;
		/// Byyyy00790079y below works the same way.
		/// </summary>
		[Register ("by0079yy00790079y", "()I", "")]
		public static unsafe int By0079yy00790079y ()
		{
			const string __id = "by0079yy00790079y.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		[Register ("byyyy00790079y", "()I", "")]
		public static unsafe int Byyyy00790079y ()
		{
			const string __id = "byyyy00790079y.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Resolves and caches JNI field and method IDs for the "name.signature" strings used
		/// above, all scoped to the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwwm", typeof (Mmmwwm));
	}

	/// <summary>
	/// Concrete binding of a Java subclass of Mmwwmm. It overrides the three-argument string method
	/// and adds static int fields and static int methods.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmwmwm", DoNotGenerateAcw=true)]
	public class Mmwmwm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmwwmm {
		/// <summary>
		/// This class has its own handler cache, separate from the same-named field in Mmwwmm and
		/// Mwmwmm.
		/// </summary>
		static Delegate cb_be0065e0065e0065e_Ljava_lang_String_CC;

		/// <summary>
		/// Reads and writes go to the Java static int field on every access, like the other
		/// properties of this class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b00790079007900790079yy")]
		public static int B00790079007900790079yy {
			get {
				return _members.StaticFields.GetInt32Value ("b00790079007900790079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("b00790079007900790079yy.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("b0079y007900790079yy")]
		public static int B0079y007900790079yy {
			get {
				return _members.StaticFields.GetInt32Value ("b0079y007900790079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079y007900790079yy.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("by0079yyy0079y")]
		public static int By0079yyy0079y {
			get {
				return _members.StaticFields.GetInt32Value ("by0079yyy0079y.I");
			}
			set {
				_members.StaticFields.SetValue ("by0079yyy0079y.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java instance of this class is surfaced to managed code.
		/// </summary>
		protected Mmwmwm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Same creation sequence as Mmmwwm's default constructor, resolved against this class's
		/// own member table.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Mmwmwm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
			JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static Java method taking nothing and returning int; By0079007900790079yy and
		/// Byyyyy0079y below follow the same pattern.
		/// </summary>
		[Register ("b0079yyyy0079y", "()I", "")]
		public static unsafe int B0079yyyy0079y ()
		{
			const string __id = "b0079yyyy0079y.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Lazily wraps n_Be0065e0065e0065e_Ljava_lang_String_CC once, so Java overrides of the
		/// method can reach managed code.
		/// </summary>
		static Delegate GetBe0065e0065e0065e_Ljava_lang_String_CCHandler ()
		{
			if (cb_be0065e0065e0065e_Ljava_lang_String_CC == null)
				cb_be0065e0065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Be0065e0065e0065e_Ljava_lang_String_CC);
			return cb_be0065e0065e0065e_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Converts the Java string argument, passes the two chars unchanged, and returns the
		/// managed result as a new Java string.
		/// </summary>
		static IntPtr n_Be0065e0065e0065e_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmwmwm __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmwmwm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Be0065e0065e0065e (p0, p1, p2));
		}

		/// <summary>
		/// Uses three slots in signature order. For ("x", 'a', 'b'), slot 0 holds the Java
		/// reference to "x", slot 1 'a' and slot 2 'b'. Reordering them would make JNI read the
		/// wrong types.
		/// </summary>
		[Register ("be0065e0065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe0065e0065e0065e_Ljava_lang_String_CCHandler")]
		public override unsafe string Be0065e0065e0065e (string p0, char p1, char p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("be0065e0065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the string argument's local reference whether or not the Java call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("by0079007900790079yy", "()I", "")]
		public static unsafe int By0079007900790079yy ()
		{
			const string __id = "by0079007900790079yy.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		[Register ("byyyyy0079y", "()I", "")]
		public static unsafe int Byyyyy0079y ()
		{
			const string __id = "byyyyy0079y.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Member table scoped to this class's Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmwmwm", typeof (Mmwmwm));
	}

	/// <summary>
	/// Abstract binding of an abstract Java method. Managed code either subclasses it and
	/// implements Be0065e0065e0065e or receives a MmwwmmInvoker.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmwwmm", DoNotGenerateAcw=true)]
	public abstract class Mmwwmm : global::Java.Lang.Object {
		static Delegate cb_be0065e0065e0065e_Ljava_lang_String_CC;

		/// <summary>
		/// The Register attribute ties Java calls of this method to the handler below, which routes
		/// them to the managed subclass that implements it.
		/// </summary>
		[Register ("be0065e0065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe0065e0065e0065e_Ljava_lang_String_CCHandler")]
		public abstract string Be0065e0065e0065e (string p0, char p1, char p2);

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only derived types and the invoker use this to wrap an existing Java reference.
		/// </summary>
		protected Mmwwmm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reached only through derived constructors; GetType() yields the concrete subclass, so
		/// the matching Java type is allocated.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Mmwwmm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
			JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of the abstract method.
		/// </summary>
		static Delegate GetBe0065e0065e0065e_Ljava_lang_String_CCHandler ()
		{
			if (cb_be0065e0065e0065e_Ljava_lang_String_CC == null)
				cb_be0065e0065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Be0065e0065e0065e_Ljava_lang_String_CC);
			return cb_be0065e0065e0065e_Ljava_lang_String_CC;
		}

		/// <summary>
		/// __this is a concrete managed subclass instance, so the abstract call dispatches to its
		/// implementation.
		/// </summary>
		static IntPtr n_Be0065e0065e0065e_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmwwmm __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmwwmm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Be0065e0065e0065e (p0, p1, p2));
		}

		/// <summary>
		/// Member table for the abstract Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmwwmm", typeof (Mmwwmm));
	}

	/// <summary>
	/// Concrete wrapper the runtime uses when a Java object of this abstract class reaches managed
	/// code without a managed subclass. It shares the Java class name but keeps its own member
	/// table.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmwwmm", DoNotGenerateAcw=true)]
	internal class MmwwmmInvoker : Mmwwmm {

		/// <summary>
		/// Only wraps existing references; there is no constructor that creates a Java object.
		/// </summary>
		public MmwwmmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points member lookups at the invoker's own table.
		/// </summary>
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
		/// InvokeAbstractObjectMethod always goes through Java virtual dispatch, because there is
		/// no managed implementation to call non-virtually. Conversion and cleanup match the other
		/// overrides.
		/// </summary>
		[Register ("be0065e0065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe0065e0065e0065e_Ljava_lang_String_CCHandler")]
		public override unsafe string Be0065e0065e0065e (string p0, char p1, char p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("be0065e0065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Built with typeof(MmwwmmInvoker) so its managed peer type is the invoker, not the
		/// abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmwwmm", typeof (MmwwmmInvoker));
	}

	/// <summary>
	/// Sealed binding, so it has no handler delegates, and its instance methods always call the
	/// Java implementation.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwmmwm", DoNotGenerateAcw=true)]
	public sealed class Mwmmwm : global::Java.Lang.Object {

		/// <summary>
		/// Compile-time constants whose values are copied into callers at build time and never read
		/// from Java. B006E006E006E006Enn and Bnnnn006En hold the same value, 56320.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b006E006E006E006Enn")]
		public const int B006E006E006E006Enn = 56320;

		[global::Android.Runtime.RegisterAttribute ("b006Ennn006En")]
		public const int B006Ennn006En = 57344;

		[global::Android.Runtime.RegisterAttribute ("bn006E006E006Enn")]
		public const int Bn006E006E006Enn = 55296;

		[global::Android.Runtime.RegisterAttribute ("bnnnn006En")]
		public const int Bnnnn006En = 56320;

		/// <summary>
		/// Static int field read and written through JNI on every access, like the three properties
		/// that follow.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b00790079yy0079yy")]
		public static int B00790079yy0079yy {
			get {
				return _members.StaticFields.GetInt32Value ("b00790079yy0079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("b00790079yy0079yy.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("b0079yyy0079yy")]
		public static int B0079yyy0079yy {
			get {
				return _members.StaticFields.GetInt32Value ("b0079yyy0079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079yyy0079yy.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("by00790079y0079yy")]
		public static int By00790079y0079yy {
			get {
				return _members.StaticFields.GetInt32Value ("by00790079y0079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("by00790079y0079yy.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("byy0079y0079yy")]
		public static int Byy0079y0079yy {
			get {
				return _members.StaticFields.GetInt32Value ("byy0079y0079yy.I");
			}
			set {
				_members.StaticFields.SetValue ("byy0079y0079yy.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside this assembly only the runtime wraps existing Java instances of
		/// this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		internal unsafe Mwmmwm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Converts p0 to a Java string local reference and passes it as the only argument to the
		/// "(Ljava/lang/String;)V" constructor. StartCreateInstance and FinishCreateInstance get
		/// the same block, and the reference is freed in finally whether or not construction
		/// succeeds.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Mwmmwm (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Instance call through Java virtual dispatch, with no arguments and an int result.
		/// </summary>
		[Register ("b00650065ee00650065e", "()I", "")]
		public unsafe int B00650065ee00650065e ()
		{
			const string __id = "b00650065ee00650065e.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// Static call with no arguments; By0079yy0079yy below is the same shape.
		/// </summary>
		[Register ("b0079y0079y0079yy", "()I", "")]
		public static unsafe int B0079y0079y0079yy ()
		{
			const string __id = "b0079y0079y0079yy.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// The JNI "Z" result comes back as a managed bool.
		/// </summary>
		[Register ("be0065ee00650065e", "()Z", "")]
		public unsafe bool Be0065ee00650065e ()
		{
			const string __id = "be0065ee00650065e.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		[Register ("by0079yy0079yy", "()I", "")]
		public static unsafe int By0079yy0079yy ()
		{
			const string __id = "by0079yy0079yy.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Member table scoped to this sealed class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwmmwm", typeof (Mwmmwm));
	}

	/// <summary>
	/// Second concrete subclass of Mmwwmm, shaped like Mmwmwm with its own Java class, four static
	/// int fields and one static int method.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwmwmm", DoNotGenerateAcw=true)]
	public class Mwmwmm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmwwmm {
		/// <summary>
		/// Handler cache belonging to this class only.
		/// </summary>
		static Delegate cb_be0065e0065e0065e_Ljava_lang_String_CC;

		/// <summary>
		/// Static Java int field, accessed through JNI on each get and set.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b006500650065ee00650065")]
		public static int B006500650065ee00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("b006500650065ee00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("b006500650065ee00650065.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("b0065e0065ee00650065")]
		public static int B0065e0065ee00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("b0065e0065ee00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065e0065ee00650065.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("be00650065ee00650065")]
		public static int Be00650065ee00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("be00650065ee00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("be00650065ee00650065.I", value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("bee0065ee00650065")]
		public static int Bee0065ee00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("bee0065ee00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("bee0065ee00650065.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Target framework doesn't have ArgumentNullException.ThrowIfNull().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance of this class.
		/// </summary>
		protected Mwmwmm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Allocates the Java type of this.GetType() and runs its "()V" constructor, unless a
		/// handle is already set.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Mwmwmm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
			JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Wraps the n_ method on first use so Java overrides can call managed code.
		/// </summary>
		static Delegate GetBe0065e0065e0065e_Ljava_lang_String_CCHandler ()
		{
			if (cb_be0065e0065e0065e_Ljava_lang_String_CC == null)
				cb_be0065e0065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Be0065e0065e0065e_Ljava_lang_String_CC);
			return cb_be0065e0065e0065e_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Rebuilds the peer and string argument without taking either reference, then returns a
		/// new Java string.
		/// </summary>
		static IntPtr n_Be0065e0065e0065e_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwmwmm __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwmwmm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Be0065e0065e0065e (p0, p1, p2));
		}

		/// <summary>
		/// Packs the string reference and both chars in signature order, then converts and releases
		/// the returned reference.
		/// </summary>
		[Register ("be0065e0065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe0065e0065e0065e_Ljava_lang_String_CCHandler")]
		public override unsafe string Be0065e0065e0065e (string p0, char p1, char p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("be0065e0065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument's local reference even on failure.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static int method with no arguments, hence the null argument block.
		/// </summary>
		[Register ("beee0065e00650065", "()I", "")]
		public static unsafe int Beee0065e00650065 ()
		{
			const string __id = "beee0065e00650065.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Member table scoped to this class's Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwmwmm", typeof (Mwmwmm));
	}
}
