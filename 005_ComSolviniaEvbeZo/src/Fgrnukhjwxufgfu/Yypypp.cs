/*
 * Binds a concrete Java subclass of Yypppp that supplies a body for the method taking a string and
 * two chars, which managed subclasses can override again. A managed call goes out through a
 * virtual JNI invoke. A call from Java comes back through the cached delegate and static
 * marshaller declared here, which repeat the base class's pair for this type.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yypypp']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yypypp", DoNotGenerateAcw=true)]
    public class Yypypp : Yypppp {
        /// <summary>
        /// Lookup table for this subclass, separate from Yypppp's.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yypypp", typeof (Yypypp));

        /// <summary>
        /// This type's own delegate cache for the overridable method.
        /// </summary>
        static Delegate cb_b0079y007900790079y0079_Ljava_lang_String_CC;
        #pragma warning disable 0169
        /// <summary>
        /// Named as the handler in this class's Register attribute; the delegate is built once, on
        /// first request.
        /// </summary>
        static Delegate GetB0079y007900790079y0079_Ljava_lang_String_CCHandler ()
        {
            if (cb_b0079y007900790079y0079_Ljava_lang_String_CC == null)
                cb_b0079y007900790079y0079_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B0079y007900790079y0079_Ljava_lang_String_CC);

            return cb_b0079y007900790079y0079_Ljava_lang_String_CC;
        }

        /// <summary>
        /// Finds the managed object for the Java this reference and calls the override; the char
        /// arguments pass through unchanged.
        /// </summary>
        static IntPtr n_B0079y007900790079y0079_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
        {
            global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yypypp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yypypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The result string becomes a new Java reference that is returned to Java.
            return JNIEnv.NewString (__this.B0079y007900790079y0079 (p0!, p1, p2));
        }
        #pragma warning restore 0169

        /// <summary>
        /// new hides the base property, so this returns the handle of this class and not of Yypppp.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns this subclass's table to the runtime.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Reports this subclass as the boundary type for dispatch.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java handle with the given ownership.
        /// </summary>
        protected Yypypp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yypypp']/constructor[@name='yypypp' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Yypypp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops when a Java object is already attached to this peer.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The runtime type lets a managed subclass get a Java object of its own class.
            Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // Adopts the new reference before the Java constructor call is completed.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yypypp']/method[@name='b0079y007900790079y0079' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
        [Register ("b0079y007900790079y0079", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0079y007900790079y0079_Ljava_lang_String_CCHandler")]
        public override unsafe string B0079y007900790079y0079 (string? p0, char p1, char p2)
        {
            // One String and two chars in, a String out.
            const string __id = "b0079y007900790079y0079.(Ljava/lang/String;CC)Ljava/lang/String;";
            // Freed in the finally block even if the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                // A virtual invoke, unlike the invoker's abstract call, because this Java class
                // has its own body that a subclass may replace.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the returned Java string and releases its local reference; the ! assumes
                // a non-null result.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
