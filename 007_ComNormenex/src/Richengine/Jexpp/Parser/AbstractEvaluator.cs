/*
 * Exposes a Java abstract expression-evaluator class to .NET, so managed code can call its Java
 * methods and managed subclasses can override them. Outgoing calls go through one shared
 * peer-member table, keyed by "name.signature" strings. Incoming Java calls reach managed
 * overrides through static n_ trampolines, whose delegates the Get...Handler methods create on
 * first use; each handler is named in its Register attribute. Arguments cross as JNI handles: a
 * wrapper's Handle or zero for null, and strings and lists become local references that are
 * deleted in finally blocks. GC.KeepAlive holds each wrapper until its Java call returns, and each
 * returned local reference is handed to the result wrapper.
 */
using System;
using System.Collections.Generic;			
using System.Text;
using Android.Runtime;
using Java;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Normenex.Richengine.Jexpp.Parser {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']"
	[global::Android.Runtime.Register ("com/normenex/richengine/jexpp/parser/AbstractEvaluator", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class AbstractEvaluator : global::Java.Lang.Object {
		// The one table for this Java class, shared by every instance, that resolves the jclass
		// and the method IDs from the signature strings below. Passing typeof(AbstractEvaluator)
		// lets it tell the bound type apart from managed subclasses when deciding how to dispatch.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/jexpp/parser/AbstractEvaluator", typeof (AbstractEvaluator));

		// Raw jclass handle taken from the shared table; it stays valid as long as the table's
		// class reference does.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Hands the shared table to the Java.Lang.Object base, so base-class operations use this
		// class's method lookups.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType mark this class as the boundary between bound Java code
		// and managed subclasses, and the base runtime compares the runtime type against that
		// boundary.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Always returns the managed type recorded in the shared table, which is
		// AbstractEvaluator, whatever the runtime subclass.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object, for example one Java returned or passed in; transfer says
		// whether this wrapper takes over the given reference or only borrows it.
		protected AbstractEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/constructor[@name='AbstractEvaluator' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Parameters']]"
		[Register (".ctor", "(Lcom/normenex/richengine/jexpp/parser/Parameters;)V", "")]
		protected unsafe AbstractEvaluator (global::Com.Normenex.Richengine.Jexpp.Parser.Parameters parameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the managed object is already attached to a Java
			// instance, so creating a second Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack; a null parameters becomes a null Java
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				// The class is abstract in C#, so GetType() is always a managed subclass, and
				// creation targets that subclass's Java peer class rather than the abstract class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/normenex/richengine/jexpp/parser/Parameters;)V", GetType (), __args);
				// The local reference from creation is handed to this object before the
				// constructor step, so a Java constructor that calls an overridden method can find
				// this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments used to start
				// creation; the two signature strings must match.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/normenex/richengine/jexpp/parser/Parameters;)V", this, __args);
			} finally {
				// Keeps parameters reachable until the Java constructor has used its handle.
				global::System.GC.KeepAlive (parameters);
			}
		}

		// Delegate cache for the getConstants callback: null until the first request, then reused
		// for every later registration.
		static Delegate cb_getConstants;
#pragma warning disable 0169
		// Named by the connector string in the Register attribute on Constants; the runtime asks
		// for it when binding Java's getConstants to managed code for a subclass.
		static Delegate GetGetConstantsHandler ()
		{
			if (cb_getConstants == null)
				cb_getConstants = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConstants);
			return cb_getConstants;
		}

		// Entry point when Java calls getConstants on a managed subclass: it finds the managed
		// peer without taking the caller's reference, reads Constants (possibly an override), and
		// returns a new local collection reference that Java then owns.
		static IntPtr n_GetConstants (IntPtr jnienv, IntPtr native__this)
		{
			return JavaCollection<Com.Normenex.Richengine.Jexpp.Parser.Constant>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Constants);
		}
#pragma warning restore 0169

		// Delegate cache for getFunctions, filled on the first handler request.
		static Delegate cb_getFunctions;
#pragma warning disable 0169
		// Builds the getFunctions trampoline delegate once; it is referenced by name from the
		// Functions property's Register attribute.
		static Delegate GetGetFunctionsHandler ()
		{
			if (cb_getFunctions == null)
				cb_getFunctions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFunctions);
			return cb_getFunctions;
		}

		// Same path as the constants trampoline, but it reads the managed Functions property and
		// marshals a collection of Function.
		static IntPtr n_GetFunctions (IntPtr jnienv, IntPtr native__this)
		{
			return JavaCollection<Com.Normenex.Richengine.Jexpp.Parser.Function>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Functions);
		}
