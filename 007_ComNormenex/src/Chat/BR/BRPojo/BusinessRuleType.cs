/*
 * Wraps the Java class com/normenex/chat/BR/BRPojo/BusinessRuleType so managed code can read and
 * write four of its properties: Action, Condition, Priority and QThreshold. Each property getter
 * or setter forwards over JNI to the matching Java getter or setter through the shared static
 * _members lookup. Calls can also run the other way: each property has a cached delegate factory
 * and a static n_ method, so Java can call back into a managed subclass that overrides a property.
 * The public constructor creates the backing Java object only when no handle is bound yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.BR.BRPojo
{
    /// <summary>
    /// Binds this managed type to the existing Java class by its JNI name; DoNotGenerateAcw means
    /// the build creates no Java wrapper class for it, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/normenex/chat/BR/BRPojo/BusinessRuleType", DoNotGenerateAcw = true)]
    public class BusinessRuleType : global::Com.Normenex.Chat.BR.BRPojo.RuleType
    {
        /// <summary>
        /// The getter calls getAction virtually, so a Java-side override is honoured. The returned
        /// local reference is passed with TransferLocalRef, so the managed wrapper takes ownership
        /// of it and the caller must not release it again.
        /// </summary>
        public virtual unsafe global::Com.Normenex.Chat.BR.BRPojo.Action Action
        {
            // Links the Java name and signature of getAction to GetGetActionHandler, which
            // supplies the callback when a managed subclass overrides this getter.
            [Register("getAction", "()Lcom/normenex/chat/BR/BRPojo/Action;", "GetGetActionHandler")]
            get
            {
                // The key joins the method name and its JNI signature, for example "getAction"
                // plus "()L...Action;". _members uses this key to find and cache the Java method
                // ID, so the key must match the Java declaration exactly.
                const string __id = "getAction.()Lcom/normenex/chat/BR/BRPojo/Action;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setAction", "(Lcom/normenex/chat/BR/BRPojo/Action;)V", "GetSetAction_Lcom_normenex_chat_BR_BRPojo_Action_Handler")]
            set
            {
                const string __id = "setAction.(Lcom/normenex/chat/BR/BRPojo/Action;)V";
                try
                {
                    // One stack slot holds the single argument, so the call makes no heap
                    // allocation. The pointer is valid only inside this setter call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as IntPtr.Zero, which Java receives as a null
                    // reference.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the managed wrapper reachable until the JNI call has returned. Without
                    // it, the wrapper and its handle could be collected while Java is still using
                    // the argument.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Holds the callback delegate once it is built, so later registrations reuse the same
        /// instance.
        /// </summary>
        static Delegate? cb_getAction;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request with a check-then-assign and no lock. Concurrent
        /// first calls may each build one, and the last assignment is the one kept.
        /// </summary>
        static Delegate GetGetActionHandler()
        {
            if (cb_getAction is null)
                cb_getAction = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAction);
            return cb_getAction;
        }

        /// <summary>
        /// Called from Java. It looks up the managed peer for __this with DoNotTransfer, because
        /// the caller still owns that reference, and reads Action, which runs any managed override.
        /// It then returns a new local reference that Java takes over.
        /// </summary>
        static IntPtr n_GetAction(IntPtr jnienv, IntPtr __this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.BusinessRuleType>(jnienv, __this, JniHandleOwnership.DoNotTransfer).Action);
        }

        static Delegate? cb_setAction_Lcom_normenex_chat_BR_BRPojo_Action_;
#pragma warning disable 0169
        static Delegate GetSetAction_Lcom_normenex_chat_BR_BRPojo_Action_Handler()
        {
            if (cb_setAction_Lcom_normenex_chat_BR_BRPojo_Action_ is null)
                cb_setAction_Lcom_normenex_chat_BR_BRPojo_Action_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAction_Lcom_normenex_chat_BR_BRPojo_Action_);
            return cb_setAction_Lcom_normenex_chat_BR_BRPojo_Action_;
        }

        /// <summary>
        /// Wraps both incoming references without taking ownership, then assigns through the
        /// property rather than a field, so an overriding setter in a subclass still runs.
        /// </summary>
        static void n_SetAction_Lcom_normenex_chat_BR_BRPojo_Action_(IntPtr jnienv, IntPtr __this, IntPtr native_action)
        {
            var __this_obj = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.BusinessRuleType>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
            var action_obj = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.Action>(native_action, JniHandleOwnership.DoNotTransfer);
            __this_obj.Action = action_obj;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same forwarding pattern as Action, bound to getCondition and setCondition with a
        /// ConditionType value.
        /// </summary>
        public virtual unsafe global::Com.Normenex.Chat.BR.BRPojo.ConditionType Condition
        {
            [Register("getCondition", "()Lcom/normenex/chat/BR/BRPojo/ConditionType;", "GetGetConditionHandler")]
            get
            {
                const string __id = "getCondition.()Lcom/normenex/chat/BR/BRPojo/ConditionType;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.ConditionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setCondition", "(Lcom/normenex/chat/BR/BRPojo/ConditionType;)V", "GetSetCondition_Lcom_normenex_chat_BR_BRPojo_ConditionType_Handler")]
            set
            {
                const string __id = "setCondition.(Lcom/normenex/chat/BR/BRPojo/ConditionType;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached callback for the Condition getter, filled on first use by GetGetConditionHandler.
        /// </summary>
        static Delegate? cb_getCondition;
#pragma warning disable 0169
        static Delegate GetGetConditionHandler()
        {
            if (cb_getCondition is null)
                cb_getCondition = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCondition);
            return cb_getCondition;
        }

        /// <summary>
        /// Java-to-managed entry for getCondition. It resolves the peer without ownership and
        /// returns a new local reference to the property value.
        /// </summary>
        static IntPtr n_GetCondition(IntPtr jnienv, IntPtr __this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.BusinessRuleType>(jnienv, __this, JniHandleOwnership.DoNotTransfer).Condition);
        }

        static Delegate? cb_setCondition_Lcom_normenex_chat_BR_BRPojo_ConditionType_;
#pragma warning disable 0169
        static Delegate GetSetCondition_Lcom_normenex_chat_BR_BRPojo_ConditionType_Handler()
        {
            if (cb_setCondition_Lcom_normenex_chat_BR_BRPojo_ConditionType_ is null)
                cb_setCondition_Lcom_normenex_chat_BR_BRPojo_ConditionType_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetCondition_Lcom_normenex_chat_BR_BRPojo_ConditionType_);
            return cb_setCondition_Lcom_normenex_chat_BR_BRPojo_ConditionType_;
        }

        /// <summary>
        /// Java-to-managed entry for setCondition. It routes the wrapped argument through the
        /// Condition setter.
        /// </summary>
        static void n_SetCondition_Lcom_normenex_chat_BR_BRPojo_ConditionType_(IntPtr jnienv, IntPtr __this, IntPtr native_condition)
        {
            var __this_obj = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.BusinessRuleType>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
            var condition_obj = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType>(native_condition, JniHandleOwnership.DoNotTransfer);
            __this_obj.Condition = condition_obj;
        }
#pragma warning restore 0169

        /// <summary>
        /// Uses a boxed java.lang.Integer, so the Java side can hold or return null, which a
        /// primitive int could not. The getter still applies the null-forgiving operator to the
        /// lookup result.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer? Priority
        {
            [Register("getPriority", "()Ljava/lang/Integer;", "GetGetPriorityHandler")]
            get
            {
                const string __id = "getPriority.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setPriority", "(Ljava/lang/Integer;)V", "GetSetPriority_Ljava_lang_Integer_Handler")]
            set
            {
                const string __id = "setPriority.(Ljava/lang/Integer;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached callback for the Priority getter, filled on first use.
        /// </summary>
        static Delegate? cb_getPriority;
#pragma warning disable 0169
        static Delegate GetGetPriorityHandler()
        {
            if (cb_getPriority is null)
                cb_getPriority = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPriority);
            return cb_getPriority;
        }

        /// <summary>
        /// Java-to-managed entry for getPriority, following the same ownership rules as
        /// n_GetAction.
        /// </summary>
        static IntPtr n_GetPriority(IntPtr jnienv, IntPtr __this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.BusinessRuleType>(jnienv, __this, JniHandleOwnership.DoNotTransfer).Priority);
        }

        static Delegate? cb_setPriority_Ljava_lang_Integer_;
#pragma warning disable 0169
        static Delegate GetSetPriority_Ljava_lang_Integer_Handler()
        {
            if (cb_setPriority_Ljava_lang_Integer_ is null)
                cb_setPriority_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetPriority_Ljava_lang_Integer_);
            return cb_setPriority_Ljava_lang_Integer_;
        }

        /// <summary>
        /// Java-to-managed entry for setPriority. The Integer argument is wrapped without ownership
        /// before it is assigned.
        /// </summary>
        static void n_SetPriority_Ljava_lang_Integer_(IntPtr jnienv, IntPtr __this, IntPtr native_value)
        {
            var __this_obj = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.BusinessRuleType>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
            var value_obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(native_value, JniHandleOwnership.DoNotTransfer);
            __this_obj.Priority = value_obj;
        }
#pragma warning restore 0169

        /// <summary>
        /// Uses a boxed java.lang.Double, so null can travel in both directions across JNI, unlike
        /// a primitive double.
        /// </summary>
        public virtual unsafe global::Java.Lang.Double? QThreshold
        {
            [Register("getQThreshold", "()Ljava/lang/Double;", "GetGetQThresholdHandler")]
            get
            {
                const string __id = "getQThreshold.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setQThreshold", "(Ljava/lang/Double;)V", "GetSetQThreshold_Ljava_lang_Double_Handler")]
            set
            {
                const string __id = "setQThreshold.(Ljava/lang/Double;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached callback for the QThreshold getter, filled on first use.
        /// </summary>
        static Delegate? cb_getQThreshold;
#pragma warning disable 0169
        static Delegate GetGetQThresholdHandler()
        {
            if (cb_getQThreshold is null)
                cb_getQThreshold = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetQThreshold);
            return cb_getQThreshold;
        }

        /// <summary>
        /// Java-to-managed entry for getQThreshold, returning a new local reference to the Double.
        /// </summary>
        static IntPtr n_GetQThreshold(IntPtr jnienv, IntPtr __this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.BusinessRuleType>(jnienv, __this, JniHandleOwnership.DoNotTransfer).QThreshold);
        }

        static Delegate? cb_setQThreshold_Ljava_lang_Double_;
#pragma warning disable 0169
        static Delegate GetSetQThreshold_Ljava_lang_Double_Handler()
        {
            if (cb_setQThreshold_Ljava_lang_Double_ is null)
                cb_setQThreshold_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetQThreshold_Ljava_lang_Double_);
            return cb_setQThreshold_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-managed entry for setQThreshold. It wraps the Double without ownership and
        /// assigns it through the property.
        /// </summary>
        static void n_SetQThreshold_Ljava_lang_Double_(IntPtr jnienv, IntPtr __this, IntPtr native_value)
        {
            var __this_obj = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.BusinessRuleType>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
            var value_obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(native_value, JniHandleOwnership.DoNotTransfer);
            __this_obj.QThreshold = value_obj;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-class JNI metadata shared by all instances. It holds the Java class reference and
        /// the method-ID cache keyed by the __id strings used in every property accessor.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/chat/BR/BRPojo/BusinessRuleType", typeof(BusinessRuleType));
        /// <summary>
        /// Hides the base class's class_ref and returns this type's own Java class handle, taken
        /// from _members.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The base call starts with no handle. If Handle is already non-zero, a peer was bound
        /// during base construction, for example when Java created the object first, so returning
        /// early avoids creating a second Java object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe BusinessRuleType()
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passes GetType() rather than this class, so a managed subclass is created as its own
            // Java type. SetHandle binds the new reference before FinishCreateInstance completes
            // construction with the "()V" constructor.
            var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Returns _members, so base-class helpers resolve methods against this Java class and not
        /// against a parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }
        /// <summary>Gets the handle of the Java class that this instance represents. This property is for internal use only, and should not be used by application code.</summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>Gets the type of the managed class that this instance represents. This property is for internal use only, and should not be used by application code.</summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// Used when wrapping an existing Java reference; transfer tells the base whether this
        /// wrapper now owns that reference. No Java constructor runs here.
        /// </summary>
        protected BusinessRuleType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
