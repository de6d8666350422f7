/*
 * Wraps a Java subclass of Mwwmwm. Four static int fields and one static int method are reached
 * over JNI, and one instance method that returns a string is bridged in both directions. Managed
 * callers go through the override B0065ee0065e0065e, which invokes the Java method. When Java
 * calls that method on an object whose managed type overrides it further, the runtime uses the
 * handler getter named in the Register attribute. That getter reaches
 * n_B0065ee0065e0065e_Ljava_lang_String_C, which converts the arguments and calls the managed
 * override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwmm']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmmwmm", DoNotGenerateAcw = true)]
    public class Wmmwmm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwmwm
    {
        /// <summary>
        /// Cached callback delegate, built on first request by the handler getter and reused for
        /// every later registration.
        /// </summary>
        static Delegate cb_b0065ee0065e0065e_Ljava_lang_String_C;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwmm']/field[@name='b00650065006500650065e0065']"
        [Register("b00650065006500650065e0065")]
        public static int B00650065006500650065e0065
        {
            get
            {
                // Each get reads the Java static field through JNI, and nothing is cached in
                // managed code.
                return _members.StaticFields.GetInt32Value("b00650065006500650065e0065.I");
            }
            set
            {
                _members.StaticFields.SetValue("b00650065006500650065e0065.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwmm']/field[@name='b0065eeee00650065']"
        [Register("b0065eeee00650065")]
        public static int B0065eeee00650065
        {
            get
            {
                return _members.StaticFields.GetInt32Value("b0065eeee00650065.I");
            }
            set
            {
                // Writes go straight to the Java field, so Java code reading it sees the new value
                // at once.
                _members.StaticFields.SetValue("b0065eeee00650065.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwmm']/field[@name='be0065eee00650065']"
        [Register("be0065eee00650065")]
        public static int Be0065eee00650065
        {
            get
            {
                return _members.StaticFields.GetInt32Value("be0065eee00650065.I");
            }
            set
            {
                _members.StaticFields.SetValue("be0065eee00650065.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwmm']/field[@name='beeeee00650065']"
        [Register("beeeee00650065")]
        public static int Beeeee00650065
        {
            get
            {
                return _members.StaticFields.GetInt32Value("beeeee00650065.I");
            }
            set
            {
                _members.StaticFields.SetValue("beeeee00650065.I", value);
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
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
                // This handle and ThresholdType let the runtime decide whether a call on this
                // instance comes from a managed subclass.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        protected Wmmwmm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwmm']/constructor[@name='wmmwmm' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Wmmwmm() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Stops here when a Java object is already attached, so this path runs the Java
            // constructor at most once per instance.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwmm']/method[@name='b00650065eee00650065' and count(parameter)=0]"
        [Register("b00650065eee00650065", "()I", "")]
        public static unsafe int B00650065eee00650065()
        {
            const string __id = "b00650065eee00650065.()I";
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        static Delegate GetB0065ee0065e0065e_Ljava_lang_String_CHandler()
        {
            // Creates the delegate only once. JNINativeWrapper.CreateDelegate wraps the callback
            // so that a managed exception is raised to Java instead of crossing the native
            // boundary unhandled.
            if (cb_b0065ee0065e0065e_Ljava_lang_String_C == null)
                cb_b0065ee0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLC_L(n_B0065ee0065e0065e_Ljava_lang_String_C));
            return cb_b0065ee0065e0065e_Ljava_lang_String_C;
        }

        static IntPtr n_B0065ee0065e0065e_Ljava_lang_String_C(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            // DoNotTransfer is used because Java still owns the this and argument references it
            // passed in, and the callback must not free them.
            Wmmwmm __this = global::Java.Lang.Object.GetObject<Wmmwmm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the managed virtual method, so a subclass override runs. The result goes back
            // as a new local reference that Java takes over.
            return JNIEnv.NewString(__this.B0065ee0065e0065e(p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmwmm']/method[@name='b0065ee0065e0065e' and count(parameter)=2]"
        [Register("b0065ee0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065ee0065e0065e_Ljava_lang_String_CHandler")]
        public override unsafe string B0065ee0065e0065e(string p0, char p1)
        {
            const string __id = "b0065ee0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // When this instance is a managed subclass, the runtime calls the Java method
                // non-virtually on this class. Java's version then runs instead of looping back
                // into the managed override through the callback.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument string even when the Java method throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Binds to the Java class name string. The method and field IDs above are looked up
        /// through it by name and signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmmwmm", typeof(Wmmwmm));
    }
}
