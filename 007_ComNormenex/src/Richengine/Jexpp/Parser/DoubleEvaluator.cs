/*
 * Exposes a Java expression evaluator to managed code through JNI. The static properties read Java
 * static fields holding the evaluator's functions, operators and constants. The constructors
 * create the Java peer object. Evaluate and ToValue work in both directions: managed callers reach
 * the Java methods, and the registered handler delegates let Java calls reach managed overrides.
 * Every member resolves its Java field or method through the shared static _members cache. The
 * nested Style enum selects which set of default parameters the static factory returns.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Com.Normenex.Richengine.Jexpp.Parser {
	/// <summary>
	/// DoNotGenerateAcw means the Java class already exists, so the runtime only maps this managed
	/// type onto the given JNI class name and emits no Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/normenex/richengine/jexpp/parser/DoubleEvaluator", DoNotGenerateAcw=true)]
	public class DoubleEvaluator : global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator {

		/// <summary>
		/// Each static property reads its Java static field on every access, using a
		/// "NAME.descriptor" key that must match the Java field's name and type exactly.
		/// TransferLocalRef hands the fresh local reference to the returned wrapper, so no
		/// reference is leaked per read.
		/// </summary>
		[Register ("ABS")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Abs {
			// If the JNI key text is changed or the Java field is renamed, the lookup fails at
			// runtime rather than at build time.
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("ABS.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ACOSINE")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Acosine {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("ACOSINE.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ASINE")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Asine {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("ASINE.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ATAN")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Atan {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("ATAN.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("AVERAGE")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Average {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("AVERAGE.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CEIL")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Ceil {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("CEIL.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("COSINE")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Cosine {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("COSINE.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("COSINEH")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Cosineh {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("COSINEH.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Operator-typed fields use the Operator descriptor in their key, whereas the function
		/// fields use the Function descriptor; a mismatch between key and property type would fail
		/// the field lookup.
		/// </summary>
		[Register ("DIVIDE")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Divide {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("DIVIDE.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Constant-typed fields such as this one wrap a Java Constant object rather than a managed
		/// number, so reading the value still goes through Java.
		/// </summary>
		[Register ("E")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Constant E {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> (_members.StaticFields.GetObjectValue ("E.Lcom/normenex/richengine/jexpp/parser/Constant;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("EXPONENT")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Exponent {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("EXPONENT.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FLOOR")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Floor {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("FLOOR.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("LN")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Ln {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("LN.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("LOG")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Log {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("LOG.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MAX")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Max {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("MAX.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MIN")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Min {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("MIN.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MINUS")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Minus {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("MINUS.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MODULO")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Modulo {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("MODULO.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MULTIPLY")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Multiply {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("MULTIPLY.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Both this field and the next one are separate Java static fields of type Operator, each
		/// fetched by its own key.
		/// </summary>
		[Register ("NEGATE")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Negate {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("NEGATE.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("NEGATE_HIGH")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator NegateHigh {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("NEGATE_HIGH.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the Java Constant wrapper for the PI field, read fresh on each get.
		/// </summary>
		[Register ("PI")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Constant Pi {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> (_members.StaticFields.GetObjectValue ("PI.Lcom/normenex/richengine/jexpp/parser/Constant;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("PLUS")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Operator Plus {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (_members.StaticFields.GetObjectValue ("PLUS.Lcom/normenex/richengine/jexpp/parser/Operator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("RANDOM")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Random {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("RANDOM.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ROUND")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Round {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("ROUND.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SINE")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Sine {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("SINE.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SINEH")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Sineh {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("SINEH.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SUM")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Sum {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("SUM.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TANGENT")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Tangent {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("TANGENT.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TANGENTH")]
		public static global::Com.Normenex.Richengine.Jexpp.Parser.Function Tangenth {
			get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (_members.StaticFields.GetObjectValue ("TANGENTH.Lcom/normenex/richengine/jexpp/parser/Function;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Hides the base class_ref so code asking this type for its JNI class gets the
		/// DoubleEvaluator class handle held by _members, not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points base-class member lookups at this type's cache, so inherited calls resolve
			// against the DoubleEvaluator Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares against this class to tell the bound type apart from managed
			// subclasses when it decides how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass: the managed type that corresponds directly to the Java
			// class, as recorded in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected DoubleEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type and shared by every member here. It caches JNI field and method
		/// IDs keyed by the "name.signature" strings used below, so the class name given here must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/jexpp/parser/DoubleEvaluator", typeof (DoubleEvaluator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='DoubleEvaluator']/constructor[@name='DoubleEvaluator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DoubleEvaluator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so creating
			// another one here would replace it; the constructor stops instead.
			if (Handle != IntPtr.Zero)
				return;


			// Passing GetType() lets a managed subclass get an instance of its own Java type. The
			// three steps must run in this order: allocate the object, attach its handle to this
			// wrapper, then run the Java no-argument constructor.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Function overload of evaluate; it stays null until Java first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		/// <summary>
		/// Java obtains this handler through the name given as the third string in the Register
		/// attribute on Evaluate(Function, ...). It builds the delegate once and reuses it on later
		/// requests, so calls from Java to evaluate on a managed subclass land in the n_ method
		/// below.
		/// </summary>
		static Delegate GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		/// <summary>
		/// JNI entry point for evaluate(Function, ...). It wraps each raw handle with DoNotTransfer
		/// because the references still belong to the Java caller. It then calls the virtual
		/// Evaluate, so a managed override runs, and returns a new local reference to the result
		/// for Java.
		/// </summary>
		static IntPtr n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_function, IntPtr native_arguments, IntPtr native_evaluationContext, IntPtr native_engine)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var function = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (native_function, JniHandleOwnership.DoNotTransfer)!;
			var arguments = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (native_arguments, JniHandleOwnership.DoNotTransfer)!;
			var evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer)!;
			var engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually on the managed object, so an override of Evaluate in a subclass
			// is what runs here.
			var __ret = __this.Evaluate (function, arguments, evaluationContext, engine);
			// A null managed result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='DoubleEvaluator']/method[@name='evaluate' and count(parameter)=4 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Function'] and parameter[2][@type='java.util.Iterator&lt;java.lang.Object&gt;'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("evaluate", "(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Double;", "GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		protected virtual unsafe global::Java.Lang.Double? Evaluate (global::Com.Normenex.Richengine.Jexpp.Parser.Function? function, global::Java.Util.IIterator? arguments, global::Java.Lang.Object? evaluationContext, global::Com.Normenex.Richengine.RenderingEngine? engine)
		{
			// Calling base.Evaluate from a managed override reaches the Java implementation,
			// because InvokeVirtualObjectMethod dispatches non-virtually when the runtime type is
			// a subclass, so the call does not loop back into the override. A null argument is
			// passed as a zero handle, which is Java null.
			try {
				// Holds four slots, filled in the same order as the parameters in the JNI
				// signature below; reordering them would pass values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (function == null ? IntPtr.Zero : ((global::Java.Lang.Object) function).Handle);
				__args [1] = new JniArgumentValue (arguments == null ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				__args [2] = new JniArgumentValue (evaluationContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				__args [3] = new JniArgumentValue (engine == null ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				// The signature string chooses the Function overload; the Operator overload
				// differs only in its first parameter type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("evaluate.(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Double;", this, __args);
				// Wraps the returned java.lang.Double and takes ownership of its local reference;
				// a Java null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until Java has finished with their raw
				// handles, which the garbage collector cannot see inside the stack buffer.
				GC.KeepAlive (function);
				GC.KeepAlive (arguments);
				GC.KeepAlive (evaluationContext);
				GC.KeepAlive (engine);
			}
		}

		/// <summary>
		/// Cached delegate for the Operator overload, kept apart from the Function overload's cache
		/// because the two have different JNI signatures.
		/// </summary>
		static Delegate? cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily once; this is the handler named in the Register attribute of
		/// Evaluate(Operator, ...).
		/// </summary>
		static Delegate GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		/// <summary>
		/// Mirror of the Function entry point. The operator handle and operand iterator are
		/// borrowed from Java, then handed to the virtual Evaluate overload that takes an Operator.
		/// </summary>
		static IntPtr n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native__operator, IntPtr native_operands, IntPtr native_evaluationContext, IntPtr native_engine)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @operator = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (native__operator, JniHandleOwnership.DoNotTransfer)!;
			var operands = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (native_operands, JniHandleOwnership.DoNotTransfer)!;
			var evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer)!;
			var engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution picks the Operator version because @operator has the Operator
			// type.
			var __ret = __this.Evaluate (@operator, operands, evaluationContext, engine);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='DoubleEvaluator']/method[@name='evaluate' and count(parameter)=4 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Operator'] and parameter[2][@type='java.util.Iterator&lt;java.lang.Object&gt;'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("evaluate", "(Lcom/normenex/richengine/jexpp/parser/Operator;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Double;", "GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		protected virtual unsafe global::Java.Lang.Double? Evaluate (global::Com.Normenex.Richengine.Jexpp.Parser.Operator? @operator, global::Java.Util.IIterator? operands, global::Java.Lang.Object? evaluationContext, global::Com.Normenex.Richengine.RenderingEngine? engine)
		{
			// Same calling pattern as the Function overload. Java chooses the method by the
			// Operator descriptor in the key, and the finally block keeps every wrapper alive for
			// the length of the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (@operator == null ? IntPtr.Zero : ((global::Java.Lang.Object) @operator).Handle);
				__args [1] = new JniArgumentValue (operands == null ? IntPtr.Zero : ((global::Java.Lang.Object) operands).Handle);
				__args [2] = new JniArgumentValue (evaluationContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				__args [3] = new JniArgumentValue (engine == null ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				// A managed subclass that calls base here reaches the Java method directly rather
				// than its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("evaluate.(Lcom/normenex/richengine/jexpp/parser/Operator;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Double;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@operator);
				GC.KeepAlive (operands);
				GC.KeepAlive (evaluationContext);
				GC.KeepAlive (engine);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='DoubleEvaluator']/constructor[@name='DoubleEvaluator' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Parameters']]"
		[Register (".ctor", "(Lcom/normenex/richengine/jexpp/parser/Parameters;)V", "")]
		public unsafe DoubleEvaluator (global::Com.Normenex.Richengine.Jexpp.Parser.Parameters? parameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: skips creation when a Java object is
			// already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// The single parameters handle and the same signature string go to both
			// StartCreateInstance and FinishCreateInstance. A null parameters object reaches the
			// Java constructor as null.
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (parameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/normenex/richengine/jexpp/parser/Parameters;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/normenex/richengine/jexpp/parser/Parameters;)V", this, __args);
			} finally {
				// Keeps parameters reachable until the Java constructor has used its handle.
				GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Calls the static Java getDefaultParameters() on every get; nothing is cached on the
		/// managed side.
		/// </summary>
		public static unsafe global::Com.Normenex.Richengine.Jexpp.Parser.Parameters? DefaultParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='DoubleEvaluator']/method[@name='getDefaultParameters' and count(parameter)=0]"
			[Register ("getDefaultParameters", "()Lcom/normenex/richengine/jexpp/parser/Parameters;", "")]
			get
			{
				// The key must match the Java method's name and descriptor for the static method
				// lookup in _members to succeed.
				const string __id = "getDefaultParameters.()Lcom/normenex/richengine/jexpp/parser/Parameters;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='DoubleEvaluator']/method[@name='getDefaultParameters' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.jexpp.parser.DoubleEvaluator.Style']]"
		[Register ("getDefaultParameters", "(Lcom/normenex/richengine/jexpp/parser/DoubleEvaluator$Style;)Lcom/normenex/richengine/jexpp/parser/Parameters;", "")]
		public static unsafe global::Com.Normenex.Richengine.Jexpp.Parser.Parameters? GetDefaultParameters (global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style? style)
		{
			// Static overload that takes a Style constant, for example Style.Standard. A null
			// style is passed to Java as null, and whatever Java does with it is returned as is.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				const string __id = "getDefaultParameters.(Lcom/normenex/richengine/jexpp/parser/DoubleEvaluator$Style;)Lcom/normenex/richengine/jexpp/parser/Parameters;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the style wrapper alive while Java reads its handle.
				GC.KeepAlive (style);
			}
		}

		/// <summary>
		/// Cached delegate for toValue, null until Java first requests the handler.
		/// </summary>
		static Delegate? cb_toValue_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and returned on every later request; it routes Java calls of toValue on a
		/// managed subclass into n_ToValue.
		/// </summary>
		static Delegate GetToValue_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_toValue_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_toValue_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToValue_Ljava_lang_String_Ljava_lang_Object_);
			return cb_toValue_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// JNI entry for toValue. It copies the Java literal into a managed string, wraps the
		/// context without taking ownership, and calls the virtual ToValue so that an override
		/// parses the text.
		/// </summary>
		static IntPtr n_ToValue_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_literal, IntPtr native_evaluationContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the text, and DoNotTransfer leaves the Java string reference to the
			// caller.
			var literal = JNIEnv.GetString (native_literal, JniHandleOwnership.DoNotTransfer)!;
			var evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ToValue (literal, evaluationContext);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='DoubleEvaluator']/method[@name='toValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("toValue", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Double;", "GetToValue_Ljava_lang_String_Ljava_lang_Object_Handler")]
		protected virtual unsafe global::Java.Lang.Double? ToValue (string? literal, global::Java.Lang.Object? evaluationContext)
		{
			// Creates a Java string local reference for the literal. It is deleted in finally
			// after the call, even when Java throws, so repeated parses do not pile up local
			// references.
			var native_literal = JNIEnv.NewString (literal);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_literal);
				__args [1] = new JniArgumentValue (evaluationContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				// Returns a java.lang.Double wrapper, or null when Java returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toValue.(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Double;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_literal);
				GC.KeepAlive (evaluationContext);
			}
		}

		/// <summary>
		/// Binds the nested Java enum DoubleEvaluator$Style. The $ in the JNI name marks a nested
		/// class, and its two constants are read from Java static fields.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/normenex/richengine/jexpp/parser/DoubleEvaluator$Style", DoNotGenerateAcw=true)]
		public sealed class Style : global::Java.Lang.Enum {

			/// <summary>
			/// Reads the EXCEL enum constant from its Java static field on each access.
			/// </summary>
			[Register ("EXCEL")]
			public static global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style Excel {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style> (_members.StaticFields.GetObjectValue ("EXCEL.Lcom/normenex/richengine/jexpp/parser/DoubleEvaluator$Style;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Reads the STANDARD enum constant the same way.
			/// </summary>
			[Register ("STANDARD")]
			public static global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style Standard {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style> (_members.StaticFields.GetObjectValue ("STANDARD.Lcom/normenex/richengine/jexpp/parser/DoubleEvaluator$Style;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Returns the JNI class handle of the nested enum, hiding the base Enum class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs inherited Enum member lookups at the nested enum's own cache.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, because Style instances only come from Java through the properties and
			/// static methods here.
			/// </summary>
			internal Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This is a separate member cache from the outer class's and is keyed by the nested
			/// class's JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/jexpp/parser/DoubleEvaluator$Style", typeof (Style));

			/// <summary>
			/// Looks up a constant by its Java name, such as "EXCEL". Java's Enum.valueOf throws
			/// IllegalArgumentException for a name that matches no constant. The temporary Java
			/// string is deleted in finally.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/richengine/jexpp/parser/DoubleEvaluator$Style;", "")]
			public static unsafe global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style? ValueOf (string? name)
			{
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/richengine/jexpp/parser/DoubleEvaluator$Style;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Calls Java values(), which returns the constants in declaration order.
			/// </summary>
			[Register ("values", "()[Lcom/normenex/richengine/jexpp/parser/DoubleEvaluator$Style;", "")]
			public static unsafe global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style? []? Values ()
			{
				const string __id = "values.()[Lcom/normenex/richengine/jexpp/parser/DoubleEvaluator$Style;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of Style wrappers and takes ownership of the
				// returned array reference.
				return (global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Richengine.Jexpp.Parser.DoubleEvaluator.Style));
			}
		}
	}
}
