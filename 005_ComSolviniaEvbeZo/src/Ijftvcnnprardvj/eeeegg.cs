/*
 * Exposes a Java abstract class to .NET as an abstract managed peer, with calls able to cross JNI
 * in both directions. When Java calls the abstract method on an object whose implementation is a
 * C# subclass, the runtime finds the handler named in the method's Register attribute and gets a
 * delegate to n_Be00650065e0065e_Ljava_lang_String_CC. That delegate turns the Java receiver and
 * string into managed values, calls the C# override, and hands a new Java string back. When a
 * Java-created instance has no managed subclass, EeeeggInvoker stands in and forwards the same
 * method back into Java. Each type keeps its own _members, keyed by the same Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
    //Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeeegg']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeegg", DoNotGenerateAcw=true)]
    public abstract class Eeeegg : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the native-callable delegate once it has been built, so the wrapper is created at
        /// most once per process in the normal case; nothing locks it, so concurrent first requests
        /// may each build one and the later write is kept.
        /// </summary>
        static Delegate? cb_be00650065e0065e_Ljava_lang_String_CC;
        #pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the string given as the third argument of the Register
        /// attribute on Be00650065e0065e, so its name and that string must stay in step.
        /// </summary>
        static Delegate GetBe00650065e0065e_Ljava_lang_String_CCHandler ()
        {
            if (cb_be00650065e0065e_Ljava_lang_String_CC == null)
                cb_be00650065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Be00650065e0065e_Ljava_lang_String_CC);
            return cb_be00650065e0065e_Ljava_lang_String_CC;
        }

        /// <summary>
        /// Java reaches this method when it calls be00650065e0065e on a peer. All incoming handles
        /// are local references owned by the calling JNI frame, which is why DoNotTransfer is used
        /// and none is released here.
        /// </summary>
        static IntPtr n_Be00650065e0065e_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
        {
            // Finds or creates the managed peer for the Java receiver; the null-forgiving operator
            // only silences the compiler and adds no check.
            var __this = global::Java.Lang.Object.GetObject<Eeeegg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The two chars pass through unchanged, because C# char and Java char are both 16-bit
            // UTF-16 units; the returned local reference is handed to Java along with ownership.
            IntPtr __ret = JNIEnv.NewString (__this.Be00650065e0065e (p0, p1, p2));
            return __ret;
        }
        #pragma warning restore 0169

        /// <summary>
        /// The JNI class name must match the Java class exactly, because every method and field
        /// lookup through _members is resolved against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeegg", typeof (Eeeegg));

        /// <summary>
        /// Hides the base member so code in this assembly gets this class's own Java class handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally referenced for correctness, rarely used.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "False positive, https://github.com/mono/linker/issues/2445")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "Linker cannot fold Type.GetType(\"literal\") when in another method.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // This property and ThresholdType give the Java class and managed type at which this
            // binding's members are resolved, which lets the runtime tell an instance of this
            // exact type from one of a managed subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this peer takes over the
        /// reference or leaves it with the caller.
        /// </summary>
        protected Eeeegg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Eeeegg ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set when the object is being built as the peer of an
            // existing Java object; in that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() is passed rather than typeof(Eeeegg), so that a managed subclass gets
                // a Java object of its own counterpart class.
                JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle must be set before FinishCreateInstance, which runs the Java
                // constructor on this object; TransferLocalRef makes the peer own the new
                // reference.
                SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);

            } finally {
            }
        }

        // Metadata.xml XPath abstract method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeeegg']/method[@name='Be00650065e0065e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
        [global::Android.Runtime.Register ("be00650065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe00650065e0065e_Ljava_lang_String_CCHandler")]
        public abstract unsafe string Be00650065e0065e (string p0, char p1, char p2);

    }

    [global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeegg", DoNotGenerateAcw=true)]
    internal class EeeeggInvoker : Eeeegg {

        /// <summary>
        /// A separate member cache keyed to the invoker type, but naming the same Java class as the
        /// base.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeegg", typeof (EeeeggInvoker));

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally referenced for correctness, rarely used.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "False positive, https://github.com/mono/linker/issues/2445")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "Linker cannot fold Type.GetType(\"literal\") when in another method.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public EeeeggInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        // Metadata.xml XPath abstract method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeeegg']/method[@name='Be00650065e0065e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
        [global::Android.Runtime.Register ("be00650065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe00650065e0065e_Ljava_lang_String_CCHandler")]
        public override unsafe string Be00650065e0065e (string p0, char p1, char p2)
        {
            // Creates a Java copy of p0 as a local reference; the finally block releases it even
            // if the Java call throws.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                // Argument slots follow the order of the JNI signature (String, char, char), so
                // reordering them would pass values to the wrong parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                // The key is "name.signature"; the call dispatches through the Java object, so
                // whichever Java subclass implements the method is the one that runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("be00650065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetString free the returned reference once it has been
                // copied into a managed string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
