/*
 * Lets managed code drive a Java object with an error text, a required flag and two validate
 * overloads, one for an int and one for a String, each answering true or false. Every managed
 * member resolves its Java method through the static _members table from a name.signature string
 * and calls it on this object's handle. The static n_ methods carry Java calls back into managed
 * code. Their delegates are created lazily and named in the Register attributes, so overrides in
 * managed subclasses run. A handle from either constructor must be in place first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls.Utils
{
    /// <summary>
    /// Maps the type onto the named Java class and asks for no Java wrapper class, since the Java
    /// class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/utils/Required", DoNotGenerateAcw = true)]
    public class IsRequired : global::Java.Lang.Object
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global:: Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global:: System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of it.
        /// </summary>
        protected IsRequired (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe IsRequired () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Skips creation when a handle is already attached before the body runs, as during
            // runtime activation of a Java-created subclass instance, so no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
                return;
            // Creation is started for GetType(), so a subclass becomes its own Java type.
            // SetHandle takes over the returned local reference before the finish call, so the
            // object is tied to this wrapper by the time its creation completes.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        static Delegate cb_getErrorText;

        /// <summary>
        /// Handler named in the ErrorText getter's Register attribute. It builds its delegate once
        /// and returns the cached one after that.
        /// </summary>
        static Delegate GetGetErrorTextHandler ()
        {
            if (cb_getErrorText == null)
                cb_getErrorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorText);
            return cb_getErrorText;
        }

        static IntPtr n_GetErrorText (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ErrorText);
        }

        static Delegate cb_setErrorText_Ljava_lang_String_;

        static Delegate GetSetErrorText_Ljava_lang_String_Handler ()
        {
            if (cb_setErrorText_Ljava_lang_String_ == null)
                cb_setErrorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorText_Ljava_lang_String_);
            return cb_setErrorText_Ljava_lang_String_;
        }

        /// <summary>
        /// The parameter native_p0 is the Java string from setErrorText. It is copied without
        /// releasing Java's reference and assigned through the virtual property, so a subclass
        /// override runs.
        /// </summary>
        static void n_SetErrorText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ErrorText = p0;
        }

        public virtual unsafe string ErrorText {
            [global::Android.Runtime.Register ("getErrorText", "()Ljava/lang/String;", "GetGetErrorTextHandler")]
            get {
                const string __id = "getErrorText.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Frees the returned local reference after copying. The ! only quiets nullable
                // analysis and does no runtime check.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [global::Android.Runtime.Register ("setErrorText", "(Ljava/lang/String;)V", "GetSetErrorText_Ljava_lang_String_Handler")]
            set {
                // Local reference for the new text. It is deleted in finally, so a throwing Java
                // call still releases it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    const string __id = "setErrorText.(Ljava/lang/String;)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_isRequired;

        static Delegate GetInvokeIsRequiredHandler ()
        {
            if (cb_isRequired == null)
                cb_isRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InvokeIsRequired);
            return cb_isRequired;
        }

        static bool n_InvokeIsRequired (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvokeIsRequired ();
        }

        /// <summary>
        /// Named InvokeIsRequired because C# allows no member with its enclosing type's name,
        /// IsRequired; it still calls Java isRequired()Z.
        /// </summary>
        [global::Android.Runtime.Register ("isRequired", "()Z", "GetInvokeIsRequiredHandler")]
        public virtual unsafe bool InvokeIsRequired ()
        {
            const string __id = "isRequired.()Z";
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        static Delegate cb_setRequired_Z;

        static Delegate GetSetRequired_ZHandler ()
        {
            if (cb_setRequired_Z == null)
                cb_setRequired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRequired_Z);
            return cb_setRequired_Z;
        }

        static void n_SetRequired_Z (IntPtr jnienv, IntPtr native__this, bool required)
        {
            global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRequired (required);
        }

        [global::Android.Runtime.Register ("setRequired", "(Z)V", "GetSetRequired_ZHandler")]
        public virtual unsafe void SetRequired (bool required)
        {
            const string __id = "setRequired.(Z)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (required);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Each Java overload needs its own delegate and handler, since the int and String versions
        /// have different JNI signatures and callback shapes.
        /// </summary>
        static Delegate cb_validate_I;

        static Delegate GetValidate_IHandler ()
        {
            if (cb_validate_I == null)
                cb_validate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Validate_I);
            return cb_validate_I;
        }

        static bool n_Validate_I (IntPtr jnienv, IntPtr native__this, int value)
        {
            return global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Validate (value);
        }

        /// <summary>
        /// C# overload resolution picks between the two Validate methods. Validate(5) comes here
        /// and sends "validate.(I)Z", while a string, or a null literal, which cannot convert to
        /// int, goes to the String overload.
        /// </summary>
        [global::Android.Runtime.Register ("validate", "(I)Z", "GetValidate_IHandler")]
        public virtual unsafe bool Validate (int value)
        {
            const string __id = "validate.(I)Z";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (value);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        static Delegate cb_validate_Ljava_lang_String_;

        static Delegate GetValidate_Ljava_lang_String_Handler ()
        {
            if (cb_validate_Ljava_lang_String_ == null)
                cb_validate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Validate_Ljava_lang_String_);
            return cb_validate_Ljava_lang_String_;
        }

        /// <summary>
        /// Java's String argument is copied to a managed string, possibly null, and passed to the
        /// virtual Validate(string), so the String overload in a subclass handles it rather than
        /// the int one.
        /// </summary>
        static bool n_Validate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Validate (value);
            return __ret;
        }

        [global::Android.Runtime.Register ("validate", "(Ljava/lang/String;)Z", "GetValidate_Ljava_lang_String_Handler")]
        public virtual unsafe bool Validate (string value)
        {
            // The Java string for value is released in finally after the boolean result has been
            // read, so returning does not skip the cleanup.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                const string __id = "validate.(Ljava/lang/String;)Z";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Method ID cache for the bound Java class, keyed by the name.signature strings above. As
        /// a static initializer, it is ready before any member uses it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/utils/Required", typeof (IsRequired));
    }
}
