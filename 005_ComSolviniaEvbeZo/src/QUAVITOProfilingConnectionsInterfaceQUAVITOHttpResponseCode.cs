/*
 * Wraps the Java enum QUAVITOHttpResponseCode, nested in QUAVITOProfilingConnectionsInterface, as
 * a sealed managed peer that binds no constants of its own. The static _members table ties the JNI
 * class name to this type. Every handle or type query below reads from that table, so the class
 * handle and the managed type always describe the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOProfilingConnectionsInterface.QUAVITOHttpResponseCode']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOHttpResponseCode", DoNotGenerateAcw=true)]
	public sealed partial class QUAVITOProfilingConnectionsInterfaceQUAVITOHttpResponseCode : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOHttpResponseCode", typeof (QUAVITOProfilingConnectionsInterfaceQUAVITOHttpResponseCode));

		/// <summary>
		/// The new modifier hides the inherited class_ref, so code in this assembly gets this
		/// enum's own Java class handle rather than the one for java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where member lookup stops for this peer. Both are
		/// taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal QUAVITOProfilingConnectionsInterfaceQUAVITOHttpResponseCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
