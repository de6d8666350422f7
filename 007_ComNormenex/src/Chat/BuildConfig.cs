/*
 * Mirrors the Java class com/normenex/chat/BuildConfig: a release build type, Debug false, the
 * library package name com.normenex.chat and a long Timestamp value. These four values are C#
 * const fields, so they are compiled into any code that reads them and need no JNI call. Only the
 * constructor and the runtime plumbing below go through the _members table.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Com.Normenex.Chat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/normenex/chat/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.normenex.chat";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='BuildConfig']/field[@name='TIMESTAMP']"
		[Register ("TIMESTAMP")]
		public const long Timestamp = (long) 1633700932119;

		/// <summary>
		/// Class handle from _members; unlike the constants, it and every member below need the
		/// Java class at runtime.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table, so runtime lookups for any BuildConfig wrapper use the
		/// BuildConfig Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805", Justification="JniPeerMembers is lazily initialized to keep unused types from requiring JNIEnv.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, identifies the bound Java class and its managed type to
			// the runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java BuildConfig object; because it is internal, only code in this
		/// assembly can wrap raw handles this way.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, set the handle, then run the no-argument Java constructor. The order
			// matters because FinishCreateInstance is given this peer and needs its handle.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lookups resolve by the Java class name; reading the constants above never touches this
		/// table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BuildConfig", typeof (BuildConfig));
	}
}
