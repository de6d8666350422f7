/*
 * Exposes a Java build-configuration class to managed code through JNI. BuildId, Debug and
 * ThirdpartyCustomer are compiled into the managed side as constants. The string properties read
 * their Java static fields on every access through the shared _members and convert the result to a
 * .NET string. The three int properties read and write Java static int fields live, and the two
 * static methods invoke Java static methods that return int. Every runtime lookup goes through
 * _members, keyed by strings of the form "name.signature".
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITODeviceSecurityHealthModule/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Binds the JNI class path to this managed type; every field, method and constructor
		/// lookup below resolves through this one object, so the path must match the Java class
		/// exactly or the lookups will not resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITODeviceSecurityHealthModule/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class, the same value ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses these three overrides to find the Java class and managed
		/// type that back this wrapper.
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
		/// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of a no-argument constructor returning void.
			const string __id = "()V";

			// A handle set before this point means a Java peer already exists, so creating a
			// second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields a local reference to the new Java object.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle runs before FinishCreateInstance so the wrapper is already bound to the
			// Java object when construction completes; TransferLocalRef hands the local reference
			// over to the wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='BUILD_ID']"
		[Register ("BUILD_ID")]
		public const int BuildId = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public static string BuildType {
			get {
				// The id is the field name followed by its JNI type, where "Ljava/lang/String;"
				// denotes a java.lang.String.
				const string __id = "BUILD_TYPE.Ljava/lang/String;";
				
				// Nothing is cached, so each read of BuildType makes a fresh JNI field lookup.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetString copies the Java string into a .NET string, and TransferLocalRef lets
				// it release the local reference, so repeated reads do not pile up local
				// references.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='FULL_VERSION_NAME']"
		[Register ("FULL_VERSION_NAME")]
		public static string FullVersionName {
			get {
				const string __id = "FULL_VERSION_NAME.Ljava/lang/String;";
				
				// Same read-and-convert pattern as BuildType, against the FULL_VERSION_NAME field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='JNI_FILENAME']"
		[Register ("JNI_FILENAME")]
		public static string JniFilename {
			get {
				const string __id = "JNI_FILENAME.Ljava/lang/String;";
				
				// Same read-and-convert pattern as BuildType, against the JNI_FILENAME field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public static string LibraryPackageName {
			get {
				const string __id = "LIBRARY_PACKAGE_NAME.Ljava/lang/String;";
				
				// Same read-and-convert pattern as BuildType, against the LIBRARY_PACKAGE_NAME
				// field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='THIRDPARTY_CUSTOMER']"
		[Register ("THIRDPARTY_CUSTOMER")]
		public const string ThirdpartyCustomer = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='b00610061a00610061a']"
		[Register ("b00610061a00610061a")]
		public static int B00610061a00610061a {
			get {
				// The ".I" suffix marks a Java int field, and the getter reads its current value
				// on each call.
				const string __id = "b00610061a00610061a.I";
				
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "b00610061a00610061a.I";
				
				// Writes the Java static field itself, so Java code that reads the field
				// afterwards sees this value.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='ba0061a00610061a']"
		[Register ("ba0061a00610061a")]
		public static int Ba0061a00610061a {
			get {
				const string __id = "ba0061a00610061a.I";
				
				// Same live int read as B00610061a00610061a, against field ba0061a00610061a.
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "ba0061a00610061a.I";
				
				// Same direct write to the Java static field as the setter above.
				_members.StaticFields.SetValue (__id, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/field[@name='baaa00610061a']"
		[Register ("baaa00610061a")]
		public static int Baaa00610061a {
			get {
				const string __id = "baaa00610061a.I";
				
				// Same live int read, against field baaa00610061a.
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "baaa00610061a.I";
				
				// Same direct write, against field baaa00610061a.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/method[@name='b0061aa00610061a' and count(parameter)=0]"
		[Register ("b0061aa00610061a", "()I", "")]
		public static unsafe int B0061aa00610061a ()
		{
			// "()I" is the JNI signature of a method that takes no arguments and returns int.
			const string __id = "b0061aa00610061a.()I";
			
			try {
				// The argument array is null because the Java method takes no parameters.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITODeviceSecurityHealthModule']/class[@name='BuildConfig']/method[@name='baa006100610061a' and count(parameter)=0]"
		[Register ("baa006100610061a", "()I", "")]
		public static unsafe int Baa006100610061a ()
		{
			// Same no-argument int signature as B0061aa00610061a, for method baa006100610061a.
			const string __id = "baa006100610061a.()I";
			
			try {
				// Invokes the Java static method and returns its int result unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}
}
