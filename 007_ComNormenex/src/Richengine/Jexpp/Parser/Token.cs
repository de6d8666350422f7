/*
 * Wraps a Java token object and tells which kind of token it is through six boolean properties.
 * Each property is forwarded as a Java virtual call with no arguments through the shared _members
 * table. Each also has a static n_ callback and a lazily built delegate, so that a Java caller of
 * the same method reaches an override in a managed subclass. Nothing here makes the flags
 * exclusive; whatever the Java methods return is passed through as it is.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Com.Normenex.Richengine.Jexpp.Parser
{
    [global::Android.Runtime.Register("com/normenex/richengine/jexpp/parser/Token", DoNotGenerateAcw = true)]
    public class Token : Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for the token type, taken from _members.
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
        /// ThresholdClass and ThresholdType give the base class the declared peer type to compare
        /// against an instance's runtime type when dispatching into Java.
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
        /// Only constructor declared, so a managed Token always binds a Java token that already
        /// exists; transfer decides whether this peer owns the given reference.
        /// </summary>
        protected Token(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate for Java calls to isCloseBracket; it is null until GetIsCloseBracketHandler
        /// first runs, then reused.
        /// </summary>
        static Delegate cb_isCloseBracket;

        static Delegate GetIsCloseBracketHandler()
        {
            if (cb_isCloseBracket == null)
                cb_isCloseBracket = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsCloseBracket);
            return cb_isCloseBracket;
        }

        /// <summary>
        /// Resolves the Java receiver to its managed peer without taking its reference, then reads
        /// the property, so a managed override answers the Java call.
        /// </summary>
        static bool n_IsCloseBracket(IntPtr jnienv, IntPtr native__this) => GetObject<Token>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCloseBracket;

        public virtual unsafe bool IsCloseBracket
        {
            // The Register on the getter links the Java name and signature to the handler getter;
            // the argument pointer is null because the method takes no arguments.
            [Register("isCloseBracket", "()Z", "GetIsCloseBracketHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isCloseBracket.()Z", this, null);
        }

        static Delegate cb_isFunction;

        static Delegate GetIsFunctionHandler()
        {
            if (cb_isFunction == null)
                cb_isFunction = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsFunction);
            return cb_isFunction;
        }

        /// <summary>
        /// Same pattern as n_IsCloseBracket: the managed IsFunction property, or its override,
        /// supplies the answer Java receives.
        /// </summary>
        static bool n_IsFunction(IntPtr jnienv, IntPtr native__this) => GetObject<Token>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFunction;

        public virtual unsafe bool IsFunction
        {
            [Register("isFunction", "()Z", "GetIsFunctionHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isFunction.()Z", this, null);
        }

        static Delegate cb_isFunctionArgumentSeparator;

        static Delegate GetIsFunctionArgumentSeparatorHandler()
        {
            if (cb_isFunctionArgumentSeparator == null)
                cb_isFunctionArgumentSeparator = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsFunctionArgumentSeparator);
            return cb_isFunctionArgumentSeparator;
        }

        /// <summary>
        /// Java's isFunctionArgumentSeparator call is answered by the managed property on the
        /// resolved peer.
        /// </summary>
        static bool n_IsFunctionArgumentSeparator(IntPtr jnienv, IntPtr native__this) => GetObject<Token>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFunctionArgumentSeparator;

        public virtual unsafe bool IsFunctionArgumentSeparator
        {
            [Register("isFunctionArgumentSeparator", "()Z", "GetIsFunctionArgumentSeparatorHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isFunctionArgumentSeparator.()Z", this, null);
        }

        static Delegate cb_isLiteral;

        static Delegate GetIsLiteralHandler()
        {
            if (cb_isLiteral == null)
                cb_isLiteral = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsLiteral);
            return cb_isLiteral;
        }

        /// <summary>
        /// Borrowed receiver, DoNotTransfer; the result is the managed IsLiteral value.
        /// </summary>
        static bool n_IsLiteral(IntPtr jnienv, IntPtr native__this) => GetObject<Token>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsLiteral;

        public virtual unsafe bool IsLiteral
        {
            [Register("isLiteral", "()Z", "GetIsLiteralHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isLiteral.()Z", this, null);
        }

        static Delegate cb_isOpenBracket;

        static Delegate GetIsOpenBracketHandler()
        {
            if (cb_isOpenBracket == null)
                cb_isOpenBracket = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsOpenBracket);
            return cb_isOpenBracket;
        }

        static bool n_IsOpenBracket(IntPtr jnienv, IntPtr native__this) => GetObject<Token>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsOpenBracket;

        /// <summary>
        /// Forwards to the Java isOpenBracket method; a subclass override replaces this call for
        /// managed and Java callers alike.
        /// </summary>
        public virtual unsafe bool IsOpenBracket
        {
            [Register("isOpenBracket", "()Z", "GetIsOpenBracketHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isOpenBracket.()Z", this, null);
        }

        static Delegate cb_isOperator;

        static Delegate GetIsOperatorHandler()
        {
            if (cb_isOperator == null)
                cb_isOperator = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsOperator);
            return cb_isOperator;
        }

        static bool n_IsOperator(IntPtr jnienv, IntPtr native__this) => GetObject<Token>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsOperator;

        /// <summary>
        /// Forwards to the Java isOperator method with no arguments.
        /// </summary>
        public virtual unsafe bool IsOperator
        {
            [Register("isOperator", "()Z", "GetIsOperatorHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isOperator.()Z", this, null);
        }

        /// <summary>
        /// Member table shared by all six properties; their method name strings must match the
        /// Register signatures.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/jexpp/parser/Token", typeof(Token));
    }
}
