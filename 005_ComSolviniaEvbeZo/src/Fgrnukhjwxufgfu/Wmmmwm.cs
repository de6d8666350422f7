/*
 * Exposes a Java class to managed code as a peer type. Five static fields are read and written
 * through JNI on every access. Five static methods pass their arguments to the Java
 * implementations and marshal the results back. A default constructor creates the backing Java
 * object. Every member goes through the single _members table at the end, which binds to the Java
 * class by its JNI name and looks up each field and method by name and signature. No value is kept
 * in managed code, so a write through a setter is seen by Java code and by later gets.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmmmwm", DoNotGenerateAcw = true)]
    public class Wmmmwm : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/field[@name='b006E006E006Ennn']"
        [Register("b006E006E006Ennn")]
        public static bool B006E006E006Ennn
        {
            get
            {
                // The text after the dot is the JNI type signature, Z for boolean. It must match
                // the Java field's declared type or the field lookup fails.
                return _members.StaticFields.GetBooleanValue("b006E006E006Ennn.Z");
            }
            set
            {
                _members.StaticFields.SetValue("b006E006E006Ennn.Z", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/field[@name='b0079007900790079yyy']"
        [Register("b0079007900790079yyy")]
        public static int B0079007900790079yyy
        {
            get
            {
                return _members.StaticFields.GetInt32Value("b0079007900790079yyy.I");
            }
            set
            {
                _members.StaticFields.SetValue("b0079007900790079yyy.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/field[@name='b00790079y0079yyy']"
        [Register("b00790079y0079yyy")]
        public static int B00790079y0079yyy
        {
            get
            {
                return _members.StaticFields.GetInt32Value("b00790079y0079yyy.I");
            }
            set
            {
                _members.StaticFields.SetValue("b00790079y0079yyy.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/field[@name='b0079y00790079yyy']"
        [Register("b0079y00790079yyy")]
        public static int B0079y00790079yyy
        {
            get
            {
                return _members.StaticFields.GetInt32Value("b0079y00790079yyy.I");
            }
            set
            {
                _members.StaticFields.SetValue("b0079y00790079yyy.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/field[@name='byy00790079yyy']"
        [Register("byy00790079yyy")]
        public static int Byy00790079yyy
        {
            get
            {
                return _members.StaticFields.GetInt32Value("byy00790079yyy.I");
            }
            set
            {
                _members.StaticFields.SetValue("byy00790079yyy.I", value);
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                // Handle of the Java class object that _members resolved. ThresholdClass below
                // returns the same handle.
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
                // Together with ThresholdType, this tells the binding runtime which Java class and
                // managed type this wrapper stands for, so a call on a managed subclass can be
                // told apart from a call on this type itself.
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

        protected Wmmmwm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/constructor[@name='wmmmwm' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Wmmmwm() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A nonzero handle means a Java object is already bound to this instance, as when Java
            // created it and is activating the managed peer. Creating another here would leave two
            // Java objects.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than the declaring type lets a managed subclass have its
            // own Java class instantiated instead of this one.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef hands the new local reference to this object. Because SetHandle
            // sits between the two create calls, the instance already owns its handle when
            // construction is completed.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/method[@name='b0065e00650065e0065e' and count(parameter)=3]"
        [Register("b0065e00650065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
        public static unsafe string B0065e00650065e0065e(string p0, char p1, char p2)
        {
            const string __id = "b0065e00650065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;";
            // The Java string is a local reference owned here. The finally block deletes it
            // whether the Java call returns or throws, so repeated calls do not pile up local
            // references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Argument slots live on the stack and vanish on return. Their count of three and
                // their order must match the (String, char, char) signature in __id.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef lets GetString release the returned local reference after
                // copying its characters into a managed string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/method[@name='bee00650065e0065e' and count(parameter)=4]"
        [Register("bee00650065e0065e", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
        public static unsafe string Bee00650065e0065e(string p0, char p1, char p2, char p3)
        {
            const string __id = "bee00650065e0065e.(Ljava/lang/String;CCC)Ljava/lang/String;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Same pattern as the three-argument method with a fourth char slot. Adding or
                // removing a slot without changing __id would mismatch the Java signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(p3);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/method[@name='beeee00650065e' and count(parameter)=1]"
        [Register("beeee00650065e", "(I)V", "")]
        public static unsafe void Beeee00650065e(int p0)
        {
            const string __id = "beeee00650065e.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The int is passed by value and the (I)V signature returns nothing, so any effect of
            // the call stays on the Java side.
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/method[@name='by007900790079yyy' and count(parameter)=0]"
        [Register("by007900790079yyy", "()I", "")]
        public static unsafe int By007900790079yyy()
        {
            const string __id = "by007900790079yyy.()I";
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wmmmwm']/method[@name='byyyy0079yy' and count(parameter)=0]"
        [Register("byyyy0079yy", "()I", "")]
        public static unsafe int Byyyy0079yy()
        {
            const string __id = "byyyy0079yy.()I";
            return _members.StaticMethods.InvokeInt32Method(__id, null);
        }

        /// <summary>
        /// Set up before any member above reads it. The JNI class name string must match the Java
        /// class exactly or every field and method lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wmmmwm", typeof(Wmmmwm));
    }
}
