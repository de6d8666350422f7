/*
 * Binds a Java build-settings class. BuildId, Debug and ThirdpartyCustomer are C# constants, while
 * the other string and int fields are fetched from the Java class on every access through the
 * shared _members table. The string getters copy each Java string into a managed one and release
 * the local reference. The int fields can also be written, and one static method returns an int
 * computed in Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solvinia.EvbeZo.QUAVITOAuthenticationModule
{
    [global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOAuthenticationModule/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// A const is compiled into every assembly that uses it, so a changed Java value is only
		/// picked up once those assemblies are rebuilt.
		/// </summary>
		[Register ("BUILD_ID")]
		public const int BuildId = 13;

		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("THIRDPARTY_CUSTOMER")]
		public const string ThirdpartyCustomer = "";

		/// <summary>
		/// Handle of the Java class resolved by _members; ThresholdClass returns it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType let the base class compare the runtime type with
			// this bound class.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// The class is sealed, so this handle constructor is internal and serves only code inside
		/// the assembly.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOAuthenticationModule']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java object is already bound to this peer, the constructor stops so that no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The new object's local reference is handed to this peer before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("BUILD_TYPE")]
		public static string BuildType {
			// The String field is read on every access, with no managed cache, so it always
			// reflects the Java value.
			get {
				const string __id = "BUILD_TYPE.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef frees the field's local reference after its text is copied into
				// the managed string.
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
		/// Same read-and-copy pattern as the other string fields; only the field name in the id
		/// differs.
		/// </summary>
		[Register ("JNI_FILENAME")]
		public static string JniFilename {
			get {
				const string __id = "JNI_FILENAME.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LIBRARY_PACKAGE_NAME")]
		public static string LibraryPackageName {
			get {
				const string __id = "LIBRARY_PACKAGE_NAME.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("b00680068hhhh")]
		public static int B00680068hhhh {
			// The int field is read live over JNI each time; the setter below writes it back
			// directly.
			get {
				const string __id = "b00680068hhhh.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			// The getter and setter must use the same id string, or they would address different
			// Java fields.
			set {
				const string __id = "b00680068hhhh.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("b0068hhhhh")]
		public static int B0068hhhhh {
			get {
				const string __id = "b0068hhhhh.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "b0068hhhhh.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("bh0068hhhh")]
		public static int Bh0068hhhh {
			get {
				const string __id = "bh0068hhhh.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "bh0068hhhh.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOAuthenticationModule']/class[@name='BuildConfig']/method[@name='bhh0068hhh' and count(parameter)=0]"
		[Register ("bhh0068hhh", "()I", "")]
		public static unsafe int Bhh0068hhh ()
		{
			// No arguments and an int result, which is passed through unchanged.
			const string __id = "bhh0068hhh.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Shared lookup table for every field and method of this class, keyed by its JNI class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOAuthenticationModule/BuildConfig", typeof (BuildConfig));
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
