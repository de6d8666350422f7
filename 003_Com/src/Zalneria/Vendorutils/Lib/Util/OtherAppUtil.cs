/*
 * Binds a Java utility class whose static bindMaintenanceService call hands a context and a
 * connection object to Java. It also declares IServiceCallback, the managed mirror of the Java
 * ServiceCallback interface. The interface's Register attribute names the handler and the invoker
 * type. The runtime uses them both to connect Java calls of onConnected to managed implementations
 * and to wrap Java implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalneria.Vendorutils.Lib.Util;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zalneria.vendorutils.lib.util']/class[@name='OtherAppUtil']"
[global::Android.Runtime.Register ("com/zalneria/vendorutils/lib/util/OtherAppUtil", DoNotGenerateAcw=true)]
public class OtherAppUtil : Java.Lang.Object
{
	/// <summary>
	/// Binds this wrapper to its Java class by JNI name; all lookups depend on the string being
	/// exact.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalneria/vendorutils/lib/util/OtherAppUtil", typeof (OtherAppUtil));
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
		// Declares the Java class and managed type so the runtime can tell this exact type from a
		// managed subclass.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java object; it takes over the reference or not, as
	/// transfer says.
	/// </summary>
	protected OtherAppUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalneria.vendorutils.lib.util']/class[@name='OtherAppUtil']/constructor[@name='OtherAppUtil' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe OtherAppUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A wrapper that is already bound to a Java object, for example during activation from
		// Java, skips creating another one.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Creation is split so that SetHandle can bind the Java object to this wrapper between the
		// two steps; GetType() lets a managed subclass get its own Java object.
		var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.util']/class[@name='OtherAppUtil']/method[@name='bindMaintenanceService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zalneria.vendorutils.lib.util.FileIOServiceConnection']]"
	[Register ("bindMaintenanceService", "(Landroid/content/Context;Lcom/zalneria/vendorutils/lib/util/FileIOServiceConnection;)V", "")]
	public static unsafe void BindMaintenanceService (global::Android.Content.Context? context, global::Com.Zalneria.Vendorutils.Lib.Util.FileIOServiceConnection? fileIOServiceConnection)
	{
		// Both arguments go across by their existing handles, so no JNI references are created
		// here and none need freeing.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null context or connection is passed to Java as a null reference rather than
			// rejected on the managed side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((fileIOServiceConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileIOServiceConnection).Handle);
			_members.StaticMethods.InvokeVoidMethod ("bindMaintenanceService.(Landroid/content/Context;Lcom/zalneria/vendorutils/lib/util/FileIOServiceConnection;)V", __args);
		} finally {
			// Keeps both wrappers reachable until the Java call returns, so neither can be
			// finalized while Java holds its handle.
			GC.KeepAlive (context);
			GC.KeepAlive (fileIOServiceConnection);
		}
	}
	
}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalneria.vendorutils.lib.util']/interface[@name='ServiceCallback']"
[global::Android.Runtime.Register ("com/zalneria/vendorutils/lib/util/ServiceCallback", DoNotGenerateAcw=true)]
public interface IServiceCallback : global::Android.Runtime.IJavaObject
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.util']/interface[@name='ServiceCallback']/method[@name='onConnected' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Zalneria.Vendorutils.Lib.Util.IServiceCallbackInvoker, DALSALOR.AccessPoint.RetailApp.CalroRel")]
	void OnConnected ();
}
