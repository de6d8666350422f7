/*
 * Exposes a Java class's build constants to C#: the string and int values are compile-time
 * constants, while Debug is read from the Java class's static field on each access. All runtime
 * access (the class handle, the static field read and object creation) goes through one shared
 * JniPeerMembers instance keyed to the Java class name, so the Register name and that key must
 * stay in step.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for it, so the Java class itself must exist at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// C# const values are copied into calling assemblies when those compile, so changing any
		/// constant here has no effect on callers until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		[Obsolete ("deprecated")]
		public const string ApplicationId = "com.lanribex.android.sdk";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.lanribex.android.sdk";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = -1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "";

		[global::Android.Runtime.Register ("DEBUG")]
		public static bool Debug {
			get {
				// The field id joins the Java field name with its JNI type signature, where Z
				// denotes boolean.
				const string __id = "DEBUG.Z";

				// Nothing is cached, so every read of Debug makes a fresh JNI static field lookup.
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		/// <summary>
		/// Created once per type and shared by every instance; the JNI class name here must match
		/// the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/BuildConfig", typeof (BuildConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Android.Runtime.XAPeerMembers.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Custom type XAPeerMembers.ManagedPeerType doesn't have parameterless constructor.", Justification="_members instance holds PeerReferences for shared managed peer")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Android.Runtime.XAPeerMembers.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Custom type XAPeerMembers.ManagedPeerType doesn't have parameterless constructor.", Justification="_members instance holds PeerReferences for shared managed peer")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Android.Runtime.XAPeerMembers.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Custom type XAPeerMembers.ManagedPeerType doesn't have parameterless constructor.", Justification="_members instance holds PeerReferences for shared managed peer")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		#region Constructors
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a handle is already in place after the base constructor, a Java object is bound
			// to this peer and creating another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in two steps: the handle from the first step is set with
			// TransferLocalRef so this peer owns that reference, and only then is this passed to
			// FinishCreateInstance to run the no-argument ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		#endregion
	}
}
