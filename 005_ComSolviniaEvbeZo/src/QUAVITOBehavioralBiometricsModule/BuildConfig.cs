/*
 * Binds a second Java build-settings class, from a different package and with the same shape as
 * the first. BuildId, Debug and ThirdpartyCustomer are compile-time C# constants. The string
 * fields, the three read-write int fields and the two static int methods all go to the Java class
 * through the static _members table on every use. String getters take ownership of the returned
 * local reference and release it after copying.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solvinia.EvbeZo.QUAVITOBehavioralBiometricsModule
{
    [global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOBehavioralBiometricsModule/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// This value is compiled into each caller as a constant, so a rebuild is needed for
		/// callers to see a changed Java value.
		/// </summary>
		[Register ("BUILD_ID")]
		public const int BuildId = 13;

		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("THIRDPARTY_CUSTOMER")]
		public const string ThirdpartyCustomer = "";

		/// <summary>
		/// Resolves to the handle of this module's own Java class, not the other BuildConfig,
		/// because _members is keyed by this package's path.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Used by the base class to decide whether the runtime type is this bound class or a
			// subclass of it.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Internal because the class is sealed; it wraps a Java object that already exists, with
		/// ownership set by transfer.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOBehavioralBiometricsModule']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The constructor stops here if base construction has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The object is allocated for GetType(), and the peer takes the local reference before
			// construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("BUILD_TYPE")]
		public static string BuildType {
			// Each read goes to Java afresh; the local reference is freed once the text has been
			// copied.
			get {
				const string __id = "BUILD_TYPE.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FULL_VERSION_NAME")]
		public static string FullVersionName {
			get {
				const string __id = "FULL_VERSION_NAME.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This module has no JNI_FILENAME property; the remaining string fields follow the same
		/// pattern.
		/// </summary>
		[Register ("LIBRARY_PACKAGE_NAME")]
		public static string LibraryPackageName {
			get {
				const string __id = "LIBRARY_PACKAGE_NAME.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("b006E006En006E006E006E")]
		public static int B006E006En006E006E006E {
			// A live JNI read of the Java int field, with no managed cache between reads and
			// writes.
			get {
				const string __id = "b006E006En006E006E006E.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			// The write goes straight to the Java static field; the id must match the getter's
			// exactly.
			set {
				const string __id = "b006E006En006E006E006E.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("b006En006E006E006E006E")]
		public static int B006En006E006E006E006E {
			get {
				const string __id = "b006En006E006E006E006E.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "b006En006E006E006E006E.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("bn006E006E006E006E006E")]
		public static int Bn006E006E006E006E006E {
			get {
				const string __id = "bn006E006E006E006E006E.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bn006E006E006E006E006E.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOBehavioralBiometricsModule']/class[@name='BuildConfig']/method[@name='b0062bbbbb' and count(parameter)=0]"
		[Register ("b0062bbbbb", "()I", "")]
		public static unsafe int B0062bbbbb ()
		{
			// A parameterless static Java method whose int result is passed through unchanged.
			const string __id = "b0062bbbbb.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOBehavioralBiometricsModule']/class[@name='BuildConfig']/method[@name='bnn006E006E006E006E' and count(parameter)=0]"
		[Register ("bnn006E006E006E006E", "()I", "")]
		public static unsafe int Bnn006E006E006E006E ()
		{
			// Same call pattern as the method above, with a different Java method name in the id.
			const string __id = "bnn006E006E006E006E.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Shared by every member above; ids are resolved against this module's JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOBehavioralBiometricsModule/BuildConfig", typeof (BuildConfig));
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
