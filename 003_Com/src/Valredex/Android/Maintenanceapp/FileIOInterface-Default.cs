/*
 * Binds a Java class to a .NET peer, so managed code can call its file operations and Java can
 * call managed overrides of them. Each operation works in both directions. The public virtual
 * method turns .NET strings into JNI local references, calls the Java method through the shared
 * static _members table using a "name.signature" id, and converts the result back. The static n_
 * method handles the reverse call from Java: it finds the managed object, converts the arguments,
 * calls the virtual method and returns a new Java value. Each Get...Handler method builds the
 * delegate for its n_ callback once and caches it in a static field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Valredex.Android.Maintenanceapp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']"
	[global::Android.Runtime.Register ("com/valredex/android/maintenanceapp/FileIOInterface$Default", DoNotGenerateAcw=true)]
	public class FileIOInterfaceDefault : global::Java.Lang.Object, global::Com.Valredex.Android.Maintenanceapp.IFileIOInterface {

		/// <summary>
		/// Holds the Java DESCRIPTOR field as a compile-time constant, so reading it needs no JNI
		/// lookup and no instance.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']/field[@name='DESCRIPTOR']"
			[Register ("DESCRIPTOR")]
			public const string Descriptor = "com.valredex.android.maintenanceapp.FileIOInterface";
		}

		/// <summary>
		/// Shared by every instance and every property below, so a single class lookup serves all
		/// calls. The JNI type name here must match the one in the Register attribute on the class,
		/// or the lookup finds a different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valredex/android/maintenanceapp/FileIOInterface$Default", typeof (FileIOInterfaceDefault));

		/// <summary>
		/// Returns the JNI handle of the Java class from the shared member table, the same value
		/// that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes the base Java.Lang.Object dispatch calls through this type's
			// member table rather than its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reads the same class handle as class_ref, so both properties agree on the Java
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type recorded in _members, which is
			// typeof(FileIOInterfaceDefault) and not the runtime type of a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected FileIOInterfaceDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']/constructor[@name='FileIOInterface.Default' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileIOInterfaceDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, this instance is already bound to a Java object, and
			// returning here avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// Passes the runtime type rather than this class, so a managed subclass gets a Java
			// instance of its own matching class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef lets the peer take over the new local reference, so it is not
			// leaked and not freed twice.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction only after the handle is set, because the Java constructor
			// call needs this peer bound to its object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Null until GetAsBinderHandler first runs, and reused on every call after that.
		/// </summary>
		static Delegate? cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Called by name through the third argument of the Register attribute on AsBinder. Later
		/// calls return the cached delegate.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point when Java calls asBinder on a managed subclass. DoNotTransfer leaves the
		/// caller's reference alone, and the result is returned as a fresh local handle for Java to
		/// own.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<FileIOInterfaceDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']/method[@name='asBinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The id is the Java method name, a dot, then its JNI signature; the member table
			// resolves and caches the method by this key.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// A virtual call, so a Java subclass override of asBinder runs instead of the base
			// method.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned local reference is transferred, so GetObject takes ownership of it and
			// the caller has nothing to release.
			var __rsval = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Cached callback for copyFile, built on first request by the handler below.
		/// </summary>
		static Delegate? cb_copyFile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Called by name through the Register attribute on CopyFile. It wraps n_CopyFile once and
		/// reuses that delegate.
		/// </summary>
		static Delegate GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_copyFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_copyFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CopyFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_copyFile_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_CopyFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_fileName)
		{
			// Resolves the managed peer of the Java object without taking ownership of its
			// reference.
			var __this = global::Java.Lang.Object.GetObject<FileIOInterfaceDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument references belong to the Java caller, so DoNotTransfer copies the text
			// without deleting them.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new Java string that the Java caller receives.
			return JNIEnv.NewString (__this.CopyFile (path!, fileName!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']/method[@name='copyFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copyFile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string CopyFile (string path, string fileName)
		{
			const string __id = "copyFile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Each NewString creates a local reference; the finally block frees it even when the
			// Java call throws.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				// Stack-allocated argument array whose slot order must match the order of
				// parameters in the signature in __id.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_fileName);
				// A virtual call, so a Java subclass override of copyFile runs instead of the base
				// method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java string into a managed one and releases the returned reference
				// through TransferLocalRef.
				var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Frees both argument references so repeated calls do not fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Cached callback for deleteFile, set on first request.
		/// </summary>
		static Delegate? cb_deleteFile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Called by name through the Register attribute on DeleteFile; it builds the delegate for
		/// n_DeleteFile once.
		/// </summary>
		static Delegate GetDeleteFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for deleteFile, shaped the same as the copyFile callback.
		/// </summary>
		static IntPtr n_DeleteFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_fileName)
		{
			var __this = global::Java.Lang.Object.GetObject<FileIOInterfaceDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new Java string.
			return JNIEnv.NewString (__this.DeleteFile (path!, fileName!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']/method[@name='deleteFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deleteFile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDeleteFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string DeleteFile (string path, string fileName)
		{
			// Same marshalling pattern as CopyFile; only the Java method name in the id differs.
			const string __id = "deleteFile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_fileName);
				// Invokes deleteFile on the Java object with the two converted strings.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Releases the local references created above, on both success and exception.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Cached callback for getFileBytes, set on first request.
		/// </summary>
		static Delegate? cb_getFileBytes_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Called by name through the Register attribute on GetFileBytes.
		/// </summary>
		static Delegate GetGetFileBytes_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getFileBytes_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getFileBytes_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFileBytes_Ljava_lang_String_Ljava_lang_String_);
			return cb_getFileBytes_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getFileBytes; the result is a byte array rather than a string.
		/// </summary>
		static IntPtr n_GetFileBytes_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_fileName)
		{
			var __this = global::Java.Lang.Object.GetObject<FileIOInterfaceDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte array into a new Java byte array for the caller.
			return JNIEnv.NewArray (__this.GetFileBytes (path!, fileName!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']/method[@name='getFileBytes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFileBytes", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetFileBytes_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetFileBytes (string path, string fileName)
		{
			// The "[B" at the end of the signature is the JNI notation for a Java byte array
			// return type.
			const string __id = "getFileBytes.(Ljava/lang/String;Ljava/lang/String;)[B";
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_fileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java array into a managed array of byte elements and takes
				// over the returned reference. The cast is needed because it returns a general
				// Array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Cached callback for readFile, set on first request.
		/// </summary>
		static Delegate? cb_readFile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Called by name through the Register attribute on ReadFile.
		/// </summary>
		static Delegate GetReadFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_readFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_readFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_readFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for readFile, shaped the same as the other string callbacks.
		/// </summary>
		static IntPtr n_ReadFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_fileName)
		{
			var __this = global::Java.Lang.Object.GetObject<FileIOInterfaceDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReadFile (path!, fileName!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']/method[@name='readFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readFile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetReadFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string ReadFile (string path, string fileName)
		{
			// Same two-string marshalling as CopyFile, with the readFile method id.
			const string __id = "readFile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_fileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string into managed memory and releases the reference.
				var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Cached callback for writeFile, which takes three string arguments.
		/// </summary>
		static Delegate? cb_writeFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has five IntPtr inputs: the JNI environment, the Java object and the three
		/// strings. The sixth type argument is the returned IntPtr.
		/// </summary>
		static Delegate GetWriteFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for writeFile; it converts all three arguments without taking
		/// ownership of them.
		/// </summary>
		static IntPtr n_WriteFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_fileName, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<FileIOInterfaceDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Passes path, file name and data to the managed WriteFile in that order, and returns
			// its string result as a new Java string.
			return JNIEnv.NewString (__this.WriteFile (path!, fileName!, data!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface.Default']/method[@name='writeFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetWriteFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string WriteFile (string path, string fileName, string data)
		{
			// Three string parameters, so three local references are created and freed.
			const string __id = "writeFile.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Three slots in the order path, file name, data, matching the Java signature.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_fileName);
				__args [2] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Every local reference created before the try block is freed here, one delete for
				// each NewString.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}
	}
}