#pragma warning restore 0169

		// Delegate cache for getOperators, filled on the first handler request.
		static Delegate cb_getOperators;
#pragma warning disable 0169
		// Builds the getOperators trampoline delegate once; it is referenced by name from the
		// Operators property's Register attribute.
		static Delegate GetGetOperatorsHandler ()
		{
			if (cb_getOperators == null)
				cb_getOperators = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOperators);
			return cb_getOperators;
		}

		// Same path as the constants trampoline, but it reads the managed Operators property and
		// marshals a collection of Operator.
		static IntPtr n_GetOperators (IntPtr jnienv, IntPtr native__this)
		{
			return JavaCollection<Com.Normenex.Richengine.Jexpp.Parser.Operator>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Operators);
		}
#pragma warning restore 0169

		// Calls Java getConstants and wraps the returned java.util.Collection as an ICollection;
		// the wrapper takes over the local reference through TransferLocalRef, so nothing else has
		// to release it.
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> Constants {
			[Register ("getConstants", "()Ljava/util/Collection;", "GetGetConstantsHandler")]
			get {
				// The lookup key is the Java method name, a dot, and its exact JNI signature; a
				// mismatch only shows up as a lookup failure when the getter is first called.
				const string __id = "getConstants.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaCollection<Com.Normenex.Richengine.Jexpp.Parser.Constant>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Calls Java getFunctions and wraps the result the same way Constants does, with element
		// type Function.
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Function> Functions {
			[Register ("getFunctions", "()Ljava/util/Collection;", "GetGetFunctionsHandler")]
			get {
				// Key for the Java getFunctions method; it must match the signature in the
				// Register attribute above.
				const string __id = "getFunctions.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaCollection<Com.Normenex.Richengine.Jexpp.Parser.Function>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Calls Java getOperators and wraps the result the same way, with element type Operator.
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> Operators {
			[Register ("getOperators", "()Ljava/util/Collection;", "GetGetOperatorsHandler")]
			get {
				// Key for the Java getOperators method; it must match the signature in the
				// Register attribute above.
				const string __id = "getOperators.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaCollection<Com.Normenex.Richengine.Jexpp.Parser.Operator>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Delegate cache for evaluate(Constant, Object, engine); the long name encodes the
		// parameter types so this overload's cache is kept apart from the other evaluate
		// overloads.
		static Delegate cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		// Wraps the three-argument trampoline in a JNI-compatible delegate of shape (env, this,
		// three objects) returning an object.
		static Delegate GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		// Java-to-managed entry for the constant overload; every incoming reference stays owned by
		// the Java caller (DoNotTransfer).
		static IntPtr n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constant, IntPtr native_evaluationContext, IntPtr native_engine)
		{
			// Finds the managed peer for the Java receiver; a managed subclass's override of
			// Evaluate then runs on the next lines.
			global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Jexpp.Parser.Constant? constant = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> (native_constant, JniHandleOwnership.DoNotTransfer)!;
			// Only evaluationContext lacks the null-forgiving mark; the marks elsewhere only quiet
			// nullable warnings, and a zero handle still yields null for every argument.
			global::Java.Lang.Object? evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.RenderingEngine? engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object __ret = __this.Evaluate (constant, evaluationContext, engine);
			// Creates a fresh local reference for the result, or zero for null, which becomes the
			// Java caller's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Constant'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("evaluate", "(Lcom/normenex/richengine/jexpp/parser/Constant;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;", "GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		protected virtual unsafe global::Java.Lang.Object Evaluate (global::Com.Normenex.Richengine.Jexpp.Parser.Constant constant, global::Java.Lang.Object evaluationContext, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			// Managed-to-Java call for the constant overload; InvokeVirtualObjectMethod dispatches
			// virtually for the bound type but non-virtually for a managed subclass, so an
			// override that calls base reaches the Java code instead of looping back through the
			// trampoline.
			const string __id = "evaluate.(Lcom/normenex/richengine/jexpp/parser/Constant;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null wrapper is sent as a null Java reference; otherwise its Handle is
				// borrowed without creating a new reference.
				__args [0] = new JniArgumentValue ((constant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constant).Handle);
				__args [1] = new JniArgumentValue ((evaluationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				__args [2] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference becomes owned by the result wrapper; if that Java
				// object already has a managed peer, that peer is what comes back.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the three wrappers reachable so their handles stay valid for the whole
				// Java call, including when it throws.
				global::System.GC.KeepAlive (constant);
				global::System.GC.KeepAlive (evaluationContext);
				global::System.GC.KeepAlive (engine);
			}
		}

		// Delegate cache for evaluate(Function, Iterator, Object, engine).
		static Delegate cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		// Builds the four-object-argument trampoline delegate once and then reuses it.
		static Delegate GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		// Java-to-managed entry for the function overload, marshalling the same way as the
		// constant overload plus an Iterator.
		static IntPtr n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_function, IntPtr native_arguments, IntPtr native_evaluationContext, IntPtr native_engine)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Jexpp.Parser.Function? function = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (native_function, JniHandleOwnership.DoNotTransfer)!;
			// The arguments iterator is wrapped, not drained, so each next() a managed override
			// makes advances the Java iterator the caller passed in.
			global::Java.Util.IIterator? arguments = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (native_arguments, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.RenderingEngine? engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Function overload, which may be an override, with the unwrapped
			// arguments.
			global::Java.Lang.Object __ret = __this.Evaluate (function, arguments, evaluationContext, engine);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/method[@name='evaluate' and count(parameter)=4 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Function'] and parameter[2][@type='java.util.Iterator'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("evaluate", "(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;", "GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		protected virtual unsafe global::Java.Lang.Object Evaluate (global::Com.Normenex.Richengine.Jexpp.Parser.Function function, global::Java.Util.IIterator arguments, global::Java.Lang.Object evaluationContext, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			// Managed-to-Java call for applying a Function to arguments taken from an iterator.
			const string __id = "evaluate.(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((function == null) ? IntPtr.Zero : ((global::Java.Lang.Object) function).Handle);
				// arguments must be an object derived from Java.Lang.Object to supply a Handle;
				// any other IIterator implementation makes this explicit cast throw
				// InvalidCastException.
				__args [1] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object)arguments).Handle);
				__args [2] = new JniArgumentValue ((evaluationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				__args [3] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped with ownership of the local reference, as in the other
				// evaluate overloads.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All four wrappers, the iterator included, are kept reachable until the Java call
				// has finished with their handles.
				global::System.GC.KeepAlive (function);
				global::System.GC.KeepAlive (arguments);
				global::System.GC.KeepAlive (evaluationContext);
				global::System.GC.KeepAlive (engine);
			}
		}

		// Delegate cache for evaluate(Operator, Iterator, Object, engine).
		static Delegate cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		// Builds the operator trampoline delegate once; it has the same JNI shape as the function
		// overload.
		static Delegate GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		// Java-to-managed entry for the operator overload; the @ prefix is needed because operator
		// is a C# keyword.
		static IntPtr n_Evaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native__operator, IntPtr native_operands, IntPtr native_evaluationContext, IntPtr native_engine)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Jexpp.Parser.Operator? @operator = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (native__operator, JniHandleOwnership.DoNotTransfer)!;
			// As with function arguments, operands stays a live view of the Java iterator, so
			// reading it on the managed side consumes it on the Java side.
			global::Java.Util.IIterator? operands = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (native_operands, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.RenderingEngine? engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Operator overload with the operator and its operand iterator.
			global::Java.Lang.Object __ret = __this.Evaluate (@operator, operands, evaluationContext, engine);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/method[@name='evaluate' and count(parameter)=4 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Operator'] and parameter[2][@type='java.util.Iterator'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("evaluate", "(Lcom/normenex/richengine/jexpp/parser/Operator;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;", "GetEvaluate_Lcom_normenex_richengine_jexpp_parser_Operator_Ljava_util_Iterator_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		protected virtual unsafe global::Java.Lang.Object Evaluate (global::Com.Normenex.Richengine.Jexpp.Parser.Operator @operator, global::Java.Util.IIterator operands, global::Java.Lang.Object evaluationContext, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			// Managed-to-Java call for applying an Operator to operands taken from an iterator.
			const string __id = "evaluate.(Lcom/normenex/richengine/jexpp/parser/Operator;Ljava/util/Iterator;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((@operator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @operator).Handle);
				// The same Java.Lang.Object cast requirement applies to operands as to function
				// arguments.
				__args [1] = new JniArgumentValue ((operands == null) ? IntPtr.Zero : ((global::Java.Lang.Object)operands).Handle);
				__args [2] = new JniArgumentValue ((evaluationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				__args [3] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped with ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the operator, the operands and the other two wrappers alive until the call
				// returns.
				global::System.GC.KeepAlive (@operator);
				global::System.GC.KeepAlive (operands);
				global::System.GC.KeepAlive (evaluationContext);
				global::System.GC.KeepAlive (engine);
			}
		}

		// Delegate cache for evaluate(String, engine).
		static Delegate cb_evaluate_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		// Builds the two-argument trampoline delegate, of shape (env, this, two objects) returning
		// an object.
		static Delegate GetEvaluate_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Evaluate_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_;
		}

		// Java-to-managed entry for evaluating an expression string with an engine.
		static IntPtr n_Evaluate_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expression, IntPtr native_engine)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; the Java reference stays with the caller,
			// and a zero handle gives null.
			string? expression = JNIEnv.GetString (native_expression, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.RenderingEngine? engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed string overload, which may be overridden, and passes its result
			// back as a new local reference.
			global::Java.Lang.Object __ret = __this.Evaluate (expression, engine);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/method[@name='evaluate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("evaluate", "(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;", "GetEvaluate_Ljava_lang_String_Lcom_normenex_richengine_RenderingEngine_Handler")]
		public virtual unsafe global::Java.Lang.Object Evaluate (string expression, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			// Managed-to-Java evaluation of an expression string, with no context argument.
			const string __id = "evaluate.(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;";
			// A new local Java string is made for the call; passing null gives a zero handle,
			// which Java receives as a null String.
			IntPtr native_expression = JNIEnv.NewString (expression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_expression);
				__args [1] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				// The Java method receives the string and the engine handle and returns an object
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is deleted even when the call throws; unreleased
				// local references build up on threads that stay in managed code.
				JNIEnv.DeleteLocalRef (native_expression);
				global::System.GC.KeepAlive (engine);
			}
		}

		// Delegate cache for evaluate(String, Object, engine).
		static Delegate cb_evaluate_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
#pragma warning disable 0169
		// Builds the three-object-argument trampoline delegate for the string-plus-context
		// overload.
		static Delegate GetEvaluate_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler ()
		{
			if (cb_evaluate_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
				cb_evaluate_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Evaluate_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_);
			return cb_evaluate_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
		}

		// Java-to-managed entry for evaluating an expression string against a context object.
		static IntPtr n_Evaluate_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expression, IntPtr native_evaluationContext, IntPtr native_engine)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the expression into a .NET string without taking over the caller's reference.
			string? expression = JNIEnv.GetString (native_expression, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? evaluationContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_evaluationContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.RenderingEngine? engine = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.RenderingEngine> (native_engine, JniHandleOwnership.DoNotTransfer)!;
			// The context is passed on as whatever Java object was given, possibly null.
			global::Java.Lang.Object __ret = __this.Evaluate (expression, evaluationContext, engine);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.normenex.richengine.RenderingEngine']]"
		[Register ("evaluate", "(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;", "GetEvaluate_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
		public virtual unsafe global::Java.Lang.Object Evaluate (string expression, global::Java.Lang.Object evaluationContext, global::Com.Normenex.Richengine.RenderingEngine engine)
		{
			// Managed-to-Java evaluation of an expression string against a context object.
			const string __id = "evaluate.(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/Object;";
			// A local Java string for the expression, owned by this method until the finally block
			// deletes it.
			IntPtr native_expression = JNIEnv.NewString (expression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_expression);
				__args [1] = new JniArgumentValue ((evaluationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationContext).Handle);
				__args [2] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				// Same virtual or non-virtual dispatch as the other overloads, through the shared
				// peer table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference first, then keeps the context and engine wrappers
				// alive through the call.
				JNIEnv.DeleteLocalRef (native_expression);
				global::System.GC.KeepAlive (evaluationContext);
				global::System.GC.KeepAlive (engine);
			}
		}

		// Delegate cache for guessOperator(Token, List).
		static Delegate cb_guessOperator_Lcom_normenex_richengine_jexpp_parser_Token_Ljava_util_List_;
#pragma warning disable 0169
		// Builds the guessOperator trampoline delegate once and then reuses it.
		static Delegate GetGuessOperator_Lcom_normenex_richengine_jexpp_parser_Token_Ljava_util_List_Handler ()
		{
			if (cb_guessOperator_Lcom_normenex_richengine_jexpp_parser_Token_Ljava_util_List_ == null)
				cb_guessOperator_Lcom_normenex_richengine_jexpp_parser_Token_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GuessOperator_Lcom_normenex_richengine_jexpp_parser_Token_Ljava_util_List_);
			return cb_guessOperator_Lcom_normenex_richengine_jexpp_parser_Token_Ljava_util_List_;
		}

		// Java-to-managed entry for choosing one operator out of several candidates.
		static IntPtr n_GuessOperator_Lcom_normenex_richengine_jexpp_parser_Token_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_previous, IntPtr native_candidates)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// previous has no null-forgiving mark, and a zero handle reaches the override as null.
			global::Com.Normenex.Richengine.Jexpp.Parser.Token? previous = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Token> (native_previous, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list as an IList without taking its reference, so the
			// reference remains the Java caller's.
			global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Jexpp.Parser.Operator>? candidates = JavaList<Com.Normenex.Richengine.Jexpp.Parser.Operator>.FromJniHandle (native_candidates, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed GuessOperator and returns its choice as a new local reference, or
			// zero for null.
			global::Com.Normenex.Richengine.Jexpp.Parser.Operator __ret = __this.GuessOperator (previous, candidates);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/method[@name='guessOperator' and count(parameter)=2 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Token'] and parameter[2][@type='java.util.List']]"
		[Register ("guessOperator", "(Lcom/normenex/richengine/jexpp/parser/Token;Ljava/util/List;)Lcom/normenex/richengine/jexpp/parser/Operator;", "GetGuessOperator_Lcom_normenex_richengine_jexpp_parser_Token_Ljava_util_List_Handler")]
		protected virtual unsafe global::Com.Normenex.Richengine.Jexpp.Parser.Operator GuessOperator (global::Com.Normenex.Richengine.Jexpp.Parser.Token previous, global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> candidates)
		{
			// Managed-to-Java call that selects an Operator given the previous token and a list of
			// candidates.
			const string __id = "guessOperator.(Lcom/normenex/richengine/jexpp/parser/Token;Ljava/util/List;)Lcom/normenex/richengine/jexpp/parser/Operator;";
			// Turns candidates into a local java.util.List reference that this method owns and
			// releases in finally.
			IntPtr native_candidates = JavaList<Com.Normenex.Richengine.Jexpp.Parser.Operator>.ToLocalJniHandle (candidates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((previous == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previous).Handle);
				__args [1] = new JniArgumentValue (native_candidates);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the chosen Java Operator, taking over the returned local reference.
				return global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Jexpp.Parser.Operator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference is deleted, and both wrappers are kept alive until after the
				// call.
				JNIEnv.DeleteLocalRef (native_candidates);
				global::System.GC.KeepAlive (previous);
				global::System.GC.KeepAlive (candidates);
			}
		}

		// Delegate cache for tokenize(String).
		static Delegate cb_tokenize_Ljava_lang_String_;
#pragma warning disable 0169
		// Builds the one-argument trampoline delegate, of shape (env, this, object) returning an
		// object.
		static Delegate GetTokenize_Ljava_lang_String_Handler ()
		{
			if (cb_tokenize_Ljava_lang_String_ == null)
				cb_tokenize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Tokenize_Ljava_lang_String_);
			return cb_tokenize_Ljava_lang_String_;
		}

		// Java-to-managed entry that splits an expression into tokens.
		static IntPtr n_Tokenize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expression)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The expression becomes a .NET string, and the Java caller keeps its reference.
			string? expression = JNIEnv.GetString (native_expression, JniHandleOwnership.DoNotTransfer)!;
			// The managed Tokenize result goes back to Java as a new local iterator reference.
			global::Java.Util.IIterator __ret = __this.Tokenize (expression);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/method[@name='tokenize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tokenize", "(Ljava/lang/String;)Ljava/util/Iterator;", "GetTokenize_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Util.IIterator Tokenize (string expression)
		{
			// Managed-to-Java tokenize: the expression goes out as a Java string, and an Iterator
			// comes back.
			const string __id = "tokenize.(Ljava/lang/String;)Ljava/util/Iterator;";
			IntPtr native_expression = JNIEnv.NewString (expression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expression);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The iterator wrapper takes over the returned local reference, and reading it
				// pulls tokens from the Java iterator.
				return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the expression's local reference needs releasing, because there are no
				// wrapper arguments to keep alive.
				JNIEnv.DeleteLocalRef (native_expression);
			}
		}

		// Delegate cache for validateHomonyms(List).
		static Delegate cb_validateHomonyms_Ljava_util_List_;
#pragma warning disable 0169
		// Builds a void-returning trampoline delegate, of shape (env, this, object) with no
		// result.
		static Delegate GetValidateHomonyms_Ljava_util_List_Handler ()
		{
			if (cb_validateHomonyms_Ljava_util_List_ == null)
				cb_validateHomonyms_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidateHomonyms_Ljava_util_List_);
			return cb_validateHomonyms_Ljava_util_List_;
		}

		// Java-to-managed entry with no return value, so nothing is marshalled back to Java.
		static void n_ValidateHomonyms_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operators)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.AbstractEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's operator list without taking its reference.
			global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Jexpp.Parser.Operator>? operators = JavaList<Com.Normenex.Richengine.Jexpp.Parser.Operator>.FromJniHandle (native_operators, JniHandleOwnership.DoNotTransfer)!;
			// Any exception thrown by the managed override here has to cross back to Java through
			// the runtime's delegate wrapper.
			__this.ValidateHomonyms (operators);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='AbstractEvaluator']/method[@name='validateHomonyms' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("validateHomonyms", "(Ljava/util/List;)V", "GetValidateHomonyms_Ljava_util_List_Handler")]
		protected virtual unsafe void ValidateHomonyms (global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> operators)
		{
			// Managed-to-Java call that hands a list of operators to Java validateHomonyms and
			// returns nothing.
			const string __id = "validateHomonyms.(Ljava/util/List;)V";
			// Turns the operator list into a local java.util.List reference that this method owns.
			IntPtr native_operators = JavaList<Com.Normenex.Richengine.Jexpp.Parser.Operator>.ToLocalJniHandle (operators);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_operators);
				// A void invocation, so no result handle is produced and nothing is wrapped.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The list's local reference is released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_operators);
				global::System.GC.KeepAlive (operators);
			}
		}

	}
}
