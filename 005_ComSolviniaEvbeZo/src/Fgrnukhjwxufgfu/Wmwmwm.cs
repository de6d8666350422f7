/*
 * Binds a sealed Java subclass of Mmmwmm. Four static int fields and three static int methods are
 * read or called on the Java class. Four instance methods override base members by calling the
 * Java implementations. Their Register attributes name no handler, so Java has no path back into
 * managed code for them, and the sealed class allows no managed override to reach. The instance
 * calls go through InvokeAbstract methods, which dispatch on the Java object's own class, so the
 * object must first be created by the default constructor or wrapped from an existing Java
 * reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmwmwm", DoNotGenerateAcw = true)]
    public sealed class Wmwmwm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/field[@name='b00790079yyy0079y']"
        [Register("b00790079yyy0079y")]
        public static int B00790079yyy0079y
        {
            get
            {
                // Reads the Java static each time. The JNI field ID is looked up by name and .I
                // signature through _members.
                return _members.StaticFields.GetInt32Value("b00790079yyy0079y.I");
            }
            set
            {
                _members.StaticFields.SetValue("b00790079yyy0079y.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/field[@name='b0079y0079yy0079y']"
        [Register("b0079y0079yy0079y")]
        public static int B0079y0079yy0079y
        {
            get
            {
                return _members.StaticFields.GetInt32Value("b0079y0079yy0079y.I");
            }
            set
            {
                // Stores into the Java static with no range check, so any int is passed through.
                _members.StaticFields.SetValue("b0079y0079yy0079y.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/field[@name='by00790079yy0079y']"
        [Register("by00790079yy0079y")]
        public static int By00790079yy0079y
        {
            // Named by its Java field. The Register attribute and the string here must agree.
            get
            {
                return _members.StaticFields.GetInt32Value("by00790079yy0079y.I");
            }
            set
            {
                _members.StaticFields.SetValue("by00790079yy0079y.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/field[@name='byy0079yy0079y']"
        [Register("byy0079yy0079y")]
        public static int Byy0079yy0079y
        {
            get
            {
                return _members.StaticFields.GetInt32Value("byy0079yy0079y.I");
            }
            set
            {
                _members.StaticFields.SetValue("byy0079yy0079y.I", value);
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                // The same handle as ThresholdClass: the JNI reference to this Java class.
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
                // Class handle the runtime uses as the dispatch threshold for this wrapper.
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

        /// <summary>
        /// Internal rather than protected: because the class is sealed, only this assembly wraps
        /// existing Java references through it.
        /// </summary>
        internal Wmwmwm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/constructor[@name='wmwmwm' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Wmwmwm() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // When a handle is already present, the object exists on the Java side and the
            // constructor only finishes the managed wrapper.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The wrapper takes over the local reference. From here Handle is nonzero and the
            // instance methods below can be called.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/method[@name='b006500650065ee0065e' and count(parameter)=1]"
        [Register("b006500650065ee0065e", "(I)I", "")]
        public override unsafe int B006500650065ee0065e(int p0)
        {
            const string __id = "b006500650065ee0065e.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // InvokeAbstractInt32Method dispatches virtually on the Java object, so the Java class
            // the object really is decides which implementation runs.
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/method[@name='b0065e0065ee0065e' and count(parameter)=1]"
        [Register("b0065e0065ee0065e", "(I)I", "")]
        public override unsafe int B0065e0065ee0065e(int p0)
        {
            const string __id = "b0065e0065ee0065e.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/method[@name='b007900790079yy0079y' and count(parameter)=0]"
        [Register("b007900790079yy0079y", "()I", "")]
        public static unsafe int B007900790079yy0079y()
        {
            const string __id = "b007900790079yy0079y.()I";
            // Static call that returns the Java int unchanged.
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/method[@name='b0079yy0079y0079y' and count(parameter)=0]"
        [Register("b0079yy0079y0079y", "()I", "")]
        public static unsafe int B0079yy0079y0079y()
        {
            const string __id = "b0079yy0079y0079y.()I";
            // Each call crosses JNI again, and nothing from an earlier call is remembered.
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/method[@name='be00650065ee0065e' and count(parameter)=1]"
        [Register("be00650065ee0065e", "(I)Z", "")]
        public override unsafe bool Be00650065ee0065e(int p0)
        {
            const string __id = "be00650065ee0065e.(I)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The Z in the signature makes the Java boolean come back as a C# bool.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/method[@name='beee0065e0065e' and count(parameter)=0]"
        [Register("beee0065e0065e", "()I", "")]
        public override unsafe int Beee0065e0065e()
        {
            const string __id = "beee0065e0065e.()I";
            // There are no arguments, so no buffer is allocated and null is passed.
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmwmwm']/method[@name='byyy0079y0079y' and count(parameter)=0]"
        [Register("byyy0079y0079y", "()I", "")]
        public static unsafe int Byyy0079y0079y()
        {
            const string __id = "byyy0079y0079y.()I";
            // Same no-argument static shape as the two static methods above; only the method name
            // in __id differs.
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        /// <summary>
        /// The class lookup by JNI name happens once for the type, and every field and method above
        /// goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmwmwm", typeof(Wmwmwm));
    }
}
