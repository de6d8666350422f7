/*
 * Exposes static Java methods of a store utility class to managed code. Each property or method
 * builds its JNI arguments, calls the Java static method through _members by its "name.signature"
 * string, and converts the result to a managed string or int. No value is cached, so every
 * property read is a fresh Java call. A public constructor can also create a Java instance,
 * although every other member shown here is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalneria.Vendorutils.Lib.Store;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']"
[global::Android.Runtime.Register ("com/zalneria/vendorutils/lib/store/StoreUtil", DoNotGenerateAcw=true)]
public class StoreUtil : Java.Lang.Object
{
	/// <summary>
	/// JNI class name used for every lookup; it must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalneria/vendorutils/lib/store/StoreUtil", typeof (StoreUtil));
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
		// Same dispatch information as the other wrappers: the Java class and the managed type
		// this wrapper declares.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java object without running the Java constructor.
	/// </summary>
	protected StoreUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/constructor[@name='StoreUtil' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe StoreUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object already backs this wrapper, for example when the runtime is activating
		// a managed peer for an object Java created, no second Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Creation is split into two steps so that SetHandle can bind the new Java object to this
		// wrapper between them. GetType() rather than a fixed type lets a managed subclass get its
		// own Java object.
		var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// Takes over the local reference returned by StartCreateInstance.
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/method[@name='getAuthToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getAuthToken", "(Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string? GetAuthToken (string? packageName)
	{
		// The package name becomes a JNI local reference, freed in finally even if Java throws.
		var __packageName = JNIEnv.NewString (packageName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__packageName);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getAuthToken.(Ljava/lang/String;)Ljava/lang/String;", __args);
			// GetString converts the result and releases the returned local reference. A null Java
			// result still comes back as null; the `!` only silences the compiler.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (__packageName);
		}
	}

	public static unsafe string? FirstName {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/method[@name='getFirstName' and count(parameter)=0]"
		[Register ("getFirstName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getFirstName.()Ljava/lang/String;";
			// Each read calls the static Java getter again; GetString releases the returned
			// reference, and a null Java string gives null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static unsafe int JobCode {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/method[@name='getJobCode' and count(parameter)=0]"
		[Register ("getJobCode", "()I", "")]
		get {
			const string __id = "getJobCode.()I";
			// The int comes back as a primitive, so there is no reference to free.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}
	}

	public static unsafe string? LastName {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/method[@name='getLastName' and count(parameter)=0]"
		[Register ("getLastName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getLastName.()Ljava/lang/String;";
			// Same pattern as FirstName: a fresh Java call on every read.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static unsafe string? SerialNumber {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/method[@name='getSerialNumber' and count(parameter)=0]"
		[Register ("getSerialNumber", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSerialNumber.()Ljava/lang/String;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static unsafe string? StoreNumber {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/method[@name='getStoreNumber' and count(parameter)=0]"
		[Register ("getStoreNumber", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getStoreNumber.()Ljava/lang/String;";
			// Returned as a string, not a number, exactly as the Java signature declares.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/method[@name='getTokenFromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getTokenFromFile", "(Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string? GetTokenFromFile (string? fileName)
	{
		// Same marshalling as GetAuthToken, with the file name as the single argument.
		var __fileName = JNIEnv.NewString (fileName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__fileName);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getTokenFromFile.(Ljava/lang/String;)Ljava/lang/String;", __args);
			// A null Java result comes back as null here too, whatever the `!` says.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (__fileName);
		}
	}

	public static unsafe string? UserId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalneria.vendorutils.lib.store']/class[@name='StoreUtil']/method[@name='getUserId' and count(parameter)=0]"
		[Register ("getUserId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getUserId.()Ljava/lang/String;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
}
