/*
 * Reads the two values carried by the Java Result object nested in QUAVITOProfilingHandle: a
 * session ID string and a QUAVITOStatusCode. Each property getter calls the matching Java getter
 * by virtual dispatch through _members. It then turns the returned local reference into a managed
 * value and releases that reference in the process. There is no public constructor, so a Result
 * only reaches managed code by wrapping an object the Java side has already built.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfilingHandle.Result']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingHandle$Result", DoNotGenerateAcw=true)]
	public sealed partial class QUAVITOProfilingHandleResult : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOProfilingHandle$Result", typeof (QUAVITOProfilingHandleResult));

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

		internal QUAVITOProfilingHandleResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfilingHandle.Result']/method[@name='getSessionID' and count(parameter)=0]"
		public unsafe string SessionID {
			[Register ("getSessionID", "()Ljava/lang/String;", "")]
			get {
				// The key pairs the Java method name with its JNI signature. _members resolves the
				// method through this key, so both parts must match the Java declaration exactly.
				const string __id = "getSessionID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and frees the local
				// reference. A null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfilingHandle.Result']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe global::Com.Solvinia.EvbeZo.QUAVITOStatusCode Status {
			[Register ("getStatus", "()Lcom/solvinia/EvbeZo/QUAVITOStatusCode;", "")]
			get {
				const string __id = "getStatus.()Lcom/solvinia/EvbeZo/QUAVITOStatusCode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned enum constant in a QUAVITOStatusCode peer and frees the local
				// reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
