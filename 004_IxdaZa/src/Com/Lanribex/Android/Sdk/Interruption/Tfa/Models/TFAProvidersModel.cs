/*
 * Wraps a Java TFAProvidersModel, a LanribexResponseModel subtype, and exposes its active and
 * inactive providers as managed IList<TFAProviderModel> values. Reading either property calls the
 * Java getter and wraps the java.util.List it returns. When Java calls the getter on an object
 * whose managed subclass overrides the property, the matching n_ method turns the managed list
 * back into a Java list handle. A peer is built either by wrapping an existing reference or by
 * creating a new Java object when no handle is set yet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;


namespace Com.Lanribex.Android.Sdk.Interruption.Tfa.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa.models']/class[@name='TFAProvidersModel']"
	[Register ("com/lanribex/android/sdk/interruption/tfa/models/TFAProvidersModel", DoNotGenerateAcw=true)]
	public class TFAProvidersModel : global::IxdaZa.Android.Network.LanribexResponseModel {
		/// <summary>
		/// The new modifier hides the parent response model's class_ref, so code in this type gets
		/// the TFAProvidersModel class handle rather than the parent's.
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

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object it already holds; transfer says
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected TFAProvidersModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa.models']/class[@name='TFAProvidersModel']/constructor[@name='TFAProvidersModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TFAProvidersModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object already backs this instance, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created lazily and then kept. The getActiveProviders Register attribute names
		/// GetGetActiveProvidersHandler, which hands this field to the runtime.
		/// </summary>
		static Delegate cb_getActiveProviders;
#pragma warning disable 0169
		static Delegate GetGetActiveProvidersHandler ()
		{
			if (cb_getActiveProviders == null)
				cb_getActiveProviders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActiveProviders);
			return cb_getActiveProviders;
		}

		static IntPtr n_GetActiveProviders (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object behind the Java receiver. ToLocalJniHandle then turns
			// its ActiveProviders list into a local reference that the Java caller receives.
			var __this = global::Java.Lang.Object.GetObject<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProvidersModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.ToLocalJniHandle (__this.ActiveProviders);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>? ActiveProviders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa.models']/class[@name='TFAProvidersModel']/method[@name='getActiveProviders' and count(parameter)=0]"
			[Register ("getActiveProviders", "()Ljava/util/List;", "GetGetActiveProvidersHandler")]
			get {
				// The JNI signature returns a plain java.util.List with no element type, so the
				// TFAProviderModel element type comes only from the JavaList<T> wrapper below.
				const string __id = "getActiveProviders.()Ljava/util/List;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes ownership of the returned local reference and wraps the
					// Java list for managed access.
					return global::Android.Runtime.JavaList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInactiveProviders;
#pragma warning disable 0169
		static Delegate GetGetInactiveProvidersHandler ()
		{
			if (cb_getInactiveProviders == null)
				cb_getInactiveProviders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInactiveProviders);
			return cb_getInactiveProviders;
		}

		static IntPtr n_GetInactiveProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProvidersModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.ToLocalJniHandle (__this.InactiveProviders);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same path as ActiveProviders but is bound to getInactiveProviders, with its
		/// own cached delegate and native callback.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>? InactiveProviders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa.models']/class[@name='TFAProvidersModel']/method[@name='getInactiveProviders' and count(parameter)=0]"
			[Register ("getInactiveProviders", "()Ljava/util/List;", "GetGetInactiveProvidersHandler")]
			get {
				const string __id = "getInactiveProviders.()Ljava/util/List;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This class name must match the Register attribute on the class, because every method
		/// lookup in this type goes through _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/tfa/models/TFAProvidersModel", typeof (TFAProvidersModel));
	}
}
