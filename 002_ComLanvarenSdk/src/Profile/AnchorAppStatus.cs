/*
 * Wraps a Java AnchorAppStatus object so managed code can read its anchor type, read and write its
 * DND status and workspace exit mode as int properties, and set an anchor app type, all through
 * JNI calls on the wrapped handle. The Java class reference is looked up once and shared by every
 * member, and method IDs are resolved lazily on first use. For each Java member there is a cached
 * method ID for calls from managed code, plus a cached delegate and an n_ callback through which
 * Java reaches managed overrides. An exact AnchorAppStatus uses virtual Java calls; a managed
 * subclass uses nonvirtual ones, so an override that calls base runs the Java body instead of
 * looping back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk.Profile
{
	[global::Android.Runtime.Register ("com/lanvaren/sdk/profile/AnchorAppStatus", DoNotGenerateAcw=true)]
	public partial class AnchorAppStatus : global::Java.Lang.Object {
		/// <summary>
		/// Holds the resolved Java class reference. It is zero until class_ref first runs; after
		/// that, FindClass reuses it through the ref argument.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvaren/sdk/profile/AnchorAppStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the class whose own method bodies the nonvirtual calls below run when the
		/// instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares the runtime type with this value, and only an exact match uses
		/// ordinary virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnchorAppStatus); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected AnchorAppStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='AnchorAppStatus']/constructor[@name='AnchorAppStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnchorAppStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass, the Java object is created from the subclass type's own
			// no-argument constructor, so the Java side matches the subclass rather than being a
			// plain AnchorAppStatus.
			if (((object) this).GetType () != typeof (AnchorAppStatus)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The handle is stored between the start and finish calls, so it is already set
				// before FinishCreateInstance runs the Java constructor.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is looked up once and then reused. Two threads racing on first
			// use only repeat the same lookup and store the same value.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The delegate is built on the first request and then kept, so repeated requests return
		/// the same instance.
		/// </summary>
		static Delegate cb_getAnchorType;
		static IntPtr id_getAnchorType;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the third Register argument on the getter. The runtime uses it to find the
		/// callback that Java invokes when a managed subclass overrides AnchorType.
		/// </summary>
		static Delegate GetGetAnchorTypeHandler ()
		{
			if (cb_getAnchorType == null)
				cb_getAnchorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnchorType);
			return cb_getAnchorType;
		}

		/// <summary>
		/// This callback is entered from Java. It finds the managed wrapper for the Java this
		/// without taking ownership of that borrowed reference, then reads the virtual property, so
		/// a managed override supplies the value.
		/// </summary>
		static int n_GetAnchorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnchorType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='AnchorAppStatus']/method[@name='getAnchorType' and count(parameter)=0]"
		public virtual unsafe int AnchorType {
			[Register ("getAnchorType", "()I", "GetGetAnchorTypeHandler")]
			get {
				// The method ID is resolved on first read and cached for the exact-type path only.
				if (id_getAnchorType == IntPtr.Zero)
					id_getAnchorType = JNIEnv.GetMethodID (class_ref, "getAnchorType", "()I");
				// A subclass calls the Java body nonvirtually, because a virtual call would
				// dispatch back into the subclass callback and recurse. For example, an override
				// that returns base.AnchorType + 1 gets Java's own getAnchorType result, not its
				// own. This path looks up its method ID on every call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getAnchorType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnchorType", "()I"));
			}
		}

		static Delegate cb_getDNDStatus;
		static IntPtr id_getDNDStatus;
#pragma warning disable 0169
		static Delegate GetGetDNDStatusHandler ()
		{
			if (cb_getDNDStatus == null)
				cb_getDNDStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDNDStatus);
			return cb_getDNDStatus;
		}

		/// <summary>
		/// Routes a Java getDNDStatus call to the managed property, so an override's value is what
		/// Java receives.
		/// </summary>
		static int n_GetDNDStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DNDStatus;
		}
#pragma warning restore 0169

		static Delegate cb_setDNDStatus_I;
		static IntPtr id_setDNDStatus_I;
#pragma warning disable 0169
		static Delegate GetSetDNDStatus_IHandler ()
		{
			if (cb_setDNDStatus_I == null)
				cb_setDNDStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDNDStatus_I);
			return cb_setDNDStatus_I;
		}

		/// <summary>
		/// Routes a Java setDNDStatus call through the managed setter, so an override sees the int
		/// p0 first.
		/// </summary>
		static void n_SetDNDStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DNDStatus = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='AnchorAppStatus']/method[@name='getDNDStatus' and count(parameter)=0]"
		public virtual unsafe int DNDStatus {
			[Register ("getDNDStatus", "()I", "GetGetDNDStatusHandler")]
			get {
				if (id_getDNDStatus == IntPtr.Zero)
					id_getDNDStatus = JNIEnv.GetMethodID (class_ref, "getDNDStatus", "()I");
				// Uses the same rule as AnchorType: the cached ID for the exact type, and a
				// per-call lookup with nonvirtual dispatch for subclasses.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDNDStatus);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDNDStatus", "()I"));
			}
			[Register ("setDNDStatus", "(I)V", "GetSetDNDStatus_IHandler")]
			set {
				if (id_setDNDStatus_I == IntPtr.Zero)
					id_setDNDStatus_I = JNIEnv.GetMethodID (class_ref, "setDNDStatus", "(I)V");
				// A single stack-allocated JValue slot carries the int argument. It only has to
				// live for the duration of this JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDNDStatus_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDNDStatus", "(I)V"), __args);
			}
		}

		static Delegate cb_getWorkspaceExitMode;
		static IntPtr id_getWorkspaceExitMode;
#pragma warning disable 0169
		static Delegate GetGetWorkspaceExitModeHandler ()
		{
			if (cb_getWorkspaceExitMode == null)
				cb_getWorkspaceExitMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWorkspaceExitMode);
			return cb_getWorkspaceExitMode;
		}

		/// <summary>
		/// Works as n_GetDNDStatus does: the Java caller gets whatever the virtual
		/// WorkspaceExitMode getter returns.
		/// </summary>
		static int n_GetWorkspaceExitMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorkspaceExitMode;
		}
#pragma warning restore 0169

		static Delegate cb_setWorkspaceExitMode_I;
		static IntPtr id_setWorkspaceExitMode_I;
#pragma warning disable 0169
		static Delegate GetSetWorkspaceExitMode_IHandler ()
		{
			if (cb_setWorkspaceExitMode_I == null)
				cb_setWorkspaceExitMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWorkspaceExitMode_I);
			return cb_setWorkspaceExitMode_I;
		}

		/// <summary>
		/// Hands the int from Java to the virtual setter, so a subclass override can handle the
		/// write.
		/// </summary>
		static void n_SetWorkspaceExitMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WorkspaceExitMode = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='AnchorAppStatus']/method[@name='getWorkspaceExitMode' and count(parameter)=0]"
		public virtual unsafe int WorkspaceExitMode {
			[Register ("getWorkspaceExitMode", "()I", "GetGetWorkspaceExitModeHandler")]
			get {
				if (id_getWorkspaceExitMode == IntPtr.Zero)
					id_getWorkspaceExitMode = JNIEnv.GetMethodID (class_ref, "getWorkspaceExitMode", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWorkspaceExitMode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWorkspaceExitMode", "()I"));
			}
			[Register ("setWorkspaceExitMode", "(I)V", "GetSetWorkspaceExitMode_IHandler")]
			set {
				if (id_setWorkspaceExitMode_I == IntPtr.Zero)
					id_setWorkspaceExitMode_I = JNIEnv.GetMethodID (class_ref, "setWorkspaceExitMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The dispatch choice matches the DNDStatus setter. The nonvirtual branch resolves
				// the method ID again on every call instead of using id_setWorkspaceExitMode_I.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWorkspaceExitMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWorkspaceExitMode", "(I)V"), __args);
			}
		}

		static Delegate cb_setAnchorAppType_I;
		static IntPtr id_setAnchorAppType_I;
#pragma warning disable 0169
		static Delegate GetSetAnchorAppType_IHandler ()
		{
			if (cb_setAnchorAppType_I == null)
				cb_setAnchorAppType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnchorAppType_I);
			return cb_setAnchorAppType_I;
		}

		/// <summary>
		/// Forwards a Java setAnchorAppType call to the virtual managed method, so an override runs
		/// instead of the Java body.
		/// </summary>
		static void n_SetAnchorAppType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.AnchorAppStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnchorAppType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='AnchorAppStatus']/method[@name='setAnchorAppType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAnchorAppType", "(I)V", "GetSetAnchorAppType_IHandler")]
		public virtual unsafe void SetAnchorAppType (int p0)
		{
			// This is a method, not a property setter, because it targets the separate Java method
			// setAnchorAppType rather than a setter paired with getAnchorType. The ID is cached on
			// first call.
			if (id_setAnchorAppType_I == IntPtr.Zero)
				id_setAnchorAppType_I = JNIEnv.GetMethodID (class_ref, "setAnchorAppType", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact instance uses a virtual call. A subclass calls Java's setAnchorAppType
			// nonvirtually, so a base call from an override does not recurse.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAnchorAppType_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnchorAppType", "(I)V"), __args);
		}
	}
}
