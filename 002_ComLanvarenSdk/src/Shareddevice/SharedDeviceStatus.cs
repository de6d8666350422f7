using System;
using Java.Lang;
using Java.Security;
using Org.Json;
using Android.Runtime;

/**
 * However with this class we need to keep
 * the class name same as the one in the aar.
 * 
 * Ideally, we should not be redefining the
 * model/ data class of the aar. 
 * 
 * We need this thing due to the following situation:
 * 
 * 1. This class has a package starting with "com.lanvaren.sdk".
 * 2. Currently, the SDK framework adds the profile with this
 *    kind of package name under the
 *    "_Microsoft.Android.Resource.Designer.dll" assembly.
 * 3. This assembly is being added to the
 *    Xamarin Bindings Slim Library.
 * 4. In case the name of this class is changed:
 *    The consequence of this is that the class gets added 
 *    in the "_Microsoft.Android.Resource.Designer.dll" 
 *    with the converted class name space. Due to this, 
 *    when we call the methods of this class from 
 *    the Application library,
 *    we get "Java.LangClass cast exception".
 * 5. Hence, it is important that the either we
 *    should not be referring to classes with package name
 *    "com.lanvaren.sdk" or keep the class format as it is. 
 */
namespace Com.Lanvaren.Sdk.Shareddevice
{
    /// <summary>
    /// The JNI name must stay equal to the Java class in the aar, since no wrapper is generated for
    /// it.
    /// </summary>
    [Register("com/lanvaren/sdk/shareddevice/SharedDeviceStatus", DoNotGenerateAcw = true)]
    public class SharedDeviceStatus : Java.Lang.Object {  
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_isSharedDeviceModeEnabled;
        static IntPtr id_isSharedDeviceModeEnabled;
        static Delegate cb_getLGConfigureMode;
        static IntPtr id_getLGConfigureMode;
        static Delegate cb_getcheckoutStatus;
        static IntPtr id_getcheckoutStatus;

        /// <summary>
        /// The class handle is looked up on first access and reused from java_class_handle.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("com/lanvaren/sdk/shareddevice/SharedDeviceStatus", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(SharedDeviceStatus); }
        }

        protected SharedDeviceStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "()V", "")]
        public SharedDeviceStatus() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A handle already set by a subclass means the Java object exists, so construction
            // stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Subclasses are created through their own runtime type so that their Java peer is
            // built, not the base class.
            if (GetType() != typeof(SharedDeviceStatus)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // The object takes over the local reference returned by StartCreateInstance.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        static Delegate GetIsSharedDeviceModeEnabledHandler() {
            // The static field keeps the callback delegate alive for as long as Java may call it.
            if (cb_isSharedDeviceModeEnabled == null)
                cb_isSharedDeviceModeEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsSharedDeviceModeEnabled));
            return cb_isSharedDeviceModeEnabled;
        }

        /// <summary>
        /// Invoked from Java; the peer is looked up without taking over the JNI reference.
        /// </summary>
        static bool n_IsSharedDeviceModeEnabled(IntPtr jnienv, IntPtr native__this) {
            var __this = Java.Lang.Object.GetObject<SharedDeviceStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSharedDeviceModeEnabled;
        }

        public virtual bool IsSharedDeviceModeEnabled {
            [Register("isSharedDeviceModeEnabled", "()Z", "GetIsSharedDeviceModeEnabledHandler")]
            get {
                if (id_isSharedDeviceModeEnabled == IntPtr.Zero)
                    id_isSharedDeviceModeEnabled = JNIEnv.GetMethodID(class_ref, "isSharedDeviceModeEnabled", "()Z");

                // A virtual call is used for the exact type; otherwise the non-virtual path keeps
                // a managed override from calling itself again.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isSharedDeviceModeEnabled);

                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isSharedDeviceModeEnabled", "()Z"));
            }
        }

        static Delegate GetGetLGConfigureModeHandler() {
            if (cb_getLGConfigureMode == null)
                cb_getLGConfigureMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetLGConfigureMode));
            return cb_getLGConfigureMode;
        }

        static int n_GetLGConfigureMode(IntPtr jnienv, IntPtr native__this) {
            var __this = Java.Lang.Object.GetObject<SharedDeviceStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LGConfigureMode;
        }

        /// <summary>
        /// The int is passed through as Java returns it; the shown code gives its values no
        /// meaning.
        /// </summary>
        public virtual int LGConfigureMode {
            [Register("getLGConfigureMode", "()I", "GetGetLGConfigureModeHandler")]
            get {
                if (id_getLGConfigureMode == IntPtr.Zero)
                    id_getLGConfigureMode = JNIEnv.GetMethodID(class_ref, "getLGConfigureMode", "()I");

                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getLGConfigureMode);

                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLGConfigureMode", "()I"));
            }
        }

        static Delegate GetGetcheckoutStatusHandler() {
            if (cb_getcheckoutStatus == null)
                cb_getcheckoutStatus = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetcheckoutStatus));
            return cb_getcheckoutStatus;
        }

        static IntPtr n_GetcheckoutStatus(IntPtr jnienv, IntPtr native__this) {
            var __this = Java.Lang.Object.GetObject<SharedDeviceStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is turned into a new Java string that becomes the callback's
            // return value.
            return JNIEnv.NewString(__this.GetcheckoutStatus());
        }

        /// <summary>
        /// The Java method name starts with a lowercase "checkout", so the JNI name and signature
        /// must keep that exact spelling.
        /// </summary>
        [Register("getcheckoutStatus", "()Ljava/lang/String;", "GetGetcheckoutStatusHandler")]
        public virtual string GetcheckoutStatus() {
            if (id_getcheckoutStatus == IntPtr.Zero)
                id_getcheckoutStatus = JNIEnv.GetMethodID(class_ref, "getcheckoutStatus", "()Ljava/lang/String;");

            // The returned local reference is released by GetString through TransferLocalRef.
            if (GetType() == ThresholdType)
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getcheckoutStatus), JniHandleOwnership.TransferLocalRef);

            return JNIEnv.GetString(
                JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getcheckoutStatus", "()Ljava/lang/String;")),
                JniHandleOwnership.TransferLocalRef);
        }
    }
}
