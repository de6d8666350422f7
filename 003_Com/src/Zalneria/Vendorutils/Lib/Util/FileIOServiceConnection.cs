/*
 * Binds the Java class com/zalneria/vendorutils/lib/util/FileIOServiceConnection to a managed type
 * through a JniPeerMembers table instead of a cached class field. Every type lookup goes through
 * _members, and the class adds no callable members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalneria.Vendorutils.Lib.Util;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zalneria.vendorutils.lib.util']/class[@name='FileIOServiceConnection']"
[global::Android.Runtime.Register ("com/zalneria/vendorutils/lib/util/FileIOServiceConnection", DoNotGenerateAcw=true)]
public class FileIOServiceConnection : Java.Lang.Object
{
	/// <summary>
	/// The connection OtherAppUtil.BindMaintenanceService binds the maintenance service with.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalneria/vendorutils/lib/util/FileIOServiceConnection", typeof (FileIOServiceConnection));
	/// <summary>
	/// Hides the base class_ref with new; it reads the handle from _members rather than keeping a
	/// field of its own.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Both attributes keep this plumbing out of the debugger view and out of editor completion.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference only; transfer decides who owns it.
	/// </summary>
	protected FileIOServiceConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
