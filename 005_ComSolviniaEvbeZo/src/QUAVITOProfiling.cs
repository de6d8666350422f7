/*
 * Binds the sealed Java class com/solvinia/EvbeZo/QUAVITOProfiling, which managed code outside
 * this assembly reaches through the static Instance getter. The constructor is internal and only
 * wraps existing references. Init passes a QUAVITOConfig to Java, and Profile passes options and
 * an end notifier and returns a profiling handle. Each call sends its arguments as JNI handles to
 * the Java method with the matching signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfiling']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfiling", DoNotGenerateAcw=true)]
	public sealed partial class QUAVITOProfiling : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOProfiling", typeof (QUAVITOProfiling));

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

		/// <summary>
		/// Internal, so code outside this assembly gets instances from Instance rather than by
		/// construction.
		/// </summary>
		internal QUAVITOProfiling (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfiling']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOProfiling Instance {
			[Register ("getInstance", "()Lcom/solvinia/EvbeZo/QUAVITOProfiling;", "")]
			get {
				// The id is the Java method name and signature joined by a dot, used to look up
				// and cache the static method ID.
				const string __id = "getInstance.()Lcom/solvinia/EvbeZo/QUAVITOProfiling;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets the returned peer take over the local reference from the
				// call, so the caller does not need to delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOProfiling> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfiling']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOConfig']]"
		[Register ("init", "(Lcom/solvinia/EvbeZo/QUAVITOConfig;)V", "")]
		public unsafe void Init (global::Com.Solvinia.EvbeZo.QUAVITOConfig p0)
		{
			const string __id = "init.(Lcom/solvinia/EvbeZo/QUAVITOConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid
				// while Java uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfiling']/method[@name='profile' and count(parameter)=2 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOProfilingOptions'] and parameter[2][@type='com.solvinia.EvbeZo.QUAVITOEndNotifier']]"
		[Register ("profile", "(Lcom/solvinia/EvbeZo/QUAVITOProfilingOptions;Lcom/solvinia/EvbeZo/QUAVITOEndNotifier;)Lcom/solvinia/EvbeZo/QUAVITOProfilingHandle;", "")]
		public unsafe global::Com.Solvinia.EvbeZo.ITMXProfilingHandle Profile (global::Com.Solvinia.EvbeZo.QUAVITOProfilingOptions p0, global::Com.Solvinia.EvbeZo.ITMXEndNotifier p1)
		{
			const string __id = "profile.(Lcom/solvinia/EvbeZo/QUAVITOProfilingOptions;Lcom/solvinia/EvbeZo/QUAVITOEndNotifier;)Lcom/solvinia/EvbeZo/QUAVITOProfilingHandle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 is declared as an interface but is cast to Java.Lang.Object to get its
				// handle, so an implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Java declares the return type as QUAVITOProfilingHandle, but the result is
				// wrapped as the ITMXProfilingHandle interface, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.ITMXProfilingHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
