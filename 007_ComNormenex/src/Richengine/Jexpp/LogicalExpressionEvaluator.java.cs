/*
 * Exposes a Java logical-expression evaluator to .NET through JNI. Its static Operator and
 * Function properties read the Java static fields by name on every access, and three of the
 * Function properties can also write them back. The three virtual methods forward managed calls to
 * the Java methods evaluate (two overloads) and toValue. The matching n_ callbacks go the other
 * way: their delegates are built lazily by the Get...Handler methods and cached in the cb_ fields,
 * so that Java calls can reach managed overrides. Every field and method lookup resolves through
 * the single _members table declared at the end of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Jexpp
{
    [global::Android.Runtime.Register ("com/normenex/richengine/jexpp/LogicalExpressionEvaluator", DoNotGenerateAcw=true)]
    public class LogicalExpressionEvaluator : global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator {

        /// <summary>
        /// Cached delegate for the Function overload of evaluate. It stays null until its handler
        /// method is first asked for it, and the same delegate is reused after that.
        /// </summary>
        static Delegate cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
        /// <summary>
        /// Cached delegate for the Operator overload of evaluate. It follows the same lazy,
        /// build-once pattern as the field above.
        /// </summary>
        static Delegate cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
        /// <summary>
        /// Cached delegate for toValue, built on the first request to its handler and reused after
        /// that.
        /// </summary>
        static Delegate cb_toValue_Ljava_lang_String_Ljava_lang_Object_;

        [global::Android.Runtime.Register ("AND")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator And {
            get {
                // Looks up the Java static field by its name plus its JNI type signature, so a
                // signature that does not match the Java declaration fails at runtime.
                // TransferLocalRef gives the returned local reference to the wrapper, so no
                // explicit delete is needed here. Each read fetches the current Java value rather
                // than a cached one.
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("AND.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("AND_SIGN")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator AndSign {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("AND_SIGN.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("BOOLEAN")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Boolean {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("BOOLEAN.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter converts the managed wrapper into a new local JNI reference so it can
                // be stored in the Java static field. After the write, Java code and later getter
                // calls both see the new Function.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.StaticFields.SetValue ("BOOLEAN.Lcom/normenex/richengine/jexpp/parser/Function;", new JniObjectReference (native_value));
                } finally {
                    // Runs in finally so that the local reference is released even if SetValue
                    // throws. Deleting it after the write is fine, because the Java field keeps
                    // its own reference to the object. Leaked local references would pile up in
                    // the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("EQUAL")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Equal {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("EQUAL.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("GT")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Gt {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("GT.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("GTE")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Gte {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("GTE.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("IS_EMPTY")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Function IsEmpty {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("IS_EMPTY.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.StaticFields.SetValue ("IS_EMPTY.Lcom/normenex/richengine/jexpp/parser/Function;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("LT")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Lt {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("LT.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("LTE")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Lte {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("LTE.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("NEQUAL")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Nequal {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("NEQUAL.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("NOT")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Not {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("NOT.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("OR")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Or {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("OR.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("OR_SIGN")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator OrSign {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("OR_SIGN.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("REGEX_MATCH")]
        public static global::Com.Normenex.Richengine.Jexpp.Parser.Function RegexMatch {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("REGEX_MATCH.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.StaticFields.SetValue ("REGEX_MATCH.Lcom/normenex/richengine/jexpp/parser/Function;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

		/// <summary>
		/// Hides the base class's class_ref with this type's own JNI class handle, so code in this
		/// class that uses class_ref gets com/normenex/richengine/jexpp/LogicalExpressionEvaluator
		/// rather than the parent Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether the wrapper takes ownership of the given reference.
		/// </summary>
		protected LogicalExpressionEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicalExpressionEvaluator () : 		base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and is now
			// activating its managed peer. Going on would build a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference;
			// StartCreateInstance gets the runtime type so that a managed subclass builds its own
			// Java class instead of this one. SetHandle binds the peer before FinishCreateInstance
			// completes the ()V constructor. The three calls must stay in this order.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that backs the Java native method for the Function overload.
		/// CreateDelegate wraps n_Evaluate so it can be called from Java, and the result is built
		/// once and cached in the static field.
		/// </summary>
		static Delegate GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		/// <summary>
		/// Callback for Java calls to this overload. Each incoming handle is wrapped with
		/// DoNotTransfer, because the references belong to the JNI call frame and the wrappers must
		/// not free them.
		/// </summary>
		static IntPtr n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_function, IntPtr native_arguments, IntPtr native_evaluationContext, IntPtr native_engine)
		{
			global::Com.Normenex.Richengine.Jexpp.LogicalExpressionEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.LogicalExpressionEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.Function function = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (native_function, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.IIterator arguments = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (native_arguments, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.RenderingEngine engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass override of Evaluate runs when Java invokes
			// evaluate on that object.
			string __ret = __this.Evaluate (function, arguments, evaluationContext, engine);
			// The managed result is copied into a new Java string, and its local reference is
			// handed back to Java as the return value.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("evaluate", "(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", "GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		protected virtual unsafe string Evaluate (global::Com.Normenex.Richengine.Jexpp.Parser.Function function, global::Java.Util.IIterator arguments, global::Java.Lang.Object evaluationContext, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			try {
				// Four stack-allocated slots hold the Java parameters in signature order. A null
				// managed argument is passed as a Java null handle instead of throwing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((function == null) ? IntPtr.Zero : ((global::Com.Normenex.Richengine.Jexpp.Parser.Function) function).Handle);
				__args [1] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				__args [2] = new JniArgumentValue ((evaluationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				__args [3] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Com.Normenex.Richengine.RenderingEngine) engine).Handle);
				// The name plus the full JNI signature selects this overload over the Operator
				// overload of evaluate, which has the same name. The runtime chooses between a
				// virtual and a non-virtual Java call based on the instance's type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("evaluate.(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", this, __args);
				// GetString takes ownership of the returned local reference, copies the characters
				// into a managed string and releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive calls keep every managed wrapper reachable until the Java call has
				// returned. Without them, the GC could finalize a wrapper, and release its handle,
				// while Java is still using it.
				GC.KeepAlive (function);
				GC.KeepAlive (arguments);
				GC.KeepAlive (evaluationContext);
				GC.KeepAlive (engine);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation as the Function handler, but it wraps the Operator
		/// callback.
		/// </summary>
		static Delegate GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		/// <summary>
		/// Java entry point for the Operator overload. The argument wrapping is the same as in the
		/// Function callback, with DoNotTransfer for every handle.
		/// </summary>
		static IntPtr n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native__operator, IntPtr native_operands, IntPtr native_evaluationContext, IntPtr native_engine)
		{
			global::Com.Normenex.Richengine.Jexpp.LogicalExpressionEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.LogicalExpressionEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.Operator __operator = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (native__operator, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.IIterator operands = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (native_operands, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.RenderingEngine engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer);
			// Because __operator is typed as Operator, this call binds to the Operator overload of
			// Evaluate and not to the Function overload.
			string __ret = __this.Evaluate (__operator, operands, evaluationContext, engine);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("evaluate", "(Lcom/normenex/richengine/jexpp/parser/Operator;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", "GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		protected virtual unsafe string Evaluate (global::Com.Normenex.Richengine.Jexpp.Parser.Operator @operator, global::Java.Util.IIterator operands, global::Java.Lang.Object evaluationContext, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((@operator == null) ? IntPtr.Zero : ((global::Com.Normenex.Richengine.Jexpp.Parser.Operator) @operator).Handle);
				__args [1] = new JniArgumentValue ((operands == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operands).Handle);
				__args [2] = new JniArgumentValue ((evaluationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				__args [3] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Com.Normenex.Richengine.RenderingEngine) engine).Handle);
				// Only the Operator in the signature separates this Java method from the Function
				// overload. Changing either string without changing the other would make the call
				// resolve to a different method or fail.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("evaluate.(Lcom/normenex/richengine/jexpp/parser/Operator;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@operator);
				GC.KeepAlive (operands);
				GC.KeepAlive (evaluationContext);
				GC.KeepAlive (engine);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate behind the Java native toValue method on the first
		/// request.
		/// </summary>
		static Delegate GetToValue_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_toValue_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_toValue_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToValue_Ljava_lang_String_Ljava_lang_Object_);
			return cb_toValue_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java callback for toValue. The literal is copied from the Java string without taking its
		/// reference, and the result goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_ToValue_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_literal, IntPtr native_evaluationContext)
		{
			global::Com.Normenex.Richengine.Jexpp.LogicalExpressionEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.LogicalExpressionEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string literal = JNIEnv.GetString (native_literal, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so an override of ToValue in a managed subclass handles the
			// conversion.
			string __ret = __this.ToValue (literal, evaluationContext);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("toValue", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;", "GetToValue_Ljava_lang_String_Ljava_lang_Object_Handler")]
		protected virtual unsafe string ToValue (string literal, global::Java.Lang.Object evaluationContext)
		{
			// The managed literal is copied into a new Java string local reference, which this
			// method owns until the finally block.
			IntPtr native_literal = JNIEnv.NewString (literal);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_literal);
				__args [1] = new JniArgumentValue ((evaluationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				// Invokes toValue(String, Object) on this instance and gets a Java string
				// reference back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toValue.(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The literal's local reference is freed whether the call returns or throws.
				// Unlike the wrapper arguments, it is a raw handle that nothing else releases.
				JNIEnv.DeleteLocalRef (native_literal);
				GC.KeepAlive (evaluationContext);
			}
		}

		/// <summary>
		/// The one member table for the type, created once when the class is initialized. The Java
		/// class name here must match the Register attribute, because every static field,
		/// constructor and method lookup in the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/jexpp/LogicalExpressionEvaluator", typeof (LogicalExpressionEvaluator));
	}
}
