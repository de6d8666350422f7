/*
 * Binds a Java subclass of Mmwwmm. Four static int fields and two static int methods act on the
 * Java class, and one instance method taking a string and two chars is bridged both ways. Managed
 * callers of Be0065e0065e0065e go through InvokeVirtualObjectMethod to the Java method. Java
 * callers reach a managed override through the handler getter named in its Register attribute,
 * then the cached delegate cb_be0065e0065e0065e_Ljava_lang_String_CC and
 * n_Be0065e0065e0065e_Ljava_lang_String_CC. The shared _members table resolves every field and
 * method by name and signature.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmwwmm", DoNotGenerateAcw = true)]
    public class Wmwwmm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmwwmm
    {
        /// <summary>
        /// One delegate for the whole type, filled on first request and reused afterwards.
        /// </summary>
        static Delegate cb_be0065e0065e0065e_Ljava_lang_String_CC;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']/field[@name='b00650065ee006500650065']"
        [Register("b00650065ee006500650065")]
        public static int B00650065ee006500650065
        {
            get
            {
                // Returns the current Java value on every read. The .I suffix must match the
                // field's int type.
                return _members.StaticFields.GetInt32Value("b00650065ee006500650065.I");
            }
            set
            {
                _members.StaticFields.SetValue("b00650065ee006500650065.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']/field[@name='b0065eee006500650065']"
        [Register("b0065eee006500650065")]
        public static int B0065eee006500650065
        {
            get
            {
                return _members.StaticFields.GetInt32Value("b0065eee006500650065.I");
            }
            set
            {
                // Assignment writes the Java static at once, with no managed copy to keep in step.
                _members.StaticFields.SetValue("b0065eee006500650065.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']/field[@name='be0065ee006500650065']"
        [Register("be0065ee006500650065")]
        public static int Be0065ee006500650065
        {
            get
            {
                return _members.StaticFields.GetInt32Value("be0065ee006500650065.I");
            }
            set
            {
                _members.StaticFields.SetValue("be0065ee006500650065.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']/field[@name='beeee006500650065']"
        [Register("beeee006500650065")]
        public static int Beeee006500650065
        {
            get
            {
                return _members.StaticFields.GetInt32Value("beeee006500650065.I");
            }
            set
            {
                _members.StaticFields.SetValue("beeee006500650065.I", value);
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                // JNI reference to the class resolved by _members.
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
                // Managed type paired with the Java class. It is used with ThresholdClass to
                // detect managed subclasses.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; no Java constructor runs on this path.
        /// </summary>
        protected Wmwwmm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']/constructor[@name='wmwwmm' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Wmwwmm() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Returns early if construction already attached a Java object, so only one exists per
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction after SetHandle, so the wrapper already holds its reference
            // when the Java side finishes.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']/method[@name='b0065006500650065e00650065' and count(parameter)=0]"
        [Register("b0065006500650065e00650065", "()I", "")]
        public static unsafe int B0065006500650065e00650065()
        {
            const string __id = "b0065006500650065e00650065.()I";
            // Static call with no arguments that returns the Java int.
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        static Delegate GetBe0065e0065e0065e_Ljava_lang_String_CCHandler()
        {
            // Built on the first call only. The wrapper from JNINativeWrapper.CreateDelegate turns
            // managed exceptions into Java ones rather than letting them cross the native
            // boundary.
            if (cb_be0065e0065e0065e_Ljava_lang_String_CC == null)
                cb_be0065e0065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLCC_L(n_Be0065e0065e0065e_Ljava_lang_String_CC));
            return cb_be0065e0065e0065e_Ljava_lang_String_CC;
        }

        static IntPtr n_Be0065e0065e0065e_Ljava_lang_String_CC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
        {
            // Finds or creates the managed peer for the Java object without taking its reference,
            // which stays with the Java caller.
            Wmwwmm __this = global::Java.Lang.Object.GetObject<Wmwwmm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Both chars are passed through unchanged. The returned string is made into a new
            // local reference for Java.
            return JNIEnv.NewString(__this.Be0065e0065e0065e(p0, p1, p2));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']/method[@name='be0065e0065e0065e' and count(parameter)=3]"
        [Register("be0065e0065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe0065e0065e0065e_Ljava_lang_String_CCHandler")]
        public override unsafe string Be0065e0065e0065e(string p0, char p1, char p2)
        {
            const string __id = "be0065e0065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Three stack slots, ordered as in (String, char, char). A mismatch with __id
                // would send the wrong values to Java.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                // The call is virtual in Java when this object is exactly Wmwwmm. For a managed
                // subclass the runtime calls this class's Java method non-virtually, which keeps
                // the call from re-entering the managed override.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether the call succeeds or throws, so the argument string's local
                // reference is freed in both cases.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwwmm']/method[@name='bee0065e006500650065' and count(parameter)=0]"
        [Register("bee0065e006500650065", "()I", "")]
        public static unsafe int Bee0065e006500650065()
        {
            const string __id = "bee0065e006500650065.()I";
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        /// <summary>
        /// Bound to the JNI class name, which must match the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmwwmm", typeof(Wmwwmm));
    }
}
