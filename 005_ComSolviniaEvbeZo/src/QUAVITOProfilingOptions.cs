/*
 * Builds a Java QUAVITOProfilingOptions object from managed code and sets its location. The public
 * constructor creates the Java instance. SetLocation must then be called on an object built that
 * way, or on one wrapped from Java. It passes an Android Location and returns the options object
 * the Java method gives back, which lets calls be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfilingOptions']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingOptions", DoNotGenerateAcw=true)]
	public sealed partial class QUAVITOProfilingOptions : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOProfilingOptions", typeof (QUAVITOProfilingOptions));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal QUAVITOProfilingOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe QUAVITOProfilingOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is building this peer for an object
			// that Java created. In that case no new Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance yields a local reference to the new Java object and SetHandle
			// makes this peer own it. FinishCreateInstance then completes construction using the
			// same constructor signature in __id.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfilingOptions']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("setLocation", "(Landroid/location/Location;)Lcom/solvinia/EvbeZo/QUAVITOProfilingOptions;", "")]
		public unsafe global::Com.Solvinia.EvbeZo.QUAVITOProfilingOptions SetLocation (global::Android.Locations.Location p0)
		{
			const string __id = "setLocation.(Landroid/location/Location;)Lcom/solvinia/EvbeZo/QUAVITOProfilingOptions;";
			try {
				// A single argument slot is allocated on the stack, which is why the method is
				// marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Location is passed to Java as a null reference. Nothing is checked on the
				// managed side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned options object is wrapped as a managed peer. If Java returns this
				// same object, the existing wrapper is found again, so chained calls keep working
				// on one object.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOProfilingOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be released
				// while Java may still be using it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
