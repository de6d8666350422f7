/*
 * Binds an abstract Java class whose single abstract method takes a string and two chars and
 * returns a string. Managed code subclasses Yypppp to implement that method, and Java reaches the
 * override through the cached delegate and static marshaller. YyppppInvoker is the concrete
 * wrapper for Java objects that have no managed subclass; its override sends the call back into
 * Java with an abstract-method invoke. The two types use the same Java class path but keep
 * separate member tables.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yypppp']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yypppp", DoNotGenerateAcw=true)]
    public abstract class Yypppp : global::Java.Lang.Object
    {
        /// <summary>
        /// Lookup table for the abstract class, keyed by its Java path and tied to Yypppp.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yypppp", typeof (Yypppp));

        /// <summary>
        /// Cached delegate for the abstract method, built on first request by the handler below.
        /// </summary>
        static Delegate cb_b0079y007900790079y0079_Ljava_lang_String_CC;
        #pragma warning disable 0169
        /// <summary>
        /// Named as the handler in the Register attribute on the abstract method; the null check
        /// builds the delegate once and returns the same one afterwards.
        /// </summary>
        static Delegate GetB0079y007900790079y0079_Ljava_lang_String_CCHandler ()
        {
            if (cb_b0079y007900790079y0079_Ljava_lang_String_CC == null)
                cb_b0079y007900790079y0079_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B0079y007900790079y0079_Ljava_lang_String_CC);

            return cb_b0079y007900790079y0079_Ljava_lang_String_CC;
        }

        /// <summary>
        /// Java-to-managed bridge. The two chars arrive as plain values and need no conversion;
        /// only the string argument is copied into a managed string.
        /// </summary>
        static IntPtr n_B0079y007900790079y0079_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
        {
            global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yypppp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yypppp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new Java string reference that is passed back to Java
            // as the return value.
            return JNIEnv.NewString (__this.B0079y007900790079y0079 (p0!, p1, p2));
        }
        #pragma warning restore 0169

        /// <summary>
        /// Raw handle of the abstract Java class object.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the abstract class's own table to the runtime.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Reports the abstract class as the boundary the runtime compares instances against.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java handle; managed subclasses and the invoker both chain to this
        /// constructor.
        /// </summary>
        protected Yypppp(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yypppp']/constructor[@name='yypppp' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Yypppp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists for this peer, so
            // construction stops here.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The runtime type is passed because Yypppp itself is abstract: the type given is
            // always a concrete subclass.
            Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // The new local reference is adopted before FinishCreateInstance runs the Java
            // constructor on it.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yypppp']/method[@name='b0079y007900790079y0079' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
        [Register ("b0079y007900790079y0079", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0079y007900790079y0079_Ljava_lang_String_CCHandler")]
        public abstract string B0079y007900790079y0079 (string? p0, char p1, char p2);
    }

    /// <summary>
    /// Registered under the same Java class name, so a Java instance of the abstract class can be
    /// wrapped in a concrete managed type.
    /// </summary>
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yypppp", DoNotGenerateAcw=true)]
    internal class YyppppInvoker : Yypppp {
        /// <summary>
        /// The only constructor, used when an existing Java handle is wrapped.
        /// </summary>
        public YyppppInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Separate table tied to typeof(YyppppInvoker), which the override below uses for its
        /// call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yypppp", typeof (YyppppInvoker));

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Makes inherited runtime code use the invoker's table.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Reports the invoker as the boundary type.
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yypppp']/method[@name='b0079y007900790079y0079' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
        [Register ("b0079y007900790079y0079", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0079y007900790079y0079_Ljava_lang_String_CCHandler")]
        public override unsafe string B0079y007900790079y0079 (string? p0, char p1, char p2)
        {
            // The signature reads: a String and two chars in, a String out.
            const string __id = "b0079y007900790079y0079.(Ljava/lang/String;CC)Ljava/lang/String;";
            // This local reference is freed in the finally block whether or not the Java call
            // succeeds.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                // The chars are copied by value into slots 1 and 2 and need no cleanup.
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                // An abstract invoke calls the implementation on the Java object's own class,
                // because the abstract method has no base body to call.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // TransferLocalRef releases the returned Java string reference after its text is
                // copied; the ! only assumes a non-null result.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
