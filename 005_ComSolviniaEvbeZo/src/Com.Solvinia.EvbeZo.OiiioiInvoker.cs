/*
 * Wraps a JNI handle to a Java object of class com/solvinia/EvbeZo/oiiioi so managed callers can
 * use it as an Oiiioi. Both overrides forward their single argument to the same-named Java method
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/oiiioi", DoNotGenerateAcw=true)]
	internal class OiiioiInvoker : global::Com.Solvinia.EvbeZo.Oiiioi {

		public OiiioiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		
		/// <summary>
		/// One cached member table keyed by the Java class name. Each call site looks up its method
		/// ID here by a name-plus-signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oiiioi", typeof (OiiioiInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returns typeof(OiiioiInvoker), the type given to _members above.
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("b00790079yyyy", "(Lcom/solvinia/EvbeZo/byyyyb;)V", "GetB00790079yyyy_Lcom_solvinia_EvbeZo_byyyyb_Handler")]
		public override unsafe void B00790079yyyy (global::Com.Solvinia.EvbeZo.Byyyyb p0)
		{
			const string __id = "b00790079yyyy.(Lcom/solvinia/EvbeZo/byyyyb;)V";
			try {
				// One stack slot for the only argument. It lives only until the method returns, so
				// it must not be stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Dispatches virtually on this object's Java handle, so the Java class's own
				// implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call finishes, because only its raw handle was
				// copied into the argument slot.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("byy0079yyy", "(Lcom/solvinia/EvbeZo/QUAVITOConfig;)V", "GetByy0079yyy_Lcom_solvinia_EvbeZo_QUAVITOConfig_Handler")]
		public override unsafe void Byy0079yyy (global::Com.Solvinia.EvbeZo.QUAVITOConfig p0)
		{
			const string __id = "byy0079yyy.(Lcom/solvinia/EvbeZo/QUAVITOConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Same pattern as B00790079yyyy; only the signature string and the argument type
				// differ.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
