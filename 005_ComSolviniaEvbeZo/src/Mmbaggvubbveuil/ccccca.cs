/*
 * Binds the abstract Java class com/solvinia/EvbeZo/mmbaggvubbveuil/ccccca in two parts. Ccccca
 * lets managed subclasses implement its four abstract methods; each has a cached handler and an n_
 * callback through which Java reaches the override. CccccaInvoker is the concrete wrapper the
 * runtime uses for Java ccccca instances with no managed subclass, and it sends each abstract
 * method back to Java. The class also exposes static int fields, three read-only static ccccca
 * fields, two static int methods and a static int-to-ccccca factory, all looked up through the
 * shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccccca", DoNotGenerateAcw=true)]
	public abstract partial class Ccccca : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached callback delegate for B006900690069i0069i. It is built the first time the runtime
		/// asks for it and reused after that.
		/// </summary>
		static Delegate? cb_b006900690069i0069i_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract method. The runtime calls it while
		/// binding the Java class of a managed subclass, so Java calls land in the C# override.
		/// </summary>
		static Delegate GetB006900690069i0069i_IHandler ()
		{
			if (cb_b006900690069i0069i_I == null)
				cb_b006900690069i0069i_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_Z (n_B006900690069i0069i_I));
			return cb_b006900690069i0069i_I;
		}

		/// <summary>
		/// Java passes an int. The managed peer is found without taking the reference, and the
		/// abstract method's override gives the bool that _JniMarshal_PPI_Z hands back as a JNI
		/// boolean.
		/// </summary>
		static bool n_B006900690069i0069i_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B006900690069i0069i (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for B0069ii00690069i. It is null until the first request.
		/// </summary>
		static Delegate? cb_b0069ii00690069i;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern. _JniMarshal_PP_I matches a method with no arguments besides env and
		/// this, returning int.
		/// </summary>
		static Delegate GetB0069ii00690069iHandler ()
		{
			if (cb_b0069ii00690069i == null)
				cb_b0069ii00690069i = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_B0069ii00690069i));
			return cb_b0069ii00690069i;
		}

		/// <summary>
		/// With no arguments to convert, this callback only resolves the peer and forwards the int
		/// result.
		/// </summary>
		static int n_B0069ii00690069i (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0069ii00690069i ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Bi00690069i0069i.
		/// </summary>
		static Delegate? cb_bi00690069i0069i_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate with the int-to-int marshal type _JniMarshal_PPI_I.
		/// </summary>
		static Delegate GetBi00690069i0069i_IHandler ()
		{
			if (cb_bi00690069i0069i_I == null)
				cb_bi00690069i0069i_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_Bi00690069i0069i_I));
			return cb_bi00690069i0069i_I;
		}

		/// <summary>
		/// Passes the Java int through unchanged and returns the override's int.
		/// </summary>
		static int n_Bi00690069i0069i_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bi00690069i0069i (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_biii00690069i_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for Biii00690069i.
		/// </summary>
		static Delegate GetBiii00690069i_IHandler ()
		{
			if (cb_biii00690069i_I == null)
				cb_biii00690069i_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_Biii00690069i_I));
			return cb_biii00690069i_I;
		}

		/// <summary>
		/// Forwards to Biii00690069i on the managed peer of native__this.
		/// </summary>
		static int n_Biii00690069i_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Biii00690069i (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/field[@name='b006800680068hhh']"
		[Register ("b006800680068hhh")]
		public static int B006800680068hhh {
			get {
				return _members.StaticFields.GetInt32Value ("b006800680068hhh.I");
			}
			set {
				// Writes the Java static field directly, with no managed copy.
				_members.StaticFields.SetValue ("b006800680068hhh.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/field[@name='b0068h0068hhh']"
		[Register ("b0068h0068hhh")]
		public static int B0068h0068hhh {
			get {
				// Same int-field pattern as above, under a different Java field name.
				return _members.StaticFields.GetInt32Value ("b0068h0068hhh.I");
			}
			set {
				// Setter for the same key as the getter above.
				_members.StaticFields.SetValue ("b0068h0068hhh.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/field[@name='b006Cl006C006Cl006C']"
		[Register ("b006Cl006C006Cl006C")]
		public static global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca B006Cl006C006Cl006C {
			get {
				// Read-only here, since there is no setter. GetObjectValue returns a local
				// reference, and GetObject takes it over and gives back the managed peer. For a
				// Java object whose class has no managed binding, the runtime builds a
				// CccccaInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca> (_members.StaticFields.GetObjectValue ("b006Cl006C006Cl006C.Lcom/solvinia/EvbeZo/mmbaggvubbveuil/ccccca;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/field[@name='bh00680068hhh']"
		[Register ("bh00680068hhh")]
		public static int Bh00680068hhh {
			get {
				return _members.StaticFields.GetInt32Value ("bh00680068hhh.I");
			}
			set {
				// Writes the Java static int field of the same name.
				_members.StaticFields.SetValue ("bh00680068hhh.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/field[@name='bhhh0068hh']"
		[Register ("bhhh0068hh")]
		public static int Bhhh0068hh {
			get {
				// Reads a live Java static int on each access.
				return _members.StaticFields.GetInt32Value ("bhhh0068hh.I");
			}
			set {
				// Setter sharing the getter's key string.
				_members.StaticFields.SetValue ("bhhh0068hh.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/field[@name='bl006C006C006Cl006C']"
		[Register ("bl006C006C006Cl006C")]
		public static global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca Bl006C006C006Cl006C {
			get {
				// The descriptor after the dot names the field's Java type in full,
				// Lcom/solvinia/EvbeZo/mmbaggvubbveuil/ccccca;, and must match exactly for the
				// lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca> (_members.StaticFields.GetObjectValue ("bl006C006C006Cl006C.Lcom/solvinia/EvbeZo/mmbaggvubbveuil/ccccca;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/field[@name='bll006C006Cl006C']"
		[Register ("bll006C006Cl006C")]
		public static global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca Bll006C006Cl006C {
			get {
				// Third object-valued static field, wrapped the same way. Repeated reads of the
				// same Java object give the peer already registered for it.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca> (_members.StaticFields.GetObjectValue ("bll006C006Cl006C.Lcom/solvinia/EvbeZo/mmbaggvubbveuil/ccccca;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Member table for Ccccca, bound to the Java class name and used by every static member
		/// and by the public constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccccca", typeof (Ccccca));

		/// <summary>
		/// Hides the inherited class_ref so code here gets the ccccca class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes base-class code resolve members against ccccca.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The ccccca class handle, used by the runtime when it compares dispatch targets.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Ccccca as the managed peer type. CccccaInvoker overrides this with its own type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, because the class is abstract. Only subclasses such as CccccaInvoker, and the
		/// runtime through them, wrap existing Java objects with it.
		/// </summary>
		protected Ccccca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/constructor[@name='ccccca' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ccccca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An abstract class is only built through a subclass. A handle already set means the
			// Java side exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is the concrete subclass here, so StartCreateInstance creates that
				// subclass's own Java class. That lets the handlers above reach its overrides.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction of the new Java object through the no-argument
				// constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/method[@name='b0068hh0068hh' and count(parameter)=0]"
		[Register ("b0068hh0068hh", "()I", "")]
		public static unsafe int B0068hh0068hh ()
		{
			// Static method id with JNI signature ()I: no parameters, int result.
			const string __id = "b0068hh0068hh.()I";
			
			try {

				// No arguments, so null is passed as the argument pointer.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/method[@name='b006900690069i0069i' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("b006900690069i0069i", "(I)Z", "GetB006900690069i0069i_IHandler")]
		public abstract bool B006900690069i0069i (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/method[@name='b0069i0069i0069i' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0069i0069i0069i", "(I)Lcom/solvinia/EvbeZo/mmbaggvubbveuil/ccccca;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca B0069i0069i0069i (int p0)
		{
			// Static factory id, taking an int and returning a ccccca reference.
			const string __id = "b0069i0069i0069i.(I)Lcom/solvinia/EvbeZo/mmbaggvubbveuil/ccccca;";
			
			try {
				// One stack slot for the single int argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the Java static method and gets back a local reference, or an empty one
				// for a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetObject release the local reference after finding or
				// making the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccca> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/method[@name='b0069ii00690069i' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("b0069ii00690069i", "()I", "GetB0069ii00690069iHandler")]
		public abstract int B0069ii00690069i ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/method[@name='bh0068h0068hh' and count(parameter)=0]"
		[Register ("bh0068h0068hh", "()I", "")]
		public static unsafe int Bh0068h0068hh ()
		{
			// Second static int method with no arguments, called the same way as B0068hh0068hh.
			const string __id = "bh0068h0068hh.()I";
			
			try {

				// Returns the Java int unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/method[@name='bi00690069i0069i' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("bi00690069i0069i", "(I)I", "GetBi00690069i0069i_IHandler")]
		public abstract int Bi00690069i0069i (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccca']/method[@name='biii00690069i' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("biii00690069i", "(I)I", "GetBiii00690069i_IHandler")]
		public abstract int Biii00690069i (int p0);

	}

	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccccca", DoNotGenerateAcw=true)]
	internal partial class CccccaInvoker : Ccccca {
		/// <summary>
		/// Public (handle, transfer) constructor that the runtime calls when it must wrap a Java
		/// ccccca instance and no more specific managed type is registered.
		/// </summary>
		public CccccaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table under the same Java class name. Method lookups hit the same Java
		/// methods, while the managed peer type becomes CccccaInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccccca", typeof (CccccaInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the inherited code resolve members through the Invoker's table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports CccccaInvoker as the peer type. ThresholdClass is inherited unchanged,
			// because the Java class is the same.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("b006900690069i0069i", "(I)Z", "GetB006900690069i0069i_IHandler")]
		public override unsafe bool B006900690069i0069i (int p0)
		{
			// JNI signature (I)Z: one int parameter and a boolean result.
			const string __id = "b006900690069i0069i.(I)Z";
			
			try {
				// Single argument slot for p0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeAbstractBooleanMethod dispatches virtually, so the Java object's own class
				// supplies the body. ccccca has none to call non-virtually.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("b0069ii00690069i", "()I", "GetB0069ii00690069iHandler")]
		public override unsafe int B0069ii00690069i ()
		{
			const string __id = "b0069ii00690069i.()I";
			
			try {

				// Virtual dispatch to the Java implementation, with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("bi00690069i0069i", "(I)I", "GetBi00690069i0069i_IHandler")]
		public override unsafe int Bi00690069i0069i (int p0)
		{
			// JNI signature (I)I: int in, int out.
			const string __id = "bi00690069i0069i.(I)I";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Sends p0 to the Java object's implementation and returns its int.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("biii00690069i", "(I)I", "GetBiii00690069i_IHandler")]
		public override unsafe int Biii00690069i (int p0)
		{
			const string __id = "biii00690069i.(I)I";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Virtual call on the Java object, so its concrete class decides the result.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	}
}
