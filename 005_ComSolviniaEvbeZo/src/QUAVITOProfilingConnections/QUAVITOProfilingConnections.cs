/*
 * Binds the sealed Java class QUAVITOProfilingConnections, which implements
 * ITMXProfilingConnectionsInterface. Managed code can create it, set a connection timeout and a
 * retry count, and issue HTTP, host-name and socket requests or cancel profiling, with all the
 * work done on the Java side. Unlike the other peers here, it has a public constructor that
 * creates a new Java object. Every method converts managed arguments to JNI values and invokes the
 * Java method by its cached id. A finally block then releases local references made for strings,
 * maps and arrays and keeps managed arguments alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.QUAVITOProfilingConnections {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnections']/class[@name='QUAVITOProfilingConnections']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingConnections/QUAVITOProfilingConnections", DoNotGenerateAcw=true)]
	public sealed partial class QUAVITOProfilingConnections : global::Java.Lang.Object, global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface {

		/// <summary>
		/// JNI lookup for the class; the constructor and every method below call through its
		/// InstanceMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOProfilingConnections/QUAVITOProfilingConnections", typeof (QUAVITOProfilingConnections));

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
		/// Wraps an existing Java reference, used when Java hands an instance to managed code
		/// rather than the public constructor creating one.
		/// </summary>
		internal QUAVITOProfilingConnections (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe QUAVITOProfilingConnections () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is bound to a Java object, so no new
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance yields the new Java object's local reference, and SetHandle
			// binds it to this peer with TransferLocalRef so the peer owns it. Only then does
			// FinishCreateInstance run for the ()V constructor, so the binding must come before
			// the finish step.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnections']/class[@name='QUAVITOProfilingConnections']/method[@name='setConnectionTimeout' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setConnectionTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOProfilingConnections/QUAVITOProfilingConnections;", "")]
		public unsafe global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnections.QUAVITOProfilingConnections SetConnectionTimeout (int p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			const string __id = "setConnectionTimeout.(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOProfilingConnections/QUAVITOProfilingConnections;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int timeout is passed by value; the TimeUnit is passed as its handle, or as
				// a null reference when p1 is null.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the object the Java setter returns as a managed peer, taking over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnections.QUAVITOProfilingConnections> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnections']/class[@name='QUAVITOProfilingConnections']/method[@name='setRetryTimes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRetryTimes", "(I)Lcom/solvinia/EvbeZo/QUAVITOProfilingConnections/QUAVITOProfilingConnections;", "")]
		public unsafe global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnections.QUAVITOProfilingConnections SetRetryTimes (int p0)
		{
			const string __id = "setRetryTimes.(I)Lcom/solvinia/EvbeZo/QUAVITOProfilingConnections/QUAVITOProfilingConnections;";
			// Only an int is passed, so there is no local reference to delete and no argument to
			// keep alive, and therefore no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnections.QUAVITOProfilingConnections> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnections']/class[@name='QUAVITOProfilingConnections']/method[@name='cancelProfiling' and count(parameter)=0]"
		[Register ("cancelProfiling", "()V", "")]
		public unsafe void CancelProfiling ()
		{
			const string __id = "cancelProfiling.()V";
			// Takes no arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnections']/class[@name='QUAVITOProfilingConnections']/method[@name='httpRequest' and count(parameter)=5 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsInterface.HttpMethod'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsInterface.QUAVITOCallback']]"
		[Register ("httpRequest", "(Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BLcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOCallback;)V", "")]
		public unsafe void HttpRequest (global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnectionsInterfaceHttpMethod p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, byte[] p3, global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceQUAVITOCallback p4)
		{
			const string __id = "httpRequest.(Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BLcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOCallback;)V";
			// The string, map and array are converted to new local JNI references before the try,
			// and each is released in the finally once the Java call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The HTTP method and callback are already Java objects, so their handles are
				// passed directly; a null becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// After the call, the Java array contents are copied back into p3, so bytes the
				// Java method changed are visible to the caller. For example, if Java sets the
				// first byte of a 4-byte body to 1, p3[0] reads 1 afterwards.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps every managed argument reachable until this point, so no handle passed
				// above is collected during the Java call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnections']/class[@name='QUAVITOProfilingConnections']/method[@name='resolveHostByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("resolveHostByName", "(Ljava/lang/String;)V", "")]
		public unsafe void ResolveHostByName (string p0)
		{
			const string __id = "resolveHostByName.(Ljava/lang/String;)V";
			// The host name becomes a local Java string, which the finally releases even when the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnections']/class[@name='QUAVITOProfilingConnections']/method[@name='socketRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("socketRequest", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe void SocketRequest (string p0, int p1, string p2)
		{
			const string __id = "socketRequest.(Ljava/lang/String;ILjava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both strings become local references released in the finally, while the int p1 is
			// passed by value between them, matching the (String, int, String) signature.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
