/*
 * Binds a Java subclass of Pypppp and overrides its method that takes a string and a char and
 * returns a string. Calls from C# go to Java through a virtual JNI invoke, and calls from Java
 * reach a managed override through the cached delegate and static marshaller. The parameterless
 * constructor creates the Java object first and then attaches it to this managed peer.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyppp']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyppp", DoNotGenerateAcw=true)]
    public class Yyyppp : Pypppp {
        /// <summary>
        /// Lookup table for this class, keyed by its Java path.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yyyppp", typeof (Yyyppp));

        /// <summary>
        /// Delegate cache for the string-and-char method, built on first request.
        /// </summary>
        static Delegate cb_byy007900790079y0079_Ljava_lang_String_C;
        #pragma warning disable 0169
        /// <summary>
        /// Named as the handler in the method's Register attribute; the null check builds the
        /// delegate once.
        /// </summary>
        static Delegate GetByy007900790079y0079_Ljava_lang_String_CHandler ()
        {
            if (cb_byy007900790079y0079_Ljava_lang_String_C == null)
                cb_byy007900790079y0079_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Byy007900790079y0079_Ljava_lang_String_C);

            return cb_byy007900790079y0079_Ljava_lang_String_C;
        }

        /// <summary>
        /// Java-to-managed bridge: the char needs no conversion, and the string is copied without
        /// taking ownership of Java's reference.
        /// </summary>
        static IntPtr n_Byy007900790079y0079_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyppp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yyyppp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new Java string reference returned to Java.
            return JNIEnv.NewString (__this.Byy007900790079y0079 (p0!, p1));
        }
        #pragma warning restore 0169

        /// <summary>
        /// new hides Pypppp's property so the handle returned is this class's own.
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
            // Returns this class's table to the runtime.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Reports this class as the boundary type for dispatch.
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
        protected Yyyppp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyppp']/constructor[@name='yyyppp' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Yyyppp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips construction if a Java object is already attached.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passes the runtime type so that a managed subclass gets its own Java class.
            Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // Adopts the new local reference as this peer's handle.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyyppp']/method[@name='byy007900790079y0079' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
        [Register ("byy007900790079y0079", "(Ljava/lang/String;C)Ljava/lang/String;", "GetByy007900790079y0079_Ljava_lang_String_CHandler")]
        public override unsafe string Byy007900790079y0079 (string? p0, char p1)
        {
            // A String and a char in, a String out.
            const string __id = "byy007900790079y0079.(Ljava/lang/String;C)Ljava/lang/String;";
            // This argument reference is deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // The char goes by value into the second slot.
                __args [1] = new JniArgumentValue (p1);
                // Virtual dispatch lets an override in a subclass run in place of this body.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the returned string and releases its local reference; the ! assumes a
                // non-null result.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
