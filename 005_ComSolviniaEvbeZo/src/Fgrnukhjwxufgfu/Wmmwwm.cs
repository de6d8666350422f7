/*
 * Binds a second Java subclass of Mwwmwm that has the same bridged instance method as Wmmwmm plus
 * its own four static int fields and one static int method. Managed code calling B0065ee0065e0065e
 * reaches the Java method through InvokeVirtualObjectMethod. Java calling it on an object with a
 * managed override goes back into managed code through the handler getter, the cached delegate and
 * n_B0065ee0065e0065e_Ljava_lang_String_C. Static fields and methods act on the Java class
 * directly and need no instance. The instance method needs a constructed object with a live
 * handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwwm']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmmwwm", DoNotGenerateAcw = true)]
    public class Wmmwwm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwmwm
    {
        /// <summary>
        /// Holds the marshalling delegate once it is created. It is static, so one delegate serves
        /// all instances of this type and its subclasses.
        /// </summary>
        static Delegate cb_b0065ee0065e0065e_Ljava_lang_String_C;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwwm']/field[@name='b007900790079y00790079y']"
        [Register("b007900790079y00790079y")]
        public static int B007900790079y00790079y
        {
            get
            {
                // The .I suffix names the JNI int type. Changing it would look up a field of a
                // different type and fail.
                return _members.StaticFields.GetInt32Value("b007900790079y00790079y.I");
            }
            set
            {
                _members.StaticFields.SetValue("b007900790079y00790079y.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwwm']/field[@name='by00790079y00790079y']"
        [Register("by00790079y00790079y")]
        public static int By00790079y00790079y
        {
            get
            {
                return _members.StaticFields.GetInt32Value("by00790079y00790079y.I");
            }
            set
            {
                // Setting this changes the Java class's static, which every Java and managed
                // reader of that field then sees.
                _members.StaticFields.SetValue("by00790079y00790079y.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwwm']/field[@name='by0079y007900790079y']"
        [Register("by0079y007900790079y")]
        public static int By0079y007900790079y
        {
            get
            {
                return _members.StaticFields.GetInt32Value("by0079y007900790079y.I");
            }
            set
            {
                _members.StaticFields.SetValue("by0079y007900790079y.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwwm']/field[@name='byyy007900790079y']"
        [Register("byyy007900790079y")]
        public static int Byyy007900790079y
        {
            get
            {
                return _members.StaticFields.GetInt32Value("byyy007900790079y.I");
            }
            set
            {
                _members.StaticFields.SetValue("byyy007900790079y.I", value);
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                // JNI class reference resolved once by _members and shared with ThresholdClass.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                // Managed type bound to the Java class. It is compared with an instance's actual
                // type to spot managed subclasses.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when a Java object already exists, such as one returned from Java. The transfer
        /// argument says whether this wrapper takes ownership of the passed reference.
        /// </summary>
        protected Wmmwwm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwwm']/constructor[@name='wmmwwm' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Wmmwwm() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() means a managed subclass of Wmmwwm gets its own Java class
            // created, not this one.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate GetB0065ee0065e0065e_Ljava_lang_String_CHandler()
        {
            // Lazy creation. The runtime asks for this delegate by the getter name given in the
            // Register attribute on B0065ee0065e0065e.
            if (cb_b0065ee0065e0065e_Ljava_lang_String_C == null)
                cb_b0065ee0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLC_L(n_B0065ee0065e0065e_Ljava_lang_String_C));
            return cb_b0065ee0065e0065e_Ljava_lang_String_C;
        }

        static IntPtr n_B0065ee0065e0065e_Ljava_lang_String_C(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            Wmmwwm __this = global::Java.Lang.Object.GetObject<Wmmwwm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed one without deleting the caller's reference.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a fresh Java string that is returned to the Java caller.
            return JNIEnv.NewString(__this.B0065ee0065e0065e(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwwm']/method[@name='b0065ee0065e0065e' and count(parameter)=2]"
        [Register("b0065ee0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065ee0065e0065e_Ljava_lang_String_CHandler")]
        public override unsafe string B0065ee0065e0065e(string p0, char p1)
        {
            const string __id = "b0065ee0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Two slots for (String, char) in signature order. p1 travels as a 16-bit Java
                // char.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference is copied into a managed string and then released.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwwm']/method[@name='b0079yy007900790079y' and count(parameter)=0]"
        [Register("b0079yy007900790079y", "()I", "")]
        public static unsafe int B0079yy007900790079y()
        {
            const string __id = "b0079yy007900790079y.()I";
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        /// <summary>
        /// The class name here must stay in step with the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmmwwm", typeof(Wmmwwm));
    }
}
