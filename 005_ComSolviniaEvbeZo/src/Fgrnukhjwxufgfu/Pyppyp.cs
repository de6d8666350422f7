/*
 * Sealed binding for the Java class pyppyp, a subclass of Yyyypp, overriding four int-based
 * methods: three return an int and one returns a bool. Each override packs its int argument, if
 * any, into a stack slot and calls the Java method through the static _members table by name and
 * JNI signature. The Register attributes carry an empty connector and the class declares no
 * handler or callback, so Java calls to these methods are not routed into managed code. The public
 * constructor creates a new Java object; the internal one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyppyp']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pyppyp", DoNotGenerateAcw=true)]
	public sealed class Pyppyp : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyypp {

		/// <summary>
		/// The single lookup table for pyppyp; every override below and the threshold properties go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pyppyp", typeof (Pyppyp));

		/// <summary>
		/// Hides the inherited class_ref so the name gives pyppyp's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer does not support reflection.")]

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides of Yyyypp's members read this, so their JNI calls resolve against pyppyp.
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
		/// Internal because the class is sealed; only code in this assembly or the runtime wraps an
		/// existing Java reference.
		/// </summary>
		internal Pyppyp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Pyppyp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a handle was already bound during base construction.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start allocates the Java object, and SetHandle makes this peer own the reference
				// before Finish completes construction with the ()V constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyppyp']/method[@name='b007900790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b007900790079yy00790079", "(I)I", "")]
		public override unsafe int B007900790079yy00790079 (int p0)
		{
			// The id joins the Java name to the signature (I)I, meaning one int in and an int out.
			const string __id = "b007900790079yy00790079.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeAbstractInt32Method makes a virtual Java call, so any further Java subclass's
			// body is the one that runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyppyp']/method[@name='b0079yy0079y00790079' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0079yy0079y00790079", "()I", "")]
		public override unsafe int B0079yy0079y00790079 ()
		{
			// With no parameters, null is passed in place of an argument array.
			const string __id = "b0079yy0079y00790079.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyppyp']/method[@name='by00790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("by00790079yy00790079", "(I)I", "")]
		public override unsafe int By00790079yy00790079 (int p0)
		{
			// Same int-to-int shape as B007900790079yy00790079, bound to a different Java method
			// name.
			const string __id = "by00790079yy00790079.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyppyp']/method[@name='by0079y0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("by0079y0079y00790079", "(I)Z", "")]
		public override unsafe bool By0079y0079y00790079 (int p0)
		{
			// The Z in (I)Z is the JNI boolean, which InvokeAbstractBooleanMethod returns as a C#
			// bool.
			const string __id = "by0079y0079y00790079.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

	}
}
