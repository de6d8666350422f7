/*
 * Wraps an existing Java event object that holds an analytics key, an analytics value and a long
 * date, so managed code can create it and read or set its fields through JNI. The Java class
 * reference and each method ID are looked up once and kept in static fields shared by all
 * instances. Each member calls Java virtually when the object is exactly this type, and
 * non-virtually on the Java base class when it is a managed subclass. The n_ callbacks go the
 * other way: Java reaches them through the delegates built by the Get...Handler methods, and they
 * forward to the managed members, which a subclass may override.
 */
using System;
using Java.Lang;
using Android.Runtime;
using Com.Lanvaren.Sdk.Shareddevice;
using Com.Lanvaren.Sdk.Profile;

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
namespace Com.Lanvaren.Sdk.Profile
{
    /// <summary>
    /// Binds to the Java class name as written, and DoNotGenerateAcw means no Java wrapper class is
    /// generated for this type itself.
    /// </summary>
    [Register("com/lanvaren/sdk/profile/AnalyticsEvent", DoNotGenerateAcw = true)]
    public class AnalyticsEvent : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_getAnalyticsKey;
        static IntPtr id_getAnalyticsKey;
        static Delegate cb_getAnalyticsValue;
        static IntPtr id_getAnalyticsValue;
        static Delegate cb_getDate;
        static Delegate cb_setDate_J;
        static IntPtr id_getDate;
        static IntPtr id_setDate_J;

        internal static IntPtr class_ref
        {
            // FindClass fills java_class_handle on the first call through the ref parameter, and
            // later calls return that same class reference.
            get { return JNIEnv.FindClass("com/lanvaren/sdk/profile/AnalyticsEvent", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType decide the dispatch in every member below: an exact
        /// type match calls virtually, and a subclass calls non-virtually on this class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(AnalyticsEvent); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java reference that already exists, with transfer saying
        /// whether this wrapper takes ownership of that reference.
        /// </summary>
        protected AnalyticsEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe AnalyticsEvent(string p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set here when the Java side built the object first, and
            // creating a second Java instance must then be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings are local references that the finally block frees, whether construction
            // succeeds or throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                // For a managed subclass, the Java peer of that subclass is created from the
                // managed type with the same two-string signature, rather than a plain instance of
                // this class.
                if (GetType() != typeof(AnalyticsEvent))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
                    return;
                }

                // The constructor ID is looked up only on the first direct construction and is
                // reused after that.
                if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
                // TransferLocalRef makes the wrapper take over the new local reference as its own
                // handle.
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// This is the handler named in the Register attribute on AnalyticsKey, and its delegate is
        /// built once and then cached.
        /// </summary>
        static Delegate GetGetAnalyticsKeyHandler()
        {
            if (cb_getAnalyticsKey == null)
                cb_getAnalyticsKey = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAnalyticsKey));
            return cb_getAnalyticsKey;
        }

        static IntPtr n_GetAnalyticsKey(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java this. DoNotTransfer is used because the
            // reference belongs to the JNI call.
            var __this = Java.Lang.Object.GetObject<AnalyticsEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual property, so a managed override answers Java's
            // getAnalyticsKey.
            return JNIEnv.NewString(__this.AnalyticsKey);
        }

        public virtual string AnalyticsKey
        {
            [Register("getAnalyticsKey", "()Ljava/lang/String;", "GetGetAnalyticsKeyHandler")]
            get
            {
                if (id_getAnalyticsKey == IntPtr.Zero)
                    id_getAnalyticsKey = JNIEnv.GetMethodID(class_ref, "getAnalyticsKey", "()Ljava/lang/String;");

                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAnalyticsKey), JniHandleOwnership.TransferLocalRef);

                // The non-virtual path looks up the method ID on every call and does not cache it.
                // It runs the Java implementation directly, so a subclass override that calls base
                // does not loop back into itself.
                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAnalyticsKey", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetAnalyticsValueHandler()
        {
            if (cb_getAnalyticsValue == null)
                cb_getAnalyticsValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAnalyticsValue));
            return cb_getAnalyticsValue;
        }

        static IntPtr n_GetAnalyticsValue(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AnalyticsEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AnalyticsValue);
        }

        public virtual string AnalyticsValue
        {
            [Register("getAnalyticsValue", "()Ljava/lang/String;", "GetGetAnalyticsValueHandler")]
            get
            {
                if (id_getAnalyticsValue == IntPtr.Zero)
                    id_getAnalyticsValue = JNIEnv.GetMethodID(class_ref, "getAnalyticsValue", "()Ljava/lang/String;");

                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAnalyticsValue), JniHandleOwnership.TransferLocalRef);

                // As with AnalyticsKey, calling non-virtually on ThresholdClass keeps a subclass
                // override from being re-entered.
                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAnalyticsValue", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetDateHandler()
        {
            if (cb_getDate == null)
                cb_getDate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_GetDate));
            return cb_getDate;
        }

        static long n_GetDate(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AnalyticsEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java long maps directly to a C# long, so the value passes through without
            // conversion.
            return __this.Date;
        }

        static Delegate GetSetDate_JHandler()
        {
            if (cb_setDate_J == null)
                cb_setDate_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_SetDate_J));
            return cb_setDate_J;
        }

        static void n_SetDate_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<AnalyticsEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java's setDate reaches the managed setter here, so an override can intercept dates
            // written from the Java side.
            __this.Date = p0;
        }

        public virtual unsafe long Date
        {
            [Register("getDate", "()J", "GetGetDateHandler")]
            get
            {
                if (id_getDate == IntPtr.Zero)
                    id_getDate = JNIEnv.GetMethodID(class_ref, "getDate", "()J");

                if (GetType() == ThresholdType)
                    return JNIEnv.CallLongMethod(Handle, id_getDate);

                // The subclass path reads the date from the Java implementation, for example
                // returning the value 1000 that was last stored by setDate(1000).
                return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDate", "()J"));
            }
            [Register("setDate", "(J)V", "GetSetDate_JHandler")]
            set
            {
                if (id_setDate_J == IntPtr.Zero)
                    id_setDate_J = JNIEnv.GetMethodID(class_ref, "setDate", "(J)V");

                // A one-element stack array carries the long argument for both the virtual and the
                // non-virtual call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setDate_J, __args);
                    return;
                }

                // The method ID for setDate is looked up on ThresholdClass for each call, unlike
                // the cached id_setDate_J.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDate", "(J)V"), __args);
            }
        }
    }
}
