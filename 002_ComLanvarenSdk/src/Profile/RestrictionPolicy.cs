/*
 * Wraps the Java class com/lanvaren/sdk/profile/RestrictionPolicy so managed code can construct it
 * and read or change four boolean values through JNI. Each Java method has three parts here: a
 * cached method ID for outbound calls, a static n_ entry that Java calls back into, and a delegate
 * built on first use by the Get...Handler method named in the Register attribute. Outbound calls
 * choose virtual or nonvirtual JNI dispatch by comparing the runtime type with ThresholdType. This
 * lets a managed subclass that overrides a method and calls base reach the Java implementation
 * rather than itself. All cached IDs and delegates are static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk.Profile {
	[global::Android.Runtime.Register ("com/lanvaren/sdk/profile/RestrictionPolicy", DoNotGenerateAcw=true)]
	public class RestrictionPolicy : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class reference once FindClass has resolved it; it stays zero until class_ref
		/// is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the cache field by ref, so the lookup runs on the first read and later
		/// reads return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvaren/sdk/profile/RestrictionPolicy", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class for nonvirtual calls when the instance is a managed subclass,
		/// pinning dispatch to this Java class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper method compares this with GetType(); equality means the object is exactly
		/// this type, so a plain virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RestrictionPolicy); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this object takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		protected RestrictionPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, fetched on the first construction of an
		/// exact RestrictionPolicy and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RestrictionPolicy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is already attached to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is created from the subclass type, so its
			// own Java peer class is instantiated instead of the plain RestrictionPolicy class.
			if (GetType () != typeof (RestrictionPolicy)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact type path: the constructor ID is looked up once, StartCreateInstance allocates
			// the object, and FinishCreateInstance runs the constructor on the new handle.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Built at most once, on the first call of GetAllowBluetoothHandler; every cb_ field below
		/// follows the same pattern.
		/// </summary>
		static Delegate cb_allowBluetooth;
		static Delegate GetAllowBluetoothHandler ()
		{
			if (cb_allowBluetooth == null)
				cb_allowBluetooth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowBluetooth);
			return cb_allowBluetooth;
		}

		/// <summary>
		/// Entry point Java uses for allowBluetooth; it finds the managed peer for native__this and
		/// calls the virtual AllowBluetooth, so a managed override supplies the answer.
		/// </summary>
		static bool n_AllowBluetooth (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, since the reference
			// is only borrowed for this call.
			RestrictionPolicy __this = global::Java.Lang.Object.GetObject<RestrictionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowBluetooth ();
		}

		/// <summary>
		/// Cached after the first call and resolved against class_ref, so it names the method as
		/// declared on this Java class.
		/// </summary>
		static IntPtr id_allowBluetooth;
		[global::Android.Runtime.Register ("allowBluetooth", "()Z", "GetAllowBluetoothHandler")]
		public virtual unsafe bool AllowBluetooth ()
		{
			if (id_allowBluetooth == IntPtr.Zero)
				id_allowBluetooth = JNIEnv.GetMethodID (class_ref, "allowBluetooth", "()Z");
			// Example: a subclass that overrides AllowBluetooth and calls base.AllowBluetooth()
			// fails this test, so the nonvirtual call runs the Java body directly. A virtual call
			// there would dispatch back through n_AllowBluetooth into the override and recurse.
			// The nonvirtual branch looks the method ID up again on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_allowBluetooth);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowBluetooth", "()Z"));
		}

		static Delegate cb_allowCamera;
		static Delegate GetAllowCameraHandler ()
		{
			if (cb_allowCamera == null)
				cb_allowCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowCamera);
			return cb_allowCamera;
		}

		/// <summary>
		/// Same callback shape as n_AllowBluetooth: borrow the peer, then call the virtual method.
		/// </summary>
		static bool n_AllowCamera (IntPtr jnienv, IntPtr native__this)
		{
			RestrictionPolicy __this = global::Java.Lang.Object.GetObject<RestrictionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowCamera ();
		}

		static IntPtr id_allowCamera;
		[global::Android.Runtime.Register ("allowCamera", "()Z", "GetAllowCameraHandler")]
		public virtual unsafe bool AllowCamera ()
		{
			if (id_allowCamera == IntPtr.Zero)
				id_allowCamera = JNIEnv.GetMethodID (class_ref, "allowCamera", "()Z");
			// Same dispatch choice as AllowBluetooth: virtual for the exact type, nonvirtual on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_allowCamera);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowCamera", "()Z"));
		}

		static Delegate cb_allowOfflineMode;
		static Delegate GetAllowOfflineModeHandler ()
		{
			if (cb_allowOfflineMode == null)
				cb_allowOfflineMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowOfflineMode);
			return cb_allowOfflineMode;
		}

		/// <summary>
		/// Callback for allowOfflineMode; returns whatever the managed AllowOfflineMode, or its
		/// override, returns.
		/// </summary>
		static bool n_AllowOfflineMode (IntPtr jnienv, IntPtr native__this)
		{
			RestrictionPolicy __this = global::Java.Lang.Object.GetObject<RestrictionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowOfflineMode ();
		}

		static IntPtr id_allowOfflineMode;
		[global::Android.Runtime.Register ("allowOfflineMode", "()Z", "GetAllowOfflineModeHandler")]
		public virtual unsafe bool AllowOfflineMode ()
		{
			if (id_allowOfflineMode == IntPtr.Zero)
				id_allowOfflineMode = JNIEnv.GetMethodID (class_ref, "allowOfflineMode", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_allowOfflineMode);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowOfflineMode", "()Z"));
		}

		static Delegate cb_preventCopyAndCutActions;
		static Delegate GetPreventCopyAndCutActionsHandler ()
		{
			if (cb_preventCopyAndCutActions == null)
				cb_preventCopyAndCutActions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PreventCopyAndCutActions);
			return cb_preventCopyAndCutActions;
		}

		/// <summary>
		/// Callback for preventCopyAndCutActions, routed through the managed virtual so overrides
		/// apply when Java calls it.
		/// </summary>
		static bool n_PreventCopyAndCutActions (IntPtr jnienv, IntPtr native__this)
		{
			RestrictionPolicy __this = global::Java.Lang.Object.GetObject<RestrictionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreventCopyAndCutActions ();
		}

		static IntPtr id_preventCopyAndCutActions;
		[global::Android.Runtime.Register ("preventCopyAndCutActions", "()Z", "GetPreventCopyAndCutActionsHandler")]
		public virtual unsafe bool PreventCopyAndCutActions ()
		{
			if (id_preventCopyAndCutActions == IntPtr.Zero)
				id_preventCopyAndCutActions = JNIEnv.GetMethodID (class_ref, "preventCopyAndCutActions", "()Z");
			// Virtual JNI call for exact instances, nonvirtual for subclasses, as with the other
			// getters.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_preventCopyAndCutActions);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "preventCopyAndCutActions", "()Z"));
		}

		/// <summary>
		/// Setter delegates use Action with a bool parameter, matching the (Z)V signature: one
		/// boolean in, nothing returned.
		/// </summary>
		static Delegate cb_setAllowBluetooth_Z;
		static Delegate GetSetAllowBluetooth_ZHandler ()
		{
			if (cb_setAllowBluetooth_Z == null)
				cb_setAllowBluetooth_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowBluetooth_Z);
			return cb_setAllowBluetooth_Z;
		}

		/// <summary>
		/// p0 arrives as the Java boolean argument and is passed unchanged to the managed setter.
		/// </summary>
		static void n_SetAllowBluetooth_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			RestrictionPolicy __this = global::Java.Lang.Object.GetObject<RestrictionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowBluetooth (p0);
		}

		static IntPtr id_setAllowBluetooth_Z;
		[global::Android.Runtime.Register ("setAllowBluetooth", "(Z)V", "GetSetAllowBluetooth_ZHandler")]
		public virtual unsafe void SetAllowBluetooth (bool p0)
		{
			if (id_setAllowBluetooth_Z == IntPtr.Zero)
				id_setAllowBluetooth_Z = JNIEnv.GetMethodID (class_ref, "setAllowBluetooth", "(Z)V");
			// The single argument goes into a one-element JValue buffer on the stack, which lasts
			// only until this method returns, so it must be used before then.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the getters, so a subclass override of SetAllowBluetooth can
			// call base without recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAllowBluetooth_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowBluetooth", "(Z)V"), __args);
		}

		static Delegate cb_setAllowCamera_Z;
		static Delegate GetSetAllowCamera_ZHandler ()
		{
			if (cb_setAllowCamera_Z == null)
				cb_setAllowCamera_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowCamera_Z);
			return cb_setAllowCamera_Z;
		}

		/// <summary>
		/// Callback for setAllowCamera; any override of SetAllowCamera runs when Java invokes this
		/// method.
		/// </summary>
		static void n_SetAllowCamera_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			RestrictionPolicy __this = global::Java.Lang.Object.GetObject<RestrictionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowCamera (p0);
		}

		static IntPtr id_setAllowCamera_Z;
		[global::Android.Runtime.Register ("setAllowCamera", "(Z)V", "GetSetAllowCamera_ZHandler")]
		public virtual unsafe void SetAllowCamera (bool p0)
		{
			if (id_setAllowCamera_Z == IntPtr.Zero)
				id_setAllowCamera_Z = JNIEnv.GetMethodID (class_ref, "setAllowCamera", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAllowCamera_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowCamera", "(Z)V"), __args);
		}

		static Delegate cb_setAllowOfflineMode_Z;
		static Delegate GetSetAllowOfflineMode_ZHandler ()
		{
			if (cb_setAllowOfflineMode_Z == null)
				cb_setAllowOfflineMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowOfflineMode_Z);
			return cb_setAllowOfflineMode_Z;
		}

		/// <summary>
		/// Callback for setAllowOfflineMode, forwarding the boolean argument to the managed setter.
		/// </summary>
		static void n_SetAllowOfflineMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			RestrictionPolicy __this = global::Java.Lang.Object.GetObject<RestrictionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowOfflineMode (p0);
		}

		static IntPtr id_setAllowOfflineMode_Z;
		[global::Android.Runtime.Register ("setAllowOfflineMode", "(Z)V", "GetSetAllowOfflineMode_ZHandler")]
		public virtual unsafe void SetAllowOfflineMode (bool p0)
		{
			if (id_setAllowOfflineMode_Z == IntPtr.Zero)
				id_setAllowOfflineMode_Z = JNIEnv.GetMethodID (class_ref, "setAllowOfflineMode", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type uses virtual dispatch; subclasses go nonvirtual through ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAllowOfflineMode_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowOfflineMode", "(Z)V"), __args);
		}

		static Delegate cb_setPreventCopyAndCutActions_Z;
		static Delegate GetSetPreventCopyAndCutActions_ZHandler ()
		{
			if (cb_setPreventCopyAndCutActions_Z == null)
				cb_setPreventCopyAndCutActions_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPreventCopyAndCutActions_Z);
			return cb_setPreventCopyAndCutActions_Z;
		}

		/// <summary>
		/// Callback for setPreventCopyAndCutActions, forwarding p0 to the managed setter.
		/// </summary>
		static void n_SetPreventCopyAndCutActions_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			RestrictionPolicy __this = global::Java.Lang.Object.GetObject<RestrictionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPreventCopyAndCutActions (p0);
		}

		static IntPtr id_setPreventCopyAndCutActions_Z;
		[global::Android.Runtime.Register ("setPreventCopyAndCutActions", "(Z)V", "GetSetPreventCopyAndCutActions_ZHandler")]
		public virtual unsafe void SetPreventCopyAndCutActions (bool p0)
		{
			if (id_setPreventCopyAndCutActions_Z == IntPtr.Zero)
				id_setPreventCopyAndCutActions_Z = JNIEnv.GetMethodID (class_ref, "setPreventCopyAndCutActions", "(Z)V");
			// As in the other setters, the argument buffer is allocated on the stack and filled
			// before either call path.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPreventCopyAndCutActions_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreventCopyAndCutActions", "(Z)V"), __args);
		}

	}
}
