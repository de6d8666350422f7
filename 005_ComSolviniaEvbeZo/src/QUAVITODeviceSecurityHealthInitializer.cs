/*
 * Exposes a Java class to .NET through JNI, keeping no managed state of its own; every member
 * forwards to the Java peer through the shared _members table. The static int properties read and
 * write Java static fields by name, and GetStaticInt calls a static Java method. ModuleVersion,
 * NativeLibName and Initialize call Java virtual methods. For each of those three, a lazily built
 * delegate and a static n_ thunk let Java callers reach a .NET override. An instance either wraps
 * an existing Java handle or creates a new Java object through the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITODeviceSecurityHealthInitializer", DoNotGenerateAcw=true)]
	public partial class QUAVITODeviceSecurityHealthInitializer : global::Java.Lang.Object, global::Com.Solvinia.EvbeZo.ITMXModuleInitializerInterface, global::Com.Solvinia.EvbeZo.ITMXModuleMetadataProviderInterface {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/field[@name='b00610061aa0061a']"
		[Register ("b00610061aa0061a")]
		public static int StaticIntA {
			// The lookup key is the Java field name plus ".I", the JNI type code for int. The
			// value is read from the Java class on every access, with nothing cached on the .NET
			// side.
			get { return _members.StaticFields.GetInt32Value ("b00610061aa0061a.I"); }
			// Writes straight into the Java static field, so Java code sees the new value at once.
			set { _members.StaticFields.SetValue ("b00610061aa0061a.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/field[@name='b0061a0061a0061a']"
		[Register ("b0061a0061a0061a")]
		public static int StaticIntB {
			// Same name-plus-".I" lookup as StaticIntA, against a different Java field.
			get { return _members.StaticFields.GetInt32Value ("b0061a0061a0061a.I"); }
			set { _members.StaticFields.SetValue ("b0061a0061a0061a.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/field[@name='ba00610061a0061a']"
		[Register ("ba00610061a0061a")]
		public static int StaticIntC {
			// Same pattern again; the string must match the Java field name exactly or the lookup
			// fails.
			get { return _members.StaticFields.GetInt32Value ("ba00610061a0061a.I"); }
			set { _members.StaticFields.SetValue ("ba00610061a0061a.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/field[@name='baa0061a0061a']"
		[Register ("baa0061a0061a")]
		public static int StaticIntD {
			// Same pattern; the property name and the Java field name are unrelated, so the
			// Register attribute is the only link between them.
			get { return _members.StaticFields.GetInt32Value ("baa0061a0061a.I"); }
			set { _members.StaticFields.SetValue ("baa0061a0061a.I", value); }
		}

		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved; ThresholdClass returns
		/// the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the shared member table, so inherited Java.Lang.Object calls
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType let the base class identify this binding's Java
			// class and managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// passed reference or leaves it with the caller.
		/// </summary>
		protected QUAVITODeviceSecurityHealthInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/constructor[@name='QUAVITODeviceSecurityHealthInitializer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QUAVITODeviceSecurityHealthInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";

			// A non-zero handle means the Java peer already exists. Returning here avoids creating
			// a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get a Java peer of its own type instead of
			// this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef lets the wrapper take over the local reference and turn it into its
			// own handle, so nothing else must release it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, so the Java constructor runs on the object already tied to
			// this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached JNI callback delegate, built on first use by GetGetModuleVersionHandler.
		/// </summary>
		static Delegate? cb_getModuleVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/method[@name='getModuleVersion' and count(parameter)=0]"
		public virtual unsafe string? ModuleVersion {
			// The third argument names the handler the runtime calls when registering this method
			// with Java. That registration is how a .NET override becomes callable from Java.
			[Register ("getModuleVersion", "()Ljava/lang/String;", "GetGetModuleVersionHandler")]
			get {
				const string __id = "getModuleVersion.()Ljava/lang/String;";
				// Virtual invocation, so an override on the Java side runs. The result is a local
				// reference to a Java string, or null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to .NET and releases the local reference; a null Java
				// string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		static Delegate GetGetModuleVersionHandler ()
		{
			// Lazy creation without a lock: two threads racing here may each build a delegate, and
			// the last assignment stays.
			if (cb_getModuleVersion is null)
				cb_getModuleVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModuleVersion);
			return cb_getModuleVersion;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		static IntPtr n_GetModuleVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the calling Java object. DoNotTransfer is used because
			// the handle belongs to the JNI call. The ! asserts the result is non-null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITODeviceSecurityHealthInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string reference to the caller; a null ModuleVersion becomes a
			// null reference.
			return JNIEnv.NewString (__this.ModuleVersion);
		}
		/// <summary>
		/// Cached callback delegate for NativeLibName, filled in by GetGetNativeLibNameHandler.
		/// </summary>
		static Delegate? cb_getNativeLibName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/method[@name='getNativeLibName' and count(parameter)=0]"
		public virtual unsafe string? NativeLibName {
			[Register ("getNativeLibName", "()Ljava/lang/String;", "GetGetNativeLibNameHandler")]
			get {
				const string __id = "getNativeLibName.()Ljava/lang/String;";
				// Same virtual call and string conversion as ModuleVersion, against
				// getNativeLibName.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		static Delegate GetGetNativeLibNameHandler ()
		{
			// Same unlocked lazy creation as the ModuleVersion handler.
			if (cb_getNativeLibName is null)
				cb_getNativeLibName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNativeLibName);
			return cb_getNativeLibName;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		static IntPtr n_GetNativeLibName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITODeviceSecurityHealthInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property through the managed wrapper, so a .NET override supplies the
			// value Java receives.
			return JNIEnv.NewString (__this.NativeLibName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/method[@name='b006100610061a0061a' and count(parameter)=0]"
		[Register ("b006100610061a0061a", "()I", "")]
		public static unsafe int GetStaticInt ()
		{
			// Static and registered with no handler name, so .NET code cannot override it. It
			// calls the Java static method with no arguments and returns its int unchanged.
			const string __id = "b006100610061a0061a.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback delegate for Initialize, filled in by GetInitializeHandler.
		/// </summary>
		static Delegate? cb_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITODeviceSecurityHealthInitializer']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()Landroid/util/Pair;", "GetInitializeHandler")]
		public virtual unsafe global::Android.Util.Pair? Initialize ()
		{
			const string __id = "initialize.()Landroid/util/Pair;";
			// The result is a local reference to an android.util.Pair, or null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject returns null for a null handle. Otherwise it wraps the Pair and takes over
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		static Delegate GetInitializeHandler ()
		{
			// Same unlocked lazy creation as the other handlers.
			if (cb_initialize is null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Initialize);
			return cb_initialize;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")][global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3051:RequiresDynamicCode", Justification = "Member and Type are preserved via DynamicallyAccessedMembers")]
		static IntPtr n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITODeviceSecurityHealthInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned Pair, or a zero
			// handle when Initialize returns null.
			return JNIEnv.ToLocalJniHandle (__this.Initialize ());
		}

		/// <summary>
		/// One table shared by every member and created during static initialization. Its
		/// class-name string must match the Register attribute on the class, or every field and
		/// method lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITODeviceSecurityHealthInitializer", typeof (QUAVITODeviceSecurityHealthInitializer));
	}
}
