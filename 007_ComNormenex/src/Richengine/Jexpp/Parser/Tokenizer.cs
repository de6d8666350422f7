/*
 * Wraps a Java tokenizer. The constructor passes a managed list of delimiter strings to the Java
 * constructor, TrimTokens reads and writes a Java flag, and Tokenize passes a string to Java and
 * wraps the iterator it returns. Each call turns its reference arguments into JNI local
 * references, invokes through the shared _members table, and frees them in a finally block. Static
 * n_ callbacks with lazily built delegates let Java callers reach overrides in a managed subclass.
 * Delimiters are supplied only at construction; the shown code has no member to change them later.
 */
using Android.Runtime;
using Com.Normenex.Richengine.Jexpp.Parser;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Com.Normenex.Richengine.Jexpp.Parser
{
    [global::Android.Runtime.Register("com/normenex/richengine/jexpp/parser/Tokenizer", DoNotGenerateAcw = true)]
    public class Tokenizer : Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for the tokenizer type, taken from _members.
        /// </summary>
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

        /// <summary>
        /// Type information the base class uses to tell the declared peer type from a managed
        /// subclass when dispatching.
        /// </summary>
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

        /// <summary>
        /// Binds an existing Java tokenizer; transfer says who owns the given reference.
        /// </summary>
        protected Tokenizer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;)V", "")]
        public unsafe Tokenizer(global::System.Collections.Generic.IList<string>? delimiters) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set during base construction means a Java object already exists, so none is
            // created here.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed delimiter list into a Java list and returns a local reference; a
            // null list becomes a zero handle, which the Java constructor receives as null.
            IntPtr native_delimiters = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(delimiters);
            try
            {

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_delimiters);
                // Both StartCreateInstance and FinishCreateInstance read __args, so
                // native_delimiters has to stay valid until FinishCreateInstance returns; that is
                // why it is deleted only in finally.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_delimiters);
                // Keeps the managed list reachable until the Java constructor has finished.
                GC.KeepAlive(delimiters);
            }
        }

        /// <summary>
        /// Delegate for Java calls to isTrimTokens, built on first request and then reused.
        /// </summary>
        static Delegate cb_isTrimTokens;

        static Delegate GetIsTrimTokensHandler()
        {
            if (cb_isTrimTokens == null)
                cb_isTrimTokens = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsTrimTokens);
            return cb_isTrimTokens;
        }

        /// <summary>
        /// Java reads the flag through the managed property, so an override of TrimTokens answers
        /// it.
        /// </summary>
        static bool n_IsTrimTokens(IntPtr jnienv, IntPtr native__this) => GetObject<Tokenizer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrimTokens;

        static Delegate cb_setTrimTokens_Z;

        static Delegate GetSetTrimTokens_ZHandler()
        {
            if (cb_setTrimTokens_Z == null)
                cb_setTrimTokens_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetTrimTokens_Z);
            return cb_setTrimTokens_Z;
        }

        /// <summary>
        /// A Java call to setTrimTokens assigns the managed property, which reaches a subclass
        /// override before Java's own setter.
        /// </summary>
        static void n_SetTrimTokens_Z(IntPtr jnienv, IntPtr native__this, bool trimTokens) => GetObject<Tokenizer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrimTokens = trimTokens;

        /// <summary>
        /// One managed property covers two Java methods, isTrimTokens for get and setTrimTokens for
        /// set, each with its own Register and callback.
        /// </summary>
        public virtual unsafe bool TrimTokens
        {
            [Register("isTrimTokens", "()Z", "GetIsTrimTokensHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isTrimTokens.()Z", this, null);
            }
            [Register("setTrimTokens", "(Z)V", "GetSetTrimTokens_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The bool is passed by value, so there is no reference to free afterwards.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTrimTokens.(Z)V", this, __args);
            }
        }

        static Delegate cb_tokenize_Ljava_lang_String_;

        static Delegate GetTokenize_Ljava_lang_String_Handler()
        {
            if (cb_tokenize_Ljava_lang_String_ == null)
                cb_tokenize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Tokenize_Ljava_lang_String_);
            return cb_tokenize_Ljava_lang_String_;
        }

        static IntPtr n_Tokenize_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native__string)
        {
            var __this = GetObject<Tokenizer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The @ prefix lets the keyword string serve as a parameter name; the borrowed Java
            // string is copied without taking its reference.
            string? @string = JNIEnv.GetString(native__string, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Tokenize(@string));
        }

        [Register("tokenize", "(Ljava/lang/String;)Ljava/util/Iterator;", "GetTokenize_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Util.IIterator Tokenize(string @string)
        {
            // Local reference to the input text, freed in finally even when tokenize throws.
            IntPtr native__string = JNIEnv.NewString(@string);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native__string);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("tokenize.(Ljava/lang/String;)Ljava/util/Iterator;", this, __args);
                // The iterator's local reference is handed to the wrapper; the null-forgiving
                // operator does not check for null, so a null Java result reaches callers as null.
                return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator>(__r.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native__string);
            }
        }

        /// <summary>
        /// Member table shared by the constructor, TrimTokens and Tokenize; the strings they pass
        /// must match the Java signatures.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/jexpp/parser/Tokenizer", typeof(Tokenizer));
    }
}
