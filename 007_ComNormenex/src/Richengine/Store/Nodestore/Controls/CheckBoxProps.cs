/*
 * Exposes a Java checkbox-properties class and its nested item class to .NET through JNI, and lets
 * Java call managed overrides of its members. Each managed member calls its Java counterpart by a
 * JNI name-and-signature key through the shared `_members` table. Each overridable member also has
 * a cached delegate field, a handler getter named in its `Register` attribute, and an `n_` method
 * that finds the managed peer for the incoming handle and forwards the call. Strings and lists
 * cross the boundary as JNI local references, which the managed side deletes in `finally` blocks.
 * The nested `Item` wrapper reads and writes two Java instance fields directly instead of calling
 * methods.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/CheckBoxProps", DoNotGenerateAcw=true)]
    public partial class CheckBoxProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
        /// <summary>
        /// Peer-member table bound to the Java class name. Every call below looks up its method by
        /// the `__id` key through this table, so a key must match the Java name and signature
        /// exactly; a mismatch only shows up when that member is first called.
        /// </summary>
        static new readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/CheckBoxProps", typeof (CheckBoxProps));
        /// <summary>
        /// JNI class handle taken from the peer table; `new` hides the base class's member of the
        /// same name so this class reports its own Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; `transfer` says whether this wrapper takes ownership of
        /// `javaReference` (for example, deleting a local ref after promoting it).
        /// </summary>
        protected CheckBoxProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CheckBoxProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A nonzero handle means the Java object already exists and created this managed peer,
            // for example when construction started on the Java side, so building a second Java
            // object must be skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Creates the Java object for the runtime type, which may be a managed subclass.
            // `SetHandle` takes over the local ref before `FinishCreateInstance` runs the Java
            // constructor, so callbacks made during construction can already find this peer.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Delegate cache for the Java-to-managed callback; it is created on first request and
        /// reused afterwards.
        /// </summary>
        static Delegate? cb_getCheckedItemsText;
#pragma warning disable 0169
        /// <summary>
        /// The runtime looks this getter up by the name given in the property's `Register`
        /// attribute when it binds native methods for a managed subclass.
        /// </summary>
        static Delegate GetGetCheckedItemsTextHandler ()
        {
            if (cb_getCheckedItemsText is null)
                cb_getCheckedItemsText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCheckedItemsText);
            return cb_getCheckedItemsText;
        }

        /// <summary>
        /// Java calls this when the Java getter is bound to a managed override. It finds the
        /// managed peer with `DoNotTransfer` because the JNI frame owns `native__this`. It then
        /// reads the managed property and returns a new local string reference, which is
        /// `IntPtr.Zero` when the property is null.
        /// </summary>
        static IntPtr n_GetCheckedItemsText (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? __ret = __this.CheckedItemsText;
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716:Identifiers should not match keywords", Justification = "This is using the global ::System.String type.")]
        public unsafe virtual string? CheckedItemsText {
            [global::Android.Runtime.Register ("getCheckedItemsText", "()Ljava/lang/String;", "GetGetCheckedItemsTextHandler")]
            get {
                const string __id = "getCheckedItemsText.()Ljava/lang/String;";
                // `InvokeVirtual...` makes a virtual call when this object is exactly this type.
                // For a managed subclass it calls this class's Java method nonvirtually, so a
                // subclass override that calls `base` reaches Java's code instead of looping back
                // through the callback.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Converts the returned Java string and releases its local ref because of
                // `TransferLocalRef`; a null result handle becomes a null string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getHelpText;
#pragma warning disable 0169
        static Delegate GetGetHelpTextHandler ()
        {
            if (cb_getHelpText is null)
                cb_getHelpText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHelpText);
            return cb_getHelpText;
        }

        /// <summary>
        /// Same lookup-then-forward path as the checked-items callback, but reading `HelpText`.
        /// </summary>
        static IntPtr n_GetHelpText (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? __ret = __this.HelpText;
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        static Delegate? cb_setHelpText_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetHelpText_Ljava_lang_String_Handler ()
        {
            if (cb_setHelpText_Ljava_lang_String_ is null)
                cb_setHelpText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHelpText_Ljava_lang_String_);
            return cb_setHelpText_Ljava_lang_String_;
        }

        /// <summary>
        /// The string argument belongs to the calling JNI frame, so it is read with `DoNotTransfer`
        /// and is not deleted here.
        /// </summary>
        static void n_SetHelpText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_helpText)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? helpText = JNIEnv.GetString (native_helpText, JniHandleOwnership.DoNotTransfer);
            __this.HelpText = helpText;
        }
#pragma warning restore 0169

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716:Identifiers should not match keywords", Justification = "This is using the global ::System.String type.")]
        public unsafe virtual string? HelpText {
            [global::Android.Runtime.Register ("getHelpText", "()Ljava/lang/String;", "GetGetHelpTextHandler")]
            get {
                const string __id = "getHelpText.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setHelpText", "(Ljava/lang/String;)V", "GetSetHelpText_Ljava_lang_String_Handler")]
            set {
                const string __id = "setHelpText.(Ljava/lang/String;)V";
                // Creates a local ref for the string; a null value gives a null handle, so Java
                // receives null.
                IntPtr native_helpText = JNIEnv.NewString (value);
                try {
                    // One-slot argument array on the stack, matching the single `String` parameter
                    // in the signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_helpText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the local ref even when the Java call throws; otherwise repeated
                    // calls would fill the thread's limited local-reference table.
                    JNIEnv.DeleteLocalRef (native_helpText);
                }
            }
        }

        static Delegate? cb_getItems;
#pragma warning disable 0169
        static Delegate GetGetItemsHandler ()
        {
            if (cb_getItems is null)
                cb_getItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItems);
            return cb_getItems;
        }

        static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed getter may be overridden, so the list returned to Java comes from
            // whatever that override produces.
            global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>? __ret = __this.Items;
            // Converts the managed list into a Java list handle and returns it to Java as a local
            // reference.
            return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        static Delegate? cb_setItems_Ljava_util_ArrayList_;
#pragma warning disable 0169
        static Delegate GetSetItems_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setItems_Ljava_util_ArrayList_ is null)
                cb_setItems_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetItems_Ljava_util_ArrayList_);
            return cb_setItems_Ljava_util_ArrayList_;
        }

        static void n_SetItems_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java list as a `JavaList<Item>`. `DoNotTransfer` leaves ownership
            // of the argument ref with the JNI frame.
            var items = global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
            __this.Items = items;
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signatures use `java.util.ArrayList`, so the list handle passed to the setter
        /// must be convertible to that type.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>? Items {
            [global::Android.Runtime.Register ("getItems", "()Ljava/util/ArrayList;", "GetGetItemsHandler")]
            get {
                const string __id = "getItems.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned Java list and takes over its local ref; a null result handle
                // yields a null list.
                return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setItems", "(Ljava/util/ArrayList;)V", "GetSetItems_Ljava_util_ArrayList_Handler")]
            set {
                const string __id = "setItems.(Ljava/util/ArrayList;)V";
                // Converts the managed list into a Java list local reference before the call.
                IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_items);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_items);
                    // Keeps `value` reachable until the Java call has returned, so its Java peer
                    // is not collected while Java still works with the list built from it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static Delegate? cb_getOutputText;
#pragma warning disable 0169
        static Delegate GetGetOutputTextHandler ()
        {
            if (cb_getOutputText is null)
                cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
            return cb_getOutputText;
        }

        static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? __ret = __this.OutputText;
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base class's property but routes through this class's own peer table and
        /// Java method key.
        /// </summary>
        public override unsafe string? OutputText {
            [global::Android.Runtime.Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
            get {
                const string __id = "getOutputText.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_executeValidation;
#pragma warning disable 0169
        static Delegate GetExecuteValidationHandler ()
        {
            if (cb_executeValidation is null)
                cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
            return cb_executeValidation;
        }

        /// <summary>
        /// Java receives the validation result as a new local reference made from the managed
        /// override's return value.
        /// </summary>
        static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult __ret = __this.ExecuteValidation ();
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
        public unsafe override global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
        {
            const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Gets or creates the managed peer for the returned Java object and takes ownership of
            // the local ref.
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate? cb_reset;
#pragma warning disable 0169
        static Delegate GetResetHandler ()
        {
            if (cb_reset is null)
                cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Forwards Java's `reset()` to the managed `Reset`, which may be an override.
        /// </summary>
        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Reset ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
        public unsafe override void Reset ()
        {
            const string __id = "reset.()V";
            // The call has no arguments, so a null argument pointer is passed.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate? cb_setValues_Ljava_util_ArrayList_;
#pragma warning disable 0169
        static Delegate GetSetValues_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setValues_Ljava_util_ArrayList_ is null)
                cb_setValues_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValues_Ljava_util_ArrayList_);
            return cb_setValues_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Same flow as the items setter callback, but the Java list holds strings and is wrapped
        /// as `JavaList&lt;string&gt;`.
        /// </summary>
        static void n_SetValues_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var values = global::Android.Runtime.JavaList<string>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
            __this.SetValues (values);
        }
#pragma warning restore 0169

        /// <summary>
        /// Replaces the control's values on the Java side. The Java signature expects an
        /// `ArrayList` of strings.
        /// </summary>
        [global::Android.Runtime.Register ("setValues", "(Ljava/util/ArrayList;)V", "GetSetValues_Ljava_util_ArrayList_Handler")]
        public virtual unsafe void SetValues (global::System.Collections.Generic.IList<string>? values)
        {
            const string __id = "setValues.(Ljava/util/ArrayList;)V";
            // Converts the managed string list into a Java list local reference, which the
            // `finally` block releases.
            IntPtr native_values = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (values);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_values);
                // Keeps `values` reachable until after the Java call completes.
                global::System.GC.KeepAlive (values);
            }
        }

        [global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/CheckBoxProps$Item", DoNotGenerateAcw=true)]
        public partial class Item : global::Java.Lang.Object {
            /// <summary>
            /// Separate peer table for the nested Java class, whose binary name uses `$` between
            /// the outer and inner class names.
            /// </summary>
            static new readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/CheckBoxProps$Item", typeof (Item));
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java `Item` object; ownership follows `transfer`.
            /// </summary>
            protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Maps to a Java instance field rather than a method. Its type is the boxed `Boolean`,
            /// so the field can hold null as well as true or false.
            /// </summary>
            [global::Android.Runtime.Register ("isChecked")]
            public global::Java.Lang.Boolean? IsChecked {
                get {
                    const string __id = "isChecked.Ljava/lang/Boolean;";
                    try {
                        // Reads the field by name and type key. The empty `finally` adds nothing.
                        var __rm = _members.InstanceFields.GetObjectValue (__id, this);
                        // Takes ownership of the field-value local ref and returns its managed
                        // peer, or null when the field is null.
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                set {
                    const string __id = "isChecked.Ljava/lang/Boolean;";
                    // A null `value` gives a null handle, so the Java field is set to null.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        // The field keeps its own reference to the value, so the temporary local
                        // ref can be deleted right after the write.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716:Identifiers should not match keywords", Justification = "This is using the global ::System.String type.")]
            [global::Android.Runtime.Register ("value")]
            public string? Value {
                get {
                    const string __id = "value.Ljava/lang/String;";
                    try {
                        var __rm = _members.InstanceFields.GetObjectValue (__id, this);
                        // Converts the field's string and deletes the local ref; a null field
                        // gives null.
                        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                set {
                    const string __id = "value.Ljava/lang/String;";
                    // A null string produces a null handle, which clears the Java field.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// The Java class is a non-static inner class, so its constructor takes the enclosing
            /// `CheckBoxProps` instance as a hidden first parameter; that instance is `__self`
            /// here.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lcom/normenex/richengine/store/nodestore/controls/CheckBoxProps;Ljava/lang/String;)V", "")]
            public unsafe Item (global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps? __self, [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716:Identifiers should not match keywords", Justification = "This is using the global ::System.String type.")] string? value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The signature is built from the JNI name of the runtime type's declaring type.
                // For `Item` itself that type is `CheckBoxProps`, giving
                // "(Lcom/normenex/richengine/store/nodestore/controls/CheckBoxProps;Ljava/lang/String;)V".
                string __id = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType!) + ";Ljava/lang/String;)V";
                
                // As in the outer constructor, an existing handle means the Java side already
                // created this peer.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;
                
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // A null outer instance is passed to Java as a null reference.
                    __args [0] = new JniArgumentValue (((object) __self) is null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
                    __args [1] = new JniArgumentValue (native_value);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // The same argument array is passed to both steps, because the Java
                    // constructor runs in `FinishCreateInstance` when the object was only
                    // allocated.
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    // Only `__self`'s raw handle went into the arguments, so it is kept alive
                    // until the Java constructor has returned.
                    global::System.GC.KeepAlive (__self);
                }
            }

        }
    }
}
