/*
 * Binds a sealed Java class derived from Yyyypp and overrides four of its methods: three take or
 * return ints and one returns a bool. Each override sends the call to Java through this class's
 * own member table. None of the Register attributes names a handler, so the class adds no path for
 * Java to call back into managed code.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyppyp']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yyppyp", DoNotGenerateAcw=true)]
    public sealed class Yyppyp : Yyyypp {
        /// <summary>
        /// Lookup table for this sealed class, used by all four overrides.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yyppyp", typeof (Yyppyp));

        /// <summary>
        /// Raw handle of the Java class object.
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
            // Returns this class's table so the runtime resolves members against it.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Reports this class as the boundary the runtime compares instances against.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so only code in this assembly wraps existing handles as this type.
        /// </summary>
        internal Yyppyp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyppyp']/constructor[@name='yyppyp' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Yyppyp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java construction when a Java object is already attached.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Asks Java to create an instance through the no-argument constructor.
            Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // The new local reference becomes this peer's handle before the constructor call is
            // finished.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyppyp']/method[@name='b007900790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("b007900790079yy00790079", "(I)I", "")]
        public override unsafe int B007900790079yy00790079 (int p0)
        {
            const string __id = "b007900790079yy00790079.(I)I";
            // An int is passed by value and holds no reference, so this method needs no try and
            // finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The abstract invoke calls the method on the Java object's class.
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyppyp']/method[@name='b0079yy0079y00790079' and count(parameter)=0]"
        [Register ("b0079yy0079y00790079", "()I", "")]
        public override unsafe int B0079yy0079y00790079 ()
        {
            // No arguments, so null is passed in place of an argument list.
            const string __id = "b0079yy0079y00790079.()I";
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyppyp']/method[@name='by00790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("by00790079yy00790079", "(I)I", "")]
        public override unsafe int By00790079yy00790079 (int p0)
        {
            // Same shape as the first override, under a different Java method name.
            const string __id = "by00790079yy00790079.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yyppyp']/method[@name='by0079y0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("by0079y0079y00790079", "(I)Z", "")]
        public override unsafe bool By0079y0079y00790079 (int p0)
        {
            // Z is the JNI type code for boolean, so this Java method returns a bool.
            const string __id = "by0079y0079y00790079.(I)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The Java boolean result is returned as a C# bool.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
        }
    }
}
