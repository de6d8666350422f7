/*
 * Binds the Java class com/zalneria/vendorutils/lib/VendorLibraryApplication and exposes its one
 * static method, LibInit. The call packs both arguments into JNI argument values, invokes the Java
 * method by name and signature through _members, and keeps the managed arguments alive until Java
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalneria.Vendorutils.Lib;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zalneria.vendorutils.lib']/class[@name='VendorLibraryApplication']"
[global::Android.Runtime.Register ("com/zalneria/vendorutils/lib/VendorLibraryApplication", DoNotGenerateAcw=true)]
public class VendorLibraryApplication : Java.Lang.Object
{
	/// <summary>
	/// The library's entry point: LibInit binds the vendor services and reports through the
	/// callback once they are connected.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalneria/vendorutils/lib/VendorLibraryApplication", typeof (VendorLibraryApplication));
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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected VendorLibraryApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib']/class[@name='VendorLibraryApplication']/method[@name='libInit' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zalneria.vendorutils.lib.util.ServiceCallback']]"
	[Register ("libInit", "(Landroid/content/Context;Lcom/zalneria/vendorutils/lib/util/ServiceCallback;)V", "")]
	public static unsafe void LibInit (global::Android.Content.Context? context, global::Com.Zalneria.Vendorutils.Lib.Util.IServiceCallback? serviceCallback)
	{
		try {
			// Two slots, one per Java parameter, in signature order: Context first,
			// ServiceCallback second; stackalloc is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
			// handle of the existing Java object is passed.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The cast throws InvalidCastException if the callback implementation is not a
			// Java.Lang.Object, since only such objects have a handle to pass.
			__args [1] = new JniArgumentValue ((serviceCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceCallback).Handle);
			// The id is the Java method name, a dot, then its JNI signature; it must match the
			// Java declaration exactly or the lookup fails.
			_members.StaticMethods.InvokeVoidMethod ("libInit.(Landroid/content/Context;Lcom/zalneria/vendorutils/lib/util/ServiceCallback;)V", __args);
		} finally {
			// Only raw handles were passed, so without these calls the wrappers could be collected
			// before Java finishes with them.
			GC.KeepAlive (context);
			GC.KeepAlive (serviceCallback);
		}
	}
}
