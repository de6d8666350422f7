/*
 * Exposes a Java-side variable set to managed code. Get and Set each turn their arguments into JNI
 * local references, invoke the matching Java virtual method through the shared _members table, and
 * free those references afterwards. The static n_ callbacks run the other way, letting a Java
 * caller reach a managed subclass's override. Each Register attribute ties a Java method signature
 * to the handler getter that supplies its cached delegate. The class-level attributes map this
 * type to its Java class name and record one Java type parameter, T.
 */
using Android.Runtime;
using Com.Normenex.Richengine.Jexpp.Parser;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Com.Normenex.Richengine.Jexpp.Parser
{
    [global::Android.Runtime.Register("com/normenex/richengine/jexpp/parser/StaticVariableSet", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public class StaticVariableSet : Java.Lang.Object, IAbstractVariableSet
    {
        // JNI class handle for the peer type, read from the shared _members table instead of being
        // looked up again.
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        // ThresholdClass and ThresholdType report the declared peer type to the Java.Lang.Object
        // base, which compares it with an instance's runtime type when it dispatches calls into
        // Java.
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
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        // Binds an existing Java object; transfer says whether this peer takes over the given
        // reference or leaves it with the caller.
        protected StaticVariableSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe StaticVariableSet() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the base constructor already bound this peer to a Java
            // object, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass be created as its own Java type; SetHandle
            // turns the returned local reference into this object's handle before
            // FinishCreateInstance runs the Java constructor.
            Java.Interop.JniObjectReference native__ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(native__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Delegate for Java calls to get; it stays null until the handler getter first runs, then
        // the same delegate is reused.
        static Delegate cb_get_Ljava_lang_String_;

        static Delegate GetGet_Ljava_lang_String_Handler()
        {
            if (cb_get_Ljava_lang_String_ == null)
                cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Get_Ljava_lang_String_);
            return cb_get_Ljava_lang_String_;
        }

        static IntPtr n_Get_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_variableName)
        {
            // The receiver and name are borrowed references owned by the calling Java frame, hence
            // DoNotTransfer; the result goes back to Java as a new local reference.
            var __this = GetObject<StaticVariableSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? variableName = JNIEnv.GetString(native_variableName, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Get(variableName));
        }

        [Register("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler")]
        public virtual unsafe Java.Lang.Object? Get(string variableName)
        {
            // The Java string is a local reference that has to be deleted; the finally block frees
            // it even when the Java call throws.
            IntPtr native_variableName = JNIEnv.NewString(variableName);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_variableName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("get.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
                // TransferLocalRef gives the returned reference to the wrapper, so nothing is left
                // to delete here; a null Java result comes back as null.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_variableName);
            }
        }

        static Delegate cb_set_Ljava_lang_String_Ljava_lang_Object_;

        static Delegate GetSet_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            if (cb_set_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_set_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Set_Ljava_lang_String_Ljava_lang_Object_);
            return cb_set_Ljava_lang_String_Ljava_lang_Object_;
        }

        static void n_Set_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_variableName, IntPtr native_value)
        {
            var __this = GetObject<StaticVariableSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? variableName = JNIEnv.GetString(native_variableName, JniHandleOwnership.DoNotTransfer)!;
            // The value is wrapped without taking its reference, and a zero handle yields null.
            var value = GetObject<Java.Lang.Object>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.Set(variableName, value);
        }

        [Register("set", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSet_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe void Set(string variableName, Java.Lang.Object? value)
        {
            IntPtr native_variableName = JNIEnv.NewString(variableName);
            // A null value becomes a zero handle, which Java receives as null.
            IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_variableName);
                __args[1] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("set.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_variableName);
                JNIEnv.DeleteLocalRef(native_value);
                // Keeps the managed wrapper reachable until the Java call has returned, so it
                // cannot be finalized mid-call.
                GC.KeepAlive(value);
            }
        }

        // Peer member table used by every member above; it resolves the Java class by name and
        // looks up methods by the name-and-signature strings they pass.
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/jexpp/parser/StaticVariableSet", typeof(StaticVariableSet));
    }
}
