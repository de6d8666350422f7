using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Library {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/torvarel/library/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.torvarel.library";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='DEBUG_TAG']"
		[Register ("DEBUG_TAG")]
		public const string DebugTag = (string) "Torvarel-DEBUG";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.torvarel.library";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='MODULE_DEBUG']"
		[Register ("MODULE_DEBUG")]
		public const bool ModuleDebug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='PUBLISH_SETTINGS_VERSION']"
		[Register ("PUBLISH_SETTINGS_VERSION")]
		public const string PublishSettingsVersion = (string) "5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "Torvarel-5.8.0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "5.8.0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/field[@name='WEBVIEW_TAG']"
		[Register ("WEBVIEW_TAG")]
		public const string WebviewTag = (string) "Torvarel-WebView";
		/// <summary>
		/// Raw JNI class handle shared by every member lookup on this type; it comes from the
		/// static _members, so it lives as long as the type does.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every field, method and constructor call on this wrapper resolves through this one
		/// peer-members table, keyed by the JNI name "com/torvarel/library/BuildConfig".
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, this tells the runtime where this Java class stops. Calls on
		/// a managed subclass of it are then dispatched virtually rather than to this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type matching ThresholdClass; both must describe the same class or the
		/// dispatch check fails.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI name must match the Register attribute on the class exactly, including slashes.
		/// A mismatch only fails when the class is first looked up at run time. Every constant
		/// above is a C# const, so callers compile its value in; a library with other values
		/// changes nothing in them until they are rebuilt.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/torvarel/library/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.library']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime builds this object for a Java instance
			// that already exists, so no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own Java peer type rather
			// than plain BuildConfig.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The new local reference is handed over, so the wrapper keeps its own reference and
			// the local one is released; no separate delete is needed.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after the handle is registered, so
			// callbacks made during construction can find this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
