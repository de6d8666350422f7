/*
 * Wraps a Java TFAProviderModel object so managed code can read its integer auth level and its
 * name. Both property getters call the matching Java getter through the static _members table. The
 * n_ methods run the other way: when Java calls getAuthLevel or getName on an object whose managed
 * subclass overrides the property, the runtime reaches that override through the cached delegates.
 * An instance either wraps an existing Java object through the protected constructor or creates a
 * new Java object through the parameterless one.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Lanribex.Android.Sdk.Interruption.Tfa.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa.models']/class[@name='TFAProviderModel']"
	[Register ("com/lanribex/android/sdk/interruption/tfa/models/TFAProviderModel", DoNotGenerateAcw=true)]
	public class TFAProviderModel : Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle that _members resolved from
		/// this type's Java class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Android.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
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

		protected TFAProviderModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa.models']/class[@name='TFAProviderModel']/constructor[@name='TFAProviderModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TFAProviderModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime is building a managed peer for a Java object
			// that already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java class.
			// SetHandle with TransferLocalRef makes this wrapper own the new reference before
			// FinishCreateInstance completes construction on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// GetGetAuthLevelHandler fills this on first use, so later registrations reuse one
		/// delegate. Holding it in a static field also keeps the delegate reachable while Java can
		/// still call it.
		/// </summary>
		static Delegate cb_getAuthLevel;
#pragma warning disable 0169
		static Delegate GetGetAuthLevelHandler ()
		{
			if (cb_getAuthLevel == null)
				cb_getAuthLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAuthLevel);
			return cb_getAuthLevel;
		}

		/// <summary>
		/// Native entry point for Java's getAuthLevel. It finds the managed peer for native__this
		/// without taking over that reference (DoNotTransfer), then reads AuthLevel, which reaches
		/// any managed override.
		/// </summary>
		static int n_GetAuthLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AuthLevel;
		}
#pragma warning restore 0169

		public virtual unsafe int AuthLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa.models']/class[@name='TFAProviderModel']/method[@name='getAuthLevel' and count(parameter)=0]"
			[Register ("getAuthLevel", "()I", "GetGetAuthLevelHandler")]
			get {
				// The key joins the Java method name with its JNI signature ()I, and both must
				// match the Java class or the lookup fails.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getAuthLevel.()I", this, null);
				return __rm;
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public virtual unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa.models']/class[@name='TFAProviderModel']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// reading the text, so repeated reads do not pile up references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/tfa/models/TFAProviderModel", typeof (TFAProviderModel));
	}
}
