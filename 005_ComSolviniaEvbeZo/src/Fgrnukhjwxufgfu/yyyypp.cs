/*
 * Wraps a Java abstract class so managed code can call it and managed subclasses can implement its
 * four abstract instance methods. When Java calls one of those methods on an object backed by a
 * managed subclass, the runtime uses the handler named in the method's Register attribute to reach
 * a static n_ callback, which finds the managed peer and calls the override. When managed code
 * holds a Java object that has no managed subclass, YyyyppInvoker forwards each abstract call over
 * JNI instead. The static field getters, the static factory method and the constructor all resolve
 * their Java members through the _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp", DoNotGenerateAcw=true)]
	public abstract class Yyyypp : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate for B007900790079yy00790079; it stays null until the handler
		/// getter first runs and is reused afterwards.
		/// </summary>
		static Delegate? cb_b007900790079yy00790079_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute of
		/// B007900790079yy00790079, and uses the returned delegate as the native implementation of
		/// the Java method.
		/// </summary>
		static Delegate GetB007900790079yy00790079_IHandler ()
		{
			if (cb_b007900790079yy00790079_I == null)
				cb_b007900790079yy00790079_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B007900790079yy00790079_I);
			return cb_b007900790079yy00790079_I;
		}

		/// <summary>
		/// Java reaches this through the registered delegate. DoNotTransfer is used because the
		/// object reference belongs to the JNI call frame, so the peer lookup must not release it.
		/// The int result goes back to Java unchanged.
		/// </summary>
		static int n_B007900790079yy00790079_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B007900790079yy00790079 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the zero-argument method, filled in on the first handler request.
		/// </summary>
		static Delegate? cb_b0079yy0079y00790079;
#pragma warning disable 0169
		static Delegate GetB0079yy0079y00790079Handler ()
		{
			if (cb_b0079yy0079y00790079 == null)
				cb_b0079yy0079y00790079 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_B0079yy0079y00790079);
			return cb_b0079yy0079y00790079;
		}

		/// <summary>
		/// Java calls this callback with no argument. It resolves the managed peer without taking
		/// ownership of the reference and returns the override's int result.
		/// </summary>
		static int n_B0079yy0079y00790079 (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B0079yy0079y00790079 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for By00790079yy00790079, created lazily like the others.
		/// </summary>
		static Delegate? cb_by00790079yy00790079_I;
#pragma warning disable 0169
		static Delegate GetBy00790079yy00790079_IHandler ()
		{
			if (cb_by00790079yy00790079_I == null)
				cb_by00790079yy00790079_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_By00790079yy00790079_I);
			return cb_by00790079yy00790079_I;
		}

		static int n_By00790079yy00790079_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.By00790079yy00790079 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the one method that returns a boolean.
		/// </summary>
		static Delegate? cb_by0079y0079y00790079_I;
#pragma warning disable 0169
		static Delegate GetBy0079y0079y00790079_IHandler ()
		{
			if (cb_by0079y0079y00790079_I == null)
				cb_by0079y0079y00790079_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_By0079y0079y00790079_I);
			return cb_by0079y0079y00790079_I;
		}

		/// <summary>
		/// Passes the override's bool result back to Java as a JNI boolean.
		/// </summary>
		static bool n_By0079y0079y00790079_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.By0079y0079y00790079 (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/field[@name='b0079007900790079yy0079']"
		[Register ("b0079007900790079yy0079")]
		public static global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp? B0079007900790079yy0079 {
			get {
				// The lookup key is the field name, a dot, then the JNI type descriptor. The field
				// is read again on every get, with no caching. TransferLocalRef lets the wrapper
				// take over and release the local reference, and a null Java field yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp> (_members.StaticFields.GetObjectValue ("b0079007900790079yy0079.Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/field[@name='b0079y00790079yy0079']"
		[Register ("b0079y00790079yy0079")]
		public static global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp? B0079y00790079yy0079 {
			get {
				// Like the getter above, it re-reads the static field on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp> (_members.StaticFields.GetObjectValue ("b0079y00790079yy0079.Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/field[@name='by007900790079yy0079']"
		[Register ("by007900790079yy0079")]
		public static global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp? By007900790079yy0079 {
			get {
				// Like the getter above, it re-reads the static field on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp> (_members.StaticFields.GetObjectValue ("by007900790079yy0079.Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited member so that code in this class gets the JNI class handle for this
		/// Java type.
		/// </summary>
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
			// The base class uses this class handle to decide which Java class member lookups are
			// resolved against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when it wraps an existing Java object. The transfer argument says
		/// whether the new wrapper takes ownership of javaReference.
		/// </summary>
		protected Yyyypp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the Java class name to this managed type. Every field, constructor and method
		/// lookup in Yyyypp goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp", typeof (Yyyypp));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/constructor[@name='yyyypp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Yyyypp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created the object and is now
			// activating its managed peer. Returning here stops a second Java instance from being
			// allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of typeof(Yyyypp) lets a managed subclass's own Java type
			// be instantiated, so Java calls route back into its overrides.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor, so
			// that callbacks made during construction can find this peer.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='b007900790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b007900790079yy00790079", "(I)I", "GetB007900790079yy00790079_IHandler")]
		public abstract int B007900790079yy00790079 (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='b0079yy0079y00790079' and count(parameter)=0]"
		[Register ("b0079yy0079y00790079", "()I", "GetB0079yy0079y00790079Handler")]
		public abstract int B0079yy0079y00790079 ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='by00790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by00790079yy00790079", "(I)I", "GetBy00790079yy00790079_IHandler")]
		public abstract int By00790079yy00790079 (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='by0079y0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by0079y0079y00790079", "(I)Z", "GetBy0079y0079y00790079_IHandler")]
		public abstract bool By0079y0079y00790079 (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='byyy0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("byyy0079y00790079", "(I)Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp? Byyy0079y00790079 (int p0)
		{
			// The member key is the Java method name followed by its full JNI descriptor, which is
			// needed to pick the right static method.
			const string __id = "byyy0079y00790079.(I)Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp;";
			// A single argument slot is allocated on the stack, so the call makes no heap
			// allocation.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Takes over the returned local reference. A null Java result becomes null, and a
			// non-null one is wrapped in a managed peer of Yyyypp.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp", DoNotGenerateAcw=true)]
	internal class YyyyppInvoker : Yyyypp {

		/// <summary>
		/// Lets the runtime wrap a Java instance of this class that has no managed subclass peer,
		/// so that the abstract methods can still be called.
		/// </summary>
		public YyyyppInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own member table, which names the same Java class but is keyed
			// to YyyyppInvoker.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Kept apart from Yyyypp._members so that the lookups made by the overrides below are tied
		/// to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyypp", typeof (YyyyppInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='b007900790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b007900790079yy00790079", "(I)I", "GetB007900790079yy00790079_IHandler")]
		public override unsafe int B007900790079yy00790079 (int p0)
		{
			const string __id = "b007900790079yy00790079.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeAbstractInt32Method dispatches virtually on the Java object, so the concrete
			// Java subclass's implementation runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='b0079yy0079y00790079' and count(parameter)=0]"
		[Register ("b0079yy0079y00790079", "()I", "GetB0079yy0079y00790079Handler")]
		public override unsafe int B0079yy0079y00790079 ()
		{
			const string __id = "b0079yy0079y00790079.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='by00790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by00790079yy00790079", "(I)I", "GetBy00790079yy00790079_IHandler")]
		public override unsafe int By00790079yy00790079 (int p0)
		{
			const string __id = "by00790079yy00790079.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='by0079y0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by0079y0079y00790079", "(I)Z", "GetBy0079y0079y00790079_IHandler")]
		public override unsafe bool By0079y0079y00790079 (int p0)
		{
			const string __id = "by0079y0079y00790079.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Uses the boolean invoke variant to match the (I)Z return, and returns the Java
			// result directly.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

	}
}
