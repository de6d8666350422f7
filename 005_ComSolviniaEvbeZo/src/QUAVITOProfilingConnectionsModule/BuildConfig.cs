/*
 * Exposes the build settings of a Java library class to C#. The integer and boolean flags are
 * compiled in as C# constants, but each string setting is read from the Java class's static fields
 * over JNI on every access, and three integer static fields can be both read and written. Every
 * field, constructor and class lookup goes through the one shared _members table, which is bound
 * to the Java class by its JNI name and finds each member by a "name.descriptor" key. The public
 * constructor creates a new Java object only when no handle is attached yet.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.QUAVITOProfilingConnectionsModule
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingConnectionsModule/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='BUILD_ID']"
		[Register ("BUILD_ID")]
		public const int BuildId = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='THIRDPARTY_CUSTOMER']"
		[Register ("THIRDPARTY_CUSTOMER")]
		public const string ThirdpartyCustomer = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public static string? BuildType {
			get {
				// The key is the field name, a dot, then the JNI type descriptor; the descriptor
				// must match the Java field's declared type or the lookup fails.
				const string __id = "BUILD_TYPE.Ljava/lang/String;";
		
				// The value is fetched fresh on each get, so nothing is cached on the C# side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetString, which converts it and
				// releases it, so repeated reads don't pile up local references.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='FULL_VERSION_NAME']"
		[Register ("FULL_VERSION_NAME")]
		public static string? FullVersionName {
			get {
				const string __id = "FULL_VERSION_NAME.Ljava/lang/String;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public static string? LibraryPackageName {
			get {
				const string __id = "LIBRARY_PACKAGE_NAME.Ljava/lang/String;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='b00610061a00610061a']"
		[Register ("b00610061a00610061a")]
		public static int B00610061a00610061a {
			get {
				// "I" is the JNI descriptor for a Java int.
				const string __id = "b00610061a00610061a.I";

				// Reads the live static value, so changes made by Java code or by the setter below
				// show up on the next get.
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "b00610061a00610061a.I";

				// Writes straight into the Java static field, so every Java reader of that field
				// sees the new value.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='b0061aa00610061a']"
		[Register ("b0061aa00610061a")]
		public static int B0061aa00610061a {
			get {
				const string __id = "b0061aa00610061a.I";

				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "b0061aa00610061a.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/field[@name='ba0061a00610061a']"
		[Register ("ba0061a00610061a")]
		public static int Ba0061a00610061a {
			get {
				const string __id = "ba0061a00610061a.I";

				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "ba0061a00610061a.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// JNI handle of the bound Java class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so base-class machinery resolves members against this Java
		/// class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this and ThresholdType to learn which Java class and
		/// managed type this binding stands for.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The Initializer Managed Peer Constructor.
		/// <para>
		/// Don't call this constructor. It is used by the Xamarin.Android bindings framework.
		/// </para>
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once per type during static initialization, before any accessor runs; every
		/// member above depends on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOProfilingConnectionsModule/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsModule']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the object is being wrapped around an existing Java
			// instance; creating another would leave an orphan Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the no-argument constructor.
			const string __id = "()V";

			// Passing the runtime type lets a managed subclass be created through the same path.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The object takes ownership of the new local reference as its own handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle so the managed peer is attached before Java construction
			// completes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
