/*
 * Exposes a Java library class's build settings to C#, where every value, strings included, is a
 * compile-time constant. Constants are copied into calling assemblies when they compile, so
 * reading them never touches JNI, and a change on the Java side only reaches callers after they
 * are rebuilt. The shared _members table serves only the class handle, the peer-type properties
 * the base class reads, and the constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.QUAVITOProfilingModule
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingModule/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']/field[@name='BUILD_ID']"
		[Register ("BUILD_ID")]
		public const int BuildId = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']/field[@name='FULL_VERSION_NAME']"
		[Register ("FULL_VERSION_NAME")]
		public const string FullVersionName = "6.2-102";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']/field[@name='JNI_FILENAME']"
		[Register ("JNI_FILENAME")]
		public const string JniFilename = "QUAVITOProfiling-6.2-102-jni";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.solvinia.EvbeZo.QUAVITOProfilingModule";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']/field[@name='THIRDPARTY_CUSTOMER']"
		[Register ("THIRDPARTY_CUSTOMER")]
		public const string ThirdpartyCustomer = "";

		/// <summary>
		/// JNI handle of the bound Java class, looked up through the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to base-class machinery so member lookups resolve against this
		/// Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding corresponds to.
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
		/// Initialized once per type; all the properties above and the constructor read it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOProfilingModule/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.QUAVITOProfilingModule']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java handle is already attached, so one managed object never
			// gets two Java instances.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Signature of the Java no-argument constructor.
			const string __id = "()V";

			// Starts creating the Java instance for the object's runtime type, so subclasses take
			// the same route.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Adopts the new local reference as this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle so construction finishes with the managed peer already
			// attached.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
