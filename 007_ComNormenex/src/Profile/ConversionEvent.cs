/*
 * Binds the Java class com/normenex/profile/ConversionEvent and its nested ConversionBuilder to
 * managed code through JNI, so the event is assembled in Java while C# only passes arguments and
 * wraps results. The static Builder call returns a ProductName stage. Its AddProductName leads to
 * a ProductCount stage, whose AddCount yields a ConversionBuilder; type, value, order, attribute
 * and extra DC attribute calls then chain until Build returns the finished ConversionEvent. Each
 * managed method turns its arguments into JNI values, calls the Java method keyed by name plus
 * signature through the class's shared JniPeerMembers, and wraps the local reference it gets back.
 * Each Register attribute also names a handler that lazily creates a delegate for a static n_
 * method, the path by which Java reaches a managed override.
 */
using Android.Runtime;
using Com.Normenex.Profile.Dcapi;
using Java.Interop;
using System;

namespace Com.Normenex.Profile
{
    /// <summary>
    /// Represents a conversion event.
    /// </summary>
    public partial class ConversionEvent
    {
        #region Basic Methods
        /// <summary>
        /// Create Conversion event
        /// Please chain the following methods to complete the event creation:
        /// 
        /// ConversionEvent.builder() <br/>
        ///      .addProductName("someName") <br/>
        ///      .addCount(1) <br/>
        ///      .addType("someType") <br/>
        ///      .addValue(1.0) <br/>
        ///      .addConversionAttrs("name", "value") <br/>
        ///      ......<br/>
        ///      .addProductAttrs("name", "value") <br/>
        ///      ......<br/>
        ///      .build();<br/>
        /// </summary>
        /// <returns>Conversion event builder</returns>
        [Register("builder", "()Lcom/normenex/profile/ConversionEvent$ProductName;", "")]
        public static unsafe IProductName Builder()
        {
            // Static call with no arguments, so null is passed for the argument pointer. The key
            // is the Java method name and its JNI signature joined by a dot, which is how
            // JniPeerMembers finds and caches the method. TransferLocalRef hands the returned
            // local reference to the wrapper, so the caller must not delete it. The managed type
            // of the wrapper depends on the Java object's runtime class; if that class has no
            // binding of its own, the IProductName invoker is used.
            return global::Java.Lang.Object.GetObject<IProductName>(_members.StaticMethods.InvokeObjectMethod("builder.()Lcom/normenex/profile/ConversionEvent$ProductName;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The DC event attribute builder.
        /// </summary>
        /// <returns>The DC event attribute builder.</returns>
        public virtual unsafe DCEvent.AttributeBuilder EventBuilder
        {
            // Every read crosses JNI again and calls getEventBuilder on this Java instance,
            // wrapping the returned DCEvent.AttributeBuilder and taking over its local reference;
            // a null Java result gives a null wrapper.
            [Register("getEventBuilder", "()Lcom/normenex/profile/DCEvent$AttributeBuilder;", "GetGetEventBuilderHandler")]
            get { return global::Java.Lang.Object.GetObject<DCEvent.AttributeBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod("getEventBuilder.()Lcom/normenex/profile/DCEvent$AttributeBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// DataCollection private field
        /// </summary>
        /// <returns>DataCollection private field</returns>
        public virtual unsafe DataCollection DataCollection
        {
            [global::Android.Runtime.Register("getDataCollection", "()Lcom/normenex/profile/dcapi/DataCollection;", "GetGetDataCollectionHandler")]
            get
            {
                // Same pattern as EventBuilder: each read calls the Java getter anew and wraps the
                // DataCollection it returns, so callers that need it repeatedly may keep the
                // result rather than re-read it.
                return global::Java.Lang.Object.GetObject<DataCollection>(_members.InstanceMethods.InvokeVirtualObjectMethod("getDataCollection.()Lcom/normenex/profile/dcapi/DataCollection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        #endregion

        #region ConversionBuilder
        /// <summary>
        /// Conversion builder contains methods to add name, type, value and attributes of the event
        /// </summary>
        [global::Android.Runtime.Register("com/normenex/profile/ConversionEvent$ConversionBuilder", DoNotGenerateAcw = true)]
        public class ConversionBuilder : global::Java.Lang.Object, IProductCount, IProductName
        {
            /// <summary>
            /// JNI metadata for the Java nested class ConversionBuilder. Each chain method in this
            /// class resolves and caches its Java method through it, keyed by the
            /// name-and-signature strings shown in the calls.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ConversionEvent$ConversionBuilder", typeof (ConversionBuilder));

            /// <summary>
            /// Raw JNI handle of the Java ConversionBuilder class object, taken from _members; it
            /// is the same value ThresholdClass returns.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Overridden so the base Java.Lang.Object uses this class's peer members for its
                // JNI lookups rather than those of a parent binding.
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                // ThresholdClass and ThresholdType tell the runtime which Java class and which
                // managed type this binding stands for; both come from _members.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                // The managed peer type recorded in _members, that is ConversionBuilder itself as
                // passed to XAPeerMembers above.
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java object handle; transfer says whether
            /// this wrapper takes over the given reference. No other constructor is declared here,
            /// so instances come from Builder and the chain methods.
            /// </summary>
            protected ConversionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addConversionAttrs; it starts null
            /// and is filled by the handler below on first request.
            /// </summary>
            private static global::System.Delegate cb_addConversionAttrs_Ljava_lang_String_Ljava_lang_String_;
            static Delegate GetAddConversionAttrs_Ljava_lang_String_Ljava_lang_String_Handler ()
            {
                // Creates the delegate once and reuses it after; the cast to _JniMarshal_PPLL_L
                // has to match the parameter list and return type of n_AddConversionAttrs exactly.
                if (cb_addConversionAttrs_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_addConversionAttrs_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddConversionAttrs_Ljava_lang_String_Ljava_lang_String_);
                return cb_addConversionAttrs_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Runs when Java calls addConversionAttrs on an object backed by a managed subclass.
            /// It finds the managed peer of native__this and copies both Java strings into .NET
            /// strings with DoNotTransfer, since those references still belong to the Java caller.
            /// It then runs the virtual managed method and returns its result as a new local
            /// reference for Java to own.
            /// </summary>
            private static IntPtr n_AddConversionAttrs_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
                var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddConversionAttrs (name, value));
            }

            /// <summary>
            /// A method to add conversion attribute.
            /// </summary>
            /// <param name="name">name of the attribute</param>
            /// <param name="value">value of the attribute</param>
            /// <returns>ConversionBuilder</returns>	
            [Register(  "addConversionAttrs",  "(Ljava/lang/String;Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddConversionAttrs_Ljava_lang_String_Ljava_lang_String_Handler"  )]
	        public virtual unsafe ConversionBuilder AddConversionAttrs (string name, string value)
	        {
		        // NewString creates local references that must be released; the finally block
		        // deletes both whether the Java call returns or throws.
		        IntPtr native_name = JNIEnv.NewString (name);
		        IntPtr native_value = JNIEnv.NewString (value);
		        try {
			        // The stack-allocated argument array must follow the Java signature order:
			        // name first, then value.
			        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			        __args [0] = new JniArgumentValue (native_name);
			        __args [1] = new JniArgumentValue (native_value);
			        // The wrapper takes over the returned local reference through
			        // TransferLocalRef, so no delete is needed for the result.
			        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addConversionAttrs.(Ljava/lang/String;Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", this, __args);
			        return global::Java.Lang.Object.GetObject<ConversionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		        } finally {
			        JNIEnv.DeleteLocalRef (native_name);
			        JNIEnv.DeleteLocalRef (native_value);
		        }
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addCount, built on first request.
            /// </summary>
            private static global::System.Delegate cb_addCount_I;
            static Delegate GetAddCount_IHandler ()
            {
                if (cb_addCount_I == null)
                    cb_addCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_AddCount_I);
                return cb_addCount_I;
            }

            /// <summary>
            /// The int arrives by value, so only the this pointer needs mapping to its managed peer
            /// before the virtual AddCount runs.
            /// </summary>
            private static IntPtr n_AddCount_I (IntPtr jnienv, IntPtr native__this, int count)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddCount (count));
            }

            /// <summary>
            /// A method to add count for the conversion event
            /// </summary>
            /// <param name="count">The count</param>
            /// <returns>ConversionBuilder.</returns>		
            [Register(  "addCount",  "(I)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddCount_IHandler"  )]
	        public virtual unsafe ConversionBuilder AddCount (int count)
	        {
		        // An int needs no JNI reference, so unlike the string methods there is nothing to
		        // free and no try/finally.
		        const string __id = "addCount.(I)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;";
		        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		        __args [0] = new JniArgumentValue (count);
		        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		        return global::Java.Lang.Object.GetObject<ConversionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addOrderId, built on first request.
            /// </summary>
            private static global::System.Delegate cb_addOrderId_Ljava_lang_String_;
            static Delegate GetAddOrderId_Ljava_lang_String_Handler ()
            {
                if (cb_addOrderId_Ljava_lang_String_ == null)
                    cb_addOrderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOrderId_Ljava_lang_String_);
                return cb_addOrderId_Ljava_lang_String_;
            }

            /// <summary>
            /// Maps this and the order id string without taking ownership of Java's references,
            /// then returns the managed result as a fresh local reference.
            /// </summary>
            private static IntPtr n_AddOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddOrderId (orderId));
            }

            /// <summary>
            /// A method to add conversion order id for the conversion event
            /// </summary>
            /// <param name="orderId">the order id</param>
            /// <returns>ConversionBuilder</returns>
            [Register(  "addOrderId",  "(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddOrderId_Ljava_lang_String_Handler"  )]
	        public virtual unsafe ConversionBuilder AddOrderId (string orderId)
	        {
		        // The local reference for the order id string is released in the finally block
		        // below.
		        IntPtr native_orderId = JNIEnv.NewString (orderId);
		        try {
			        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			        __args [0] = new JniArgumentValue (native_orderId);
			        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addOrderId.(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", this, __args);
			        return global::Java.Lang.Object.GetObject<ConversionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		        } finally {
			        JNIEnv.DeleteLocalRef (native_orderId);
		        }
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addOrderType, built on first
            /// request.
            /// </summary>
            private static global::System.Delegate cb_addOrderType_Ljava_lang_String_;
            static Delegate GetAddOrderType_Ljava_lang_String_Handler ()
            {
                if (cb_addOrderType_Ljava_lang_String_ == null)
                    cb_addOrderType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOrderType_Ljava_lang_String_);
                return cb_addOrderType_Ljava_lang_String_;
            }

            /// <summary>
            /// Same shape as the addOrderId entry: one borrowed string argument, one new local
            /// reference returned.
            /// </summary>
            private static IntPtr n_AddOrderType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddOrderType (type));
            }

            /// <summary>
            /// A method to add conversion order type for the conversion event
            /// </summary>
            /// <param name="type">the order type</param>
            /// <returns>ConversionBuilder</returns>
            [Register(  "addOrderType",  "(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddOrderType_Ljava_lang_String_Handler"  )]
	        public virtual unsafe ConversionBuilder AddOrderType (string type)
	        {
		        // Same pattern as AddOrderId, but the Java method called is addOrderType; the
		        // string reference is freed in finally.
		        IntPtr native_type = JNIEnv.NewString (type);
		        try {
			        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			        __args [0] = new JniArgumentValue (native_type);
			        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addOrderType.(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", this, __args);
			        return global::Java.Lang.Object.GetObject<ConversionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		        } finally {
			        JNIEnv.DeleteLocalRef (native_type);
		        }
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addOtherDCAttrs, built on first
            /// request.
            /// </summary>
            private static global::System.Delegate cb_addOtherDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_;
            static Delegate GetAddOtherDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_Handler ()
            {
                if (cb_addOtherDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_ == null)
                    cb_addOtherDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOtherDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_);
                return cb_addOtherDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_;
            }

            /// <summary>
            /// The builder argument is an object, so it is wrapped as DCEvent.AttributeBuilder with
            /// DoNotTransfer, because the reference still belongs to the Java caller.
            /// </summary>
            private static IntPtr n_AddOtherDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var builder = global::Java.Lang.Object.GetObject<DCEvent.AttributeBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddOtherDCAttrs (builder));
            }

            /// <summary>
            /// A method to add other DC attributes
            /// </summary>
            /// <param name="builder">the other DC attributes</param>
            /// <returns>ConversionBuilder</returns>		
            [Register(  "addOtherDCAttrs",  "(Lcom/normenex/profile/DCEvent$AttributeBuilder;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddOtherDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_Handler"  )]
	        public virtual unsafe ConversionBuilder AddOtherDCAttrs (global::Com.Normenex.Profile.DCEvent.AttributeBuilder builder)
	        {
		        try {
			        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			        // A null builder reaches Java as a null reference (IntPtr.Zero); otherwise the
			        // wrapper's existing handle is passed, so no new reference is created and none
			        // has to be deleted.
			        __args [0] = new JniArgumentValue ((global::System.Object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addOtherDCAttrs.(Lcom/normenex/profile/DCEvent$AttributeBuilder;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", this, __args);
			        return global::Java.Lang.Object.GetObject<ConversionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		        } finally {
			        // KeepAlive keeps the builder wrapper reachable until the Java call has
			        // returned, so it cannot be collected and its handle released while Java still
			        // uses it.
			        global::System.GC.KeepAlive (builder);
		        }
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addProductAttrs, built on first
            /// request.
            /// </summary>
            private static global::System.Delegate cb_addProductAttrs_Ljava_lang_String_Ljava_lang_String_;
            static Delegate GetAddProductAttrs_Ljava_lang_String_Ljava_lang_String_Handler ()
            {
                if (cb_addProductAttrs_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_addProductAttrs_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddProductAttrs_Ljava_lang_String_Ljava_lang_String_);
                return cb_addProductAttrs_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Same shape as the addConversionAttrs entry: two borrowed strings in, one new local
            /// reference out.
            /// </summary>
            private static IntPtr n_AddProductAttrs_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
                var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddProductAttrs (name, value));
            }

	        /// <summary>
            /// A method to add product attributes, such as material, article, etc
            /// </summary>
            /// <param name="name">the product attribute name</param>
            /// <param name="value">the product attribute value</param>
            /// <returns>ConversionBuilder</returns>	
            [Register(  "addProductAttrs",  "(Ljava/lang/String;Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddProductAttrs_Ljava_lang_String_Ljava_lang_String_Handler"  )]
	        public virtual unsafe ConversionBuilder AddProductAttrs (string name, string value)
	        {
		        // Both strings get local references that the finally block below frees after the
		        // Java call.
		        IntPtr native_name = JNIEnv.NewString (name);
		        IntPtr native_value = JNIEnv.NewString (value);
		        try {
			        // Argument order must follow the Java signature: attribute name first, then
			        // its value.
			        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			        __args [0] = new JniArgumentValue (native_name);
			        __args [1] = new JniArgumentValue (native_value);
			        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addProductAttrs.(Ljava/lang/String;Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", this, __args);
			        return global::Java.Lang.Object.GetObject<ConversionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		        } finally {
			        JNIEnv.DeleteLocalRef (native_name);
			        JNIEnv.DeleteLocalRef (native_value);
		        }
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addProductName, built on first
            /// request.
            /// </summary>
            private static global::System.Delegate cb_addProductName_Ljava_lang_String_;
            static Delegate GetAddProductName_Ljava_lang_String_Handler ()
            {
                if (cb_addProductName_Ljava_lang_String_ == null)
                    cb_addProductName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddProductName_Ljava_lang_String_);
                return cb_addProductName_Ljava_lang_String_;
            }

            /// <summary>
            /// Returns the managed result, an IProductCount, to Java as a new local reference.
            /// </summary>
            private static IntPtr n_AddProductName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddProductName (name));
            }

	        /// <summary>
            /// A method to add name of the product, this is required.
            /// </summary>
            /// <param name="name">the product name</param>
            /// <returns>ProductCount</returns>		
            [Register(  "addProductName",  "(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ProductCount;", "GetAddProductName_Ljava_lang_String_Handler"  )]
	        public virtual unsafe ConversionEvent.IProductCount AddProductName (string name)
	        {
		        // The product name string's local reference is freed in finally, whether or not
		        // the Java call throws.
		        IntPtr native_name = JNIEnv.NewString (name);
		        try {
			        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			        __args [0] = new JniArgumentValue (native_name);
			        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addProductName.(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ProductCount;", this, __args);
			        // Unlike the other chain methods this returns the ProductCount stage, so the
			        // result is wrapped as IProductCount; its AddCount leads back to a
			        // ConversionBuilder.
			        return global::Java.Lang.Object.GetObject<ConversionEvent.IProductCount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		        } finally {
			        JNIEnv.DeleteLocalRef (native_name);
		        }
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addType, built on first request.
            /// </summary>
            private static global::System.Delegate cb_addType_Ljava_lang_String_;
            static Delegate GetAddType_Ljava_lang_String_Handler ()
            {
                if (cb_addType_Ljava_lang_String_ == null)
                    cb_addType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddType_Ljava_lang_String_);
                return cb_addType_Ljava_lang_String_;
            }

            /// <summary>
            /// Maps this and the type string without taking ownership, then returns the result as a
            /// new local reference.
            /// </summary>
            private static IntPtr n_AddType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddType (type));
            }

	        /// <summary>
            /// A method to add conversion type for the conversion event
            /// </summary>
            /// <param name="type">the conversion type</param>
            /// <returns>ConversionBuilder</returns>
            [Register(  "addType",  "(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddType_Ljava_lang_String_Handler"  )]
	        public virtual unsafe ConversionBuilder AddType (string type)
	        {
		        // The type string's local reference is freed in the finally block below.
		        IntPtr native_type = JNIEnv.NewString (type);
		        try {
			        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			        __args [0] = new JniArgumentValue (native_type);
			        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addType.(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", this, __args);
			        return global::Java.Lang.Object.GetObject<ConversionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		        } finally {
			        JNIEnv.DeleteLocalRef (native_type);
		        }
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of addValue, built on first request.
            /// </summary>
            private static global::System.Delegate cb_addValue_D;
            static Delegate GetAddValue_DHandler ()
            {
                if (cb_addValue_D == null)
                    cb_addValue_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_AddValue_D);
                return cb_addValue_D;
            }

            /// <summary>
            /// The double arrives by value, so only this needs mapping before the virtual AddValue
            /// runs.
            /// </summary>
            private static IntPtr n_AddValue_D (IntPtr jnienv, IntPtr native__this, double value)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddValue (value));
            }

	        /// <summary>
            /// A method to add value for the conversion event
            /// </summary>
            /// <param name="value">The value</param>
            /// <returns>ConversionBuilder</returns>
            [Register(  "addValue",  "(D)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddValue_DHandler"  )]
	        public virtual unsafe ConversionBuilder AddValue (double value)
	        {
		        // A double, like the int in AddCount, is passed by value, so nothing has to be
		        // created or freed.
		        const string __id = "addValue.(D)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;";
		        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		        __args [0] = new JniArgumentValue (value);
		        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		        return global::Java.Lang.Object.GetObject<ConversionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }

            /// <summary>
            /// Cached delegate for the Java-to-managed entry of build, built on first request.
            /// </summary>
            private static global::System.Delegate cb_build;
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Returns the ConversionEvent from the managed Build to Java as a new local reference.
            /// </summary>
            private static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<ConversionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }

	        /// <summary>
            /// A method to complete ConversionEvent.
            /// </summary>
            /// <returns>ConversionEvent</returns>
            [Register(  "build",  "()Lcom/normenex/profile/ConversionEvent;", "GetBuildHandler"  )]
	        public virtual unsafe ConversionEvent Build ()
	        {
		        const string __id = "build.()Lcom/normenex/profile/ConversionEvent;";
		        // No arguments, so null is passed; the returned local reference becomes owned by
		        // the ConversionEvent wrapper.
		        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		        return global::Java.Lang.Object.GetObject<ConversionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        }
        }
        #endregion

        #region Android boring code
        /// <summary>
        /// Raw JNI handle of the Java ConversionEvent class object, resolved through _members.
        /// </summary>
        internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overridden so the base class uses ConversionEvent's own peer members for its JNI
			// lookups.
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class this binding stands for, taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed peer type recorded in _members for ConversionEvent.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java ConversionEvent handle, such as the one Build
		/// returns; transfer says whether the reference is taken over.
		/// </summary>
		protected ConversionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed entry of getDataCollection, referenced by name
		/// from the Register attribute on the DataCollection getter.
		/// </summary>
		private static global::System.Delegate cb_getDataCollection;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it; the cast must match
		/// n_GetDataCollection's parameters and return type.
		/// </summary>
		static Delegate GetGetDataCollectionHandler ()
		{
			if (cb_getDataCollection == null)
				cb_getDataCollection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataCollection);
			return cb_getDataCollection;
		}

		/// <summary>
		/// Reads the virtual DataCollection property on the managed peer, so an override is what
		/// Java sees, and returns its value as a new local reference.
		/// </summary>
		private static IntPtr n_GetDataCollection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.ConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataCollection);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached delegate for the Java-to-managed entry of getEventBuilder, named in the Register
		/// attribute on the EventBuilder getter.
		/// </summary>
		private static global::System.Delegate cb_getEventBuilder;
#pragma warning disable 0169
		static Delegate GetGetEventBuilderHandler ()
		{
			if (cb_getEventBuilder == null)
				cb_getEventBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventBuilder);
			return cb_getEventBuilder;
		}

		/// <summary>
		/// Reads the virtual EventBuilder property on the managed peer and returns it to Java as a
		/// new local reference.
		/// </summary>
		private static IntPtr n_GetEventBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.ConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EventBuilder);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// JNI metadata for the Java class ConversionEvent, used by Builder, both property getters
		/// and the overrides above. Though declared last, as a static readonly field it is set
		/// before any of those members can run.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ConversionEvent", typeof (ConversionEvent));

		#endregion
    }
}
