/*
 * Sealed managed peer for a Java subclass of `Yyyypp`. It adds no fields or static methods; it
 * only provides its own class lookup and four instance overrides that call straight into the Java
 * object. The public constructor creates and binds a Java instance, and the internal one wraps a
 * reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/ppppyp", DoNotGenerateAcw=true)]
	public sealed class Ppppyp : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp {
		/// <summary>
		/// Lookup table for this sealed class. Each override resolves its method ID here by name
		/// and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/ppppyp", typeof (Ppppyp));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only code in this assembly and the runtime can wrap an existing Java
		/// reference as this type.
		/// </summary>
		internal Ppppyp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ppppyp']/constructor[@name='ppppyp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ppppyp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the object is already bound, so no further Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Ownership of the new local reference passes to the wrapper before
				// `FinishCreateInstance` runs the Java constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ppppyp']/method[@name='b007900790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b007900790079yy00790079", "(I)I", "")]
		public override unsafe int B007900790079yy00790079 (int p0)
		{
			// "(I)I" means one `int` in and one `int` out. The argument travels in a one-slot
			// stack buffer.
			const string __id = "b007900790079yy00790079.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The virtual, abstract-style dispatch means the Java object's own implementation
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ppppyp']/method[@name='b0079yy0079y00790079' and count(parameter)=0]"
		[Register ("b0079yy0079y00790079", "()I", "")]
		public override unsafe int B0079yy0079y00790079 ()
		{
			// No parameters, so the argument buffer is null. The call still dispatches on the Java
			// instance.
			const string __id = "b0079yy0079y00790079.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ppppyp']/method[@name='by00790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by00790079yy00790079", "(I)I", "")]
		public override unsafe int By00790079yy00790079 (int p0)
		{
			// Same "(I)I" shape as the first override, resolved under its own method name.
			const string __id = "by00790079yy00790079.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ppppyp']/method[@name='by0079y0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by0079y0079y00790079", "(I)Z", "")]
		public override unsafe bool By0079y0079y00790079 (int p0)
		{
			// "(I)Z" returns a Java `boolean`, which arrives here as a C# `bool`.
			const string __id = "by0079y0079y00790079.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	}

}
