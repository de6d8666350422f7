/*
 * Exposes a Java parser parameter object to C# code and lets Java call back into C# overrides.
 * Each C# property or method looks up the Java method with the same name and signature in the
 * shared static `_members` table and invokes it through JNI. Collections cross as Java collection
 * handles wrapped by `JavaCollection`, strings as Java strings, and other parser objects as their
 * JNI handles. In the reverse direction, each `Get...Handler` method lazily builds and caches a
 * delegate to a static `n_` method, and the `Register` attributes name those handlers. When Java
 * calls one of these methods on a managed subclass, that `n_` method finds the managed peer from
 * the raw handle and calls the virtual C# member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Jexpp.Parser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']"
	[global::Android.Runtime.Register ("com/normenex/richengine/jexpp/parser/Parameters", DoNotGenerateAcw=true)]
	public class Parameters : global::Java.Lang.Object {
		/// <summary>
		/// Gives code in this assembly the raw JNI class handle held by `_members`. `new` hides the
		/// base class's member of the same name, so this yields the Java class of this type and not
		/// that of `java.lang.Object`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base-class machinery the same static table that every member below uses, so
		/// lookups by method name and signature resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Binds the JNI class path to the managed type once per process. Every `__id` below is
		/// resolved against this class, so a wrong path makes every call and callback fail at run
		/// time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/normenex/richengine/jexpp/parser/Parameters", typeof (Parameters));

		/// <summary>
		/// Wraps a Java object that already exists. `transfer` states whether the wrapper takes
		/// over `javaReference` or only borrows it; the `n_` callbacks reach instances of this
		/// class through `GetObject`, which can end up here.
		/// </summary>
		protected Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/constructor[@name='Parameters' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Parameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle. A non-zero handle at this point means
			// the Java object already exists, for example when Java itself constructed this peer,
			// and creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature of the no-argument Java constructor.
			const string __id = "()V";
		try {
			// Passes `GetType ()` and not `typeof (Parameters)`, so a managed subclass gets an
			// instance of its own Java class. The result is a local reference that is owned for
			// now by this call.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes over the local reference as this wrapper's handle, so no separate delete is
			// needed. The handle is bound before FinishCreateInstance, so callbacks that reach
			// managed code during Java construction can already find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the Java side with the same signature and no arguments;
			// the `null` matches the empty argument list of `()V`.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
		}
		/// <summary>
		/// Cached callback delegate for `getConstants`. It stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getConstants;
#pragma warning disable 0169
		static Delegate GetGetConstantsHandler ()
		{
			if (cb_getConstants == null)
				cb_getConstants = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConstants);
			return cb_getConstants;
		}

		/// <summary>
		/// Runs when Java calls `getConstants` on a managed subclass. `DoNotTransfer` leaves
		/// `native__this` owned by the JNI caller. The virtual `Constants` property is read, so the
		/// subclass override decides the result.
		/// </summary>
		static IntPtr n_GetConstants (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection into a Java collection and returns it as a local
			// reference, which then belongs to the Java caller.
			return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Constant>.ToLocalJniHandle (__this.Constants);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='getConstants' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> Constants {
			// The Java getter is `getConstants()` returning `java.util.Collection`; the property
			// surfaces it as a typed ICollection of Constant.
			[global::Android.Runtime.Register ("getConstants", "()Ljava/util/Collection;", "GetGetConstantsHandler")]
			get {
				// The `__id` is the Java name, a dot, then the JNI signature. It must match the
				// Java declaration exactly, or the method lookup fails on first use.
				const string __id = "getConstants.()Ljava/util/Collection;";
				try {
					// Dispatches virtually, so an override in a Java subclass is honoured. The
					// returned reference is local to the current JNI frame.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java collection; `TransferLocalRef` hands the local
					// reference to the wrapper, which is why the finally block has nothing to
					// release.
					return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Constant>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getExpressionBrackets`; the same lazy pattern as the
		/// Constants handler.
		/// </summary>
		static Delegate cb_getExpressionBrackets;
#pragma warning disable 0169
		static Delegate GetGetExpressionBracketsHandler ()
		{
			if (cb_getExpressionBrackets == null)
				cb_getExpressionBrackets = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpressionBrackets);
			return cb_getExpressionBrackets;
		}

		/// <summary>
		/// Java-to-managed path for `getExpressionBrackets`. It borrows both handles and returns a
		/// fresh local collection reference made from the override's value.
		/// </summary>
		static IntPtr n_GetExpressionBrackets (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair>.ToLocalJniHandle (__this.ExpressionBrackets);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='getExpressionBrackets' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair> ExpressionBrackets {
			[global::Android.Runtime.Register ("getExpressionBrackets", "()Ljava/util/Collection;", "GetGetExpressionBracketsHandler")]
			get {
				const string __id = "getExpressionBrackets.()Ljava/util/Collection;";
				try {
					// The call and result wrapping below follow the Constants getter, with
					// BracketPair as the element type.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getFunctionArgumentSeparator`.
		/// </summary>
		static Delegate cb_getFunctionArgumentSeparator;
#pragma warning disable 0169
		static Delegate GetGetFunctionArgumentSeparatorHandler ()
		{
			if (cb_getFunctionArgumentSeparator == null)
				cb_getFunctionArgumentSeparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFunctionArgumentSeparator);
			return cb_getFunctionArgumentSeparator;
		}

		/// <summary>
		/// Reads the managed override of FunctionArgumentSeparator and copies it into a new Java
		/// string. That string is returned as a local reference for Java to own.
		/// </summary>
		static IntPtr n_GetFunctionArgumentSeparator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FunctionArgumentSeparator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='getFunctionArgumentSeparator' and count(parameter)=0]"
		public virtual unsafe string FunctionArgumentSeparator {
			[global::Android.Runtime.Register ("getFunctionArgumentSeparator", "()Ljava/lang/String;", "GetGetFunctionArgumentSeparatorHandler")]
			get {
				// The signature's `()Ljava/lang/String;` makes this an object call, not a
				// primitive char call.
				const string __id = "getFunctionArgumentSeparator.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a C# string. `TransferLocalRef` lets the
					// conversion release the local reference once the copy is made.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getFunctionBrackets`.
		/// </summary>
		static Delegate cb_getFunctionBrackets;
#pragma warning disable 0169
		static Delegate GetGetFunctionBracketsHandler ()
		{
			if (cb_getFunctionBrackets == null)
				cb_getFunctionBrackets = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFunctionBrackets);
			return cb_getFunctionBrackets;
		}

		/// <summary>
		/// Callback that Java reaches when a managed subclass overrides FunctionBrackets. It
		/// returns that override's collection as a new local Java collection reference.
		/// </summary>
		static IntPtr n_GetFunctionBrackets (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair>.ToLocalJniHandle (__this.FunctionBrackets);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='getFunctionBrackets' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair> FunctionBrackets {
			[global::Android.Runtime.Register ("getFunctionBrackets", "()Ljava/util/Collection;", "GetGetFunctionBracketsHandler")]
			get {
				// Shares its signature with `getExpressionBrackets`; the method name alone selects
				// the Java member.
				const string __id = "getFunctionBrackets.()Ljava/util/Collection;";
				try {
					// Virtual Java call with no arguments. The local reference it returns is
					// handed to the wrapper on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getFunctions`.
		/// </summary>
		static Delegate cb_getFunctions;
#pragma warning disable 0169
		static Delegate GetGetFunctionsHandler ()
		{
			if (cb_getFunctions == null)
				cb_getFunctions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFunctions);
			return cb_getFunctions;
		}

		/// <summary>
		/// Java-to-managed path for `getFunctions`. It resolves the peer without owning
		/// `native__this` and converts the override's collection of Function.
		/// </summary>
		static IntPtr n_GetFunctions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Function>.ToLocalJniHandle (__this.Functions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='getFunctions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Function> Functions {
			[global::Android.Runtime.Register ("getFunctions", "()Ljava/util/Collection;", "GetGetFunctionsHandler")]
			get {
				// The id must match the Java declaration `getFunctions()` returning
				// `java.util.Collection`.
				const string __id = "getFunctions.()Ljava/util/Collection;";
				try {
					// Result handling mirrors the Constants getter, with Function as the element
					// type.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Function>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getOperators`.
		/// </summary>
		static Delegate cb_getOperators;
#pragma warning disable 0169
		static Delegate GetGetOperatorsHandler ()
		{
			if (cb_getOperators == null)
				cb_getOperators = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOperators);
			return cb_getOperators;
		}

		/// <summary>
		/// Callback for Java calls of `getOperators` on a managed subclass. The override's value
		/// goes back to Java as a local collection reference.
		/// </summary>
		static IntPtr n_GetOperators (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Operator>.ToLocalJniHandle (__this.Operators);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='getOperators' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> Operators {
			[global::Android.Runtime.Register ("getOperators", "()Ljava/util/Collection;", "GetGetOperatorsHandler")]
			get {
				// The id must match the Java declaration `getOperators()` returning
				// `java.util.Collection`.
				const string __id = "getOperators.()Ljava/util/Collection;";
				try {
					// The element type of the wrapped result is Operator; other than that, this
					// matches the Constants getter.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Operator>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `add(Constant)` callback. Each of the three `add` overloads has
		/// its own field, because their JNI signatures differ.
		/// </summary>
		static Delegate cb_add_Lcom_normenex_richengine_jexpp_parser_Constant_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `Add (Constant)`. The `_JniMarshal_PPL_V`
		/// shape is environment, this, one object reference, and no return value.
		/// </summary>
		static Delegate GetAdd_Lcom_normenex_richengine_jexpp_parser_Constant_Handler ()
		{
			if (cb_add_Lcom_normenex_richengine_jexpp_parser_Constant_ == null)
				cb_add_Lcom_normenex_richengine_jexpp_parser_Constant_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcom_normenex_richengine_jexpp_parser_Constant_);
			return cb_add_Lcom_normenex_richengine_jexpp_parser_Constant_;
		}

		/// <summary>
		/// Called from Java with borrowed references. Both the peer and the argument are looked up
		/// with `DoNotTransfer`, so the JNI caller keeps ownership of both.
		/// </summary>
		static void n_Add_Lcom_normenex_richengine_jexpp_parser_Constant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constant)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.Constant constant = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> (native_constant, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution picks `Add (Constant)` here from the static type of
			// `constant`, which matches the Java overload that was called.
			__this.Add (constant);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Constant']]"
		[global::Android.Runtime.Register ("add", "(Lcom/normenex/richengine/jexpp/parser/Constant;)V", "GetAdd_Lcom_normenex_richengine_jexpp_parser_Constant_Handler")]
		public virtual unsafe void Add (global::Com.Normenex.Richengine.Jexpp.Parser.Constant constant)
		{
			// This signature selects `add(Constant)` among the three Java `add` overloads. A call
			// such as `Add (null)` does not compile in C#, because null matches all three
			// overloads.
			const string __id = "add.(Lcom/normenex/richengine/jexpp/parser/Constant;)V";
			try {
				// One argument slot on the stack; it is valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a null Java reference. What Java does with it is up to
				// the Java method.
				__args [0] = new JniArgumentValue ((constant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constant).Handle);
				// The handle of `constant` is used directly without a new reference, so no local
				// reference needs deleting afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (constant);
			}
		}

		/// <summary>
		/// Cached delegate for the `add(Function)` callback.
		/// </summary>
		static Delegate cb_add_Lcom_normenex_richengine_jexpp_parser_Function_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `Add (Function)`. It is lazily created
		/// with the one-reference, void-result marshal shape.
		/// </summary>
		static Delegate GetAdd_Lcom_normenex_richengine_jexpp_parser_Function_Handler ()
		{
			if (cb_add_Lcom_normenex_richengine_jexpp_parser_Function_ == null)
				cb_add_Lcom_normenex_richengine_jexpp_parser_Function_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcom_normenex_richengine_jexpp_parser_Function_);
			return cb_add_Lcom_normenex_richengine_jexpp_parser_Function_;
		}

		/// <summary>
		/// Borrows the Java references to this object and to the function, then forwards to the
		/// virtual managed overload.
		/// </summary>
		static void n_Add_Lcom_normenex_richengine_jexpp_parser_Function_ (IntPtr jnienv, IntPtr native__this, IntPtr native_function)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.Function function = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (native_function, JniHandleOwnership.DoNotTransfer);
			__this.Add (function);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Function']]"
		[global::Android.Runtime.Register ("add", "(Lcom/normenex/richengine/jexpp/parser/Function;)V", "GetAdd_Lcom_normenex_richengine_jexpp_parser_Function_Handler")]
		public virtual unsafe void Add (global::Com.Normenex.Richengine.Jexpp.Parser.Function function)
		{
			// The signature that singles out the Function overload of Java `add`.
			const string __id = "add.(Lcom/normenex/richengine/jexpp/parser/Function;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `function` is passed as a null Java reference; otherwise its existing
				// handle is reused.
				__args [0] = new JniArgumentValue ((function == null) ? IntPtr.Zero : ((global::Java.Lang.Object) function).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (function);
			}
		}

		/// <summary>
		/// Cached delegate for the `add(Operator)` callback.
		/// </summary>
		static Delegate cb_add_Lcom_normenex_richengine_jexpp_parser_Operator_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `Add (Operator)`.
		/// </summary>
		static Delegate GetAdd_Lcom_normenex_richengine_jexpp_parser_Operator_Handler ()
		{
			if (cb_add_Lcom_normenex_richengine_jexpp_parser_Operator_ == null)
				cb_add_Lcom_normenex_richengine_jexpp_parser_Operator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcom_normenex_richengine_jexpp_parser_Operator_);
			return cb_add_Lcom_normenex_richengine_jexpp_parser_Operator_;
		}

		/// <summary>
		/// `native__operator` is borrowed; the `@` prefix lets the C# keyword `operator` serve as a
		/// variable name.
		/// </summary>
		static void n_Add_Lcom_normenex_richengine_jexpp_parser_Operator_ (IntPtr jnienv, IntPtr native__this, IntPtr native__operator)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.Operator @operator = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> (native__operator, JniHandleOwnership.DoNotTransfer);
			__this.Add (@operator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Operator']]"
		[global::Android.Runtime.Register ("add", "(Lcom/normenex/richengine/jexpp/parser/Operator;)V", "GetAdd_Lcom_normenex_richengine_jexpp_parser_Operator_Handler")]
		public virtual unsafe void Add (global::Com.Normenex.Richengine.Jexpp.Parser.Operator @operator)
		{
			// The signature that singles out the Operator overload of Java `add`.
			const string __id = "add.(Lcom/normenex/richengine/jexpp/parser/Operator;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference; otherwise the wrapper's own handle is passed
				// without a copy.
				__args [0] = new JniArgumentValue ((@operator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @operator).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `@operator` reachable until Java has finished using its handle.
				global::System.GC.KeepAlive (@operator);
			}
		}

		/// <summary>
		/// Cached delegate for the `addConstants(Collection)` callback.
		/// </summary>
		static Delegate cb_addConstants_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of AddConstants.
		/// </summary>
		static Delegate GetAddConstants_Ljava_util_Collection_Handler ()
		{
			if (cb_addConstants_Ljava_util_Collection_ == null)
				cb_addConstants_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddConstants_Ljava_util_Collection_);
			return cb_addConstants_Ljava_util_Collection_;
		}

		/// <summary>
		/// Called from Java with a borrowed collection reference. It is wrapped with
		/// `DoNotTransfer`, so the managed override reads the Java collection without taking
		/// ownership of it.
		/// </summary>
		static void n_AddConstants_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constants)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper presents the Java collection as an ICollection of Constant for the
			// override.
			global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> constants = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Constant>.FromJniHandle (native_constants, JniHandleOwnership.DoNotTransfer);
			__this.AddConstants (constants);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='addConstants' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.normenex.richengine.jexpp.parser.Constant&gt;']]"
		[global::Android.Runtime.Register ("addConstants", "(Ljava/util/Collection;)V", "GetAddConstants_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddConstants (global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> constants)
		{
			// One JNI signature, `(Ljava/util/Collection;)V`, serves all four bulk-add methods;
			// the method name in `__id` is what tells them apart.
			const string __id = "addConstants.(Ljava/util/Collection;)V";
			// Converted before the try block, because this call creates a new local reference that
			// this method owns; the finally block frees it.
			IntPtr native_constants = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Constant>.ToLocalJniHandle (constants);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The collection crosses as a plain object reference. Java sees it only as a
				// `java.util.Collection`.
				__args [0] = new JniArgumentValue (native_constants);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_constants);
				// Keeps the managed collection reachable until after the Java call and the
				// cleanup.
				global::System.GC.KeepAlive (constants);
			}
		}

		/// <summary>
		/// Cached delegate for the `addExpressionBracket(BracketPair)` callback.
		/// </summary>
		static Delegate cb_addExpressionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of AddExpressionBracket.
		/// </summary>
		static Delegate GetAddExpressionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_Handler ()
		{
			if (cb_addExpressionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_ == null)
				cb_addExpressionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddExpressionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_);
			return cb_addExpressionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_;
		}

		/// <summary>
		/// Borrows the Java handles of this object and the pair, then forwards to the virtual
		/// managed method.
		/// </summary>
		static void n_AddExpressionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pair)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair pair = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair> (native_pair, JniHandleOwnership.DoNotTransfer);
			__this.AddExpressionBracket (pair);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='addExpressionBracket' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.jexpp.parser.BracketPair']]"
		[global::Android.Runtime.Register ("addExpressionBracket", "(Lcom/normenex/richengine/jexpp/parser/BracketPair;)V", "GetAddExpressionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_Handler")]
		public virtual unsafe void AddExpressionBracket (global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair pair)
		{
			const string __id = "addExpressionBracket.(Lcom/normenex/richengine/jexpp/parser/BracketPair;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference; otherwise the pair's existing handle is
				// passed.
				__args [0] = new JniArgumentValue ((pair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pair).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `pair` alive until Java returns from the call.
				global::System.GC.KeepAlive (pair);
			}
		}

		/// <summary>
		/// Cached delegate for the `addExpressionBrackets(Collection)` callback.
		/// </summary>
		static Delegate cb_addExpressionBrackets_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of AddExpressionBrackets.
		/// </summary>
		static Delegate GetAddExpressionBrackets_Ljava_util_Collection_Handler ()
		{
			if (cb_addExpressionBrackets_Ljava_util_Collection_ == null)
				cb_addExpressionBrackets_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddExpressionBrackets_Ljava_util_Collection_);
			return cb_addExpressionBrackets_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps the incoming Java collection of BracketPair without taking ownership and passes it
		/// to the override.
		/// </summary>
		static void n_AddExpressionBrackets_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brackets)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair> brackets = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair>.FromJniHandle (native_brackets, JniHandleOwnership.DoNotTransfer);
			__this.AddExpressionBrackets (brackets);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='addExpressionBrackets' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.normenex.richengine.jexpp.parser.BracketPair&gt;']]"
		[global::Android.Runtime.Register ("addExpressionBrackets", "(Ljava/util/Collection;)V", "GetAddExpressionBrackets_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddExpressionBrackets (global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair> brackets)
		{
			// Bulk counterpart of AddExpressionBracket, with the shared collection signature.
			const string __id = "addExpressionBrackets.(Ljava/util/Collection;)V";
			IntPtr native_brackets = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair>.ToLocalJniHandle (brackets);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_brackets);
				// Virtual Java call with the one collection argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brackets);
				global::System.GC.KeepAlive (brackets);
			}
		}

		/// <summary>
		/// Cached delegate for the `addFunctionBracket(BracketPair)` callback.
		/// </summary>
		static Delegate cb_addFunctionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of AddFunctionBracket.
		/// </summary>
		static Delegate GetAddFunctionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_Handler ()
		{
			if (cb_addFunctionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_ == null)
				cb_addFunctionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFunctionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_);
			return cb_addFunctionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_;
		}

		/// <summary>
		/// Java-to-managed path for `addFunctionBracket`. Both references stay owned by the Java
		/// caller.
		/// </summary>
		static void n_AddFunctionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pair)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair pair = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair> (native_pair, JniHandleOwnership.DoNotTransfer);
			__this.AddFunctionBracket (pair);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='addFunctionBracket' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.jexpp.parser.BracketPair']]"
		[global::Android.Runtime.Register ("addFunctionBracket", "(Lcom/normenex/richengine/jexpp/parser/BracketPair;)V", "GetAddFunctionBracket_Lcom_normenex_richengine_jexpp_parser_BracketPair_Handler")]
		public virtual unsafe void AddFunctionBracket (global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair pair)
		{
			// The Java name `addFunctionBracket` is what separates this from AddExpressionBracket;
			// both share this argument signature.
			const string __id = "addFunctionBracket.(Lcom/normenex/richengine/jexpp/parser/BracketPair;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference; otherwise the pair's own handle is passed.
				__args [0] = new JniArgumentValue ((pair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pair).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `pair` reachable until after the Java call.
				global::System.GC.KeepAlive (pair);
			}
		}

		/// <summary>
		/// Cached delegate for the `addFunctionBrackets(Collection)` callback.
		/// </summary>
		static Delegate cb_addFunctionBrackets_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of AddFunctionBrackets.
		/// </summary>
		static Delegate GetAddFunctionBrackets_Ljava_util_Collection_Handler ()
		{
			if (cb_addFunctionBrackets_Ljava_util_Collection_ == null)
				cb_addFunctionBrackets_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFunctionBrackets_Ljava_util_Collection_);
			return cb_addFunctionBrackets_Ljava_util_Collection_;
		}

		/// <summary>
		/// Borrows the Java collection reference and exposes it to the override as an ICollection
		/// of BracketPair.
		/// </summary>
		static void n_AddFunctionBrackets_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brackets)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair> brackets = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair>.FromJniHandle (native_brackets, JniHandleOwnership.DoNotTransfer);
			__this.AddFunctionBrackets (brackets);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='addFunctionBrackets' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.normenex.richengine.jexpp.parser.BracketPair&gt;']]"
		[global::Android.Runtime.Register ("addFunctionBrackets", "(Ljava/util/Collection;)V", "GetAddFunctionBrackets_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddFunctionBrackets (global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair> brackets)
		{
			// Bulk counterpart of AddFunctionBracket.
			const string __id = "addFunctionBrackets.(Ljava/util/Collection;)V";
			IntPtr native_brackets = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.BracketPair>.ToLocalJniHandle (brackets);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_brackets);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference in all cases, including when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brackets);
				global::System.GC.KeepAlive (brackets);
			}
		}

		/// <summary>
		/// Cached delegate for the `addFunctions(Collection)` callback.
		/// </summary>
		static Delegate cb_addFunctions_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of AddFunctions.
		/// </summary>
		static Delegate GetAddFunctions_Ljava_util_Collection_Handler ()
		{
			if (cb_addFunctions_Ljava_util_Collection_ == null)
				cb_addFunctions_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFunctions_Ljava_util_Collection_);
			return cb_addFunctions_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps the borrowed Java collection of Function and passes it to the managed override.
		/// </summary>
		static void n_AddFunctions_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_functions)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Function> functions = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Function>.FromJniHandle (native_functions, JniHandleOwnership.DoNotTransfer);
			__this.AddFunctions (functions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='addFunctions' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.normenex.richengine.jexpp.parser.Function&gt;']]"
		[global::Android.Runtime.Register ("addFunctions", "(Ljava/util/Collection;)V", "GetAddFunctions_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddFunctions (global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Function> functions)
		{
			// Bulk counterpart of `Add (Function)`.
			const string __id = "addFunctions.(Ljava/util/Collection;)V";
			IntPtr native_functions = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Function>.ToLocalJniHandle (functions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_functions);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_functions);
				global::System.GC.KeepAlive (functions);
			}
		}

		/// <summary>
		/// Cached delegate for the `addOperators(Collection)` callback.
		/// </summary>
		static Delegate cb_addOperators_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of AddOperators.
		/// </summary>
		static Delegate GetAddOperators_Ljava_util_Collection_Handler ()
		{
			if (cb_addOperators_Ljava_util_Collection_ == null)
				cb_addOperators_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOperators_Ljava_util_Collection_);
			return cb_addOperators_Ljava_util_Collection_;
		}

		/// <summary>
		/// Borrows the Java collection of Operator and hands it to the managed override.
		/// </summary>
		static void n_AddOperators_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operators)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> operators = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Operator>.FromJniHandle (native_operators, JniHandleOwnership.DoNotTransfer);
			__this.AddOperators (operators);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='addOperators' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.normenex.richengine.jexpp.parser.Operator&gt;']]"
		[global::Android.Runtime.Register ("addOperators", "(Ljava/util/Collection;)V", "GetAddOperators_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddOperators (global::System.Collections.Generic.ICollection<global::Com.Normenex.Richengine.Jexpp.Parser.Operator> operators)
		{
			// Bulk counterpart of `Add (Operator)`.
			const string __id = "addOperators.(Ljava/util/Collection;)V";
			IntPtr native_operators = global::Android.Runtime.JavaCollection<global::Com.Normenex.Richengine.Jexpp.Parser.Operator>.ToLocalJniHandle (operators);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_operators);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_operators);
				global::System.GC.KeepAlive (operators);
			}
		}

		/// <summary>
		/// Cached delegate for the `setFunctionArgumentSeparator(char)` callback.
		/// </summary>
		static Delegate cb_setFunctionArgumentSeparator_C;
#pragma warning disable 0169
		/// <summary>
		/// Uses the `_JniMarshal_PPC_V` shape: environment, this, one `char`, and no result.
		/// </summary>
		static Delegate GetSetFunctionArgumentSeparator_CHandler ()
		{
			if (cb_setFunctionArgumentSeparator_C == null)
				cb_setFunctionArgumentSeparator_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_SetFunctionArgumentSeparator_C);
			return cb_setFunctionArgumentSeparator_C;
		}

		/// <summary>
		/// The char arrives as a value and needs no conversion, since Java `char` and C# `char` are
		/// both 16-bit UTF-16 code units.
		/// </summary>
		static void n_SetFunctionArgumentSeparator_C (IntPtr jnienv, IntPtr native__this, char separator)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFunctionArgumentSeparator (separator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='setFunctionArgumentSeparator' and count(parameter)=1 and parameter[1][@type='char']]"
		[global::Android.Runtime.Register ("setFunctionArgumentSeparator", "(C)V", "GetSetFunctionArgumentSeparator_CHandler")]
		public virtual unsafe void SetFunctionArgumentSeparator (char separator)
		{
			// `(C)V` takes one Java `char`. A separator that needs a surrogate pair therefore
			// cannot be expressed through this setter.
			const string __id = "setFunctionArgumentSeparator.(C)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Stores the char by value in the argument slot, so there is no handle to release
				// and nothing to keep alive.
				__args [0] = new JniArgumentValue (separator);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the `setTranslation(Constant, String)` callback.
		/// </summary>
		static Delegate cb_setTranslation_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the `_JniMarshal_PPLL_V` shape: environment, this, two object references, and no
		/// result.
		/// </summary>
		static Delegate GetSetTranslation_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_String_Handler ()
		{
			if (cb_setTranslation_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_String_ == null)
				cb_setTranslation_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTranslation_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_String_);
			return cb_setTranslation_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are borrowed. The constant is resolved to its managed wrapper, and the
		/// Java string is copied into a C# string.
		/// </summary>
		static void n_SetTranslation_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constant, IntPtr native_translatedName)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.Constant constant = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Constant> (native_constant, JniHandleOwnership.DoNotTransfer);
			// `DoNotTransfer` leaves `native_translatedName` for the JNI caller to release.
			string translatedName = JNIEnv.GetString (native_translatedName, JniHandleOwnership.DoNotTransfer);
			__this.SetTranslation (constant, translatedName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='setTranslation' and count(parameter)=2 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Constant'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTranslation", "(Lcom/normenex/richengine/jexpp/parser/Constant;Ljava/lang/String;)V", "GetSetTranslation_Lcom_normenex_richengine_jexpp_parser_Constant_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTranslation (global::Com.Normenex.Richengine.Jexpp.Parser.Constant constant, string translatedName)
		{
			// One of two `setTranslation` overloads. The `Constant` and `Function` parameter types
			// pick the Java overload, so `SetTranslation (null, name)` does not compile in C#,
			// because it is ambiguous.
			const string __id = "setTranslation.(Lcom/normenex/richengine/jexpp/parser/Constant;Ljava/lang/String;)V";
			IntPtr native_translatedName = JNIEnv.NewString (translatedName);
			try {
				// Two slots, in Java parameter order: the constant first, then the name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((constant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constant).Handle);
				__args [1] = new JniArgumentValue (native_translatedName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java copy of the name. The C# string needs no keep-alive, because Java
				// received a separate copy.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_translatedName);
				// Only `constant` is kept alive, because its own handle went to Java without a new
				// reference.
				global::System.GC.KeepAlive (constant);
			}
		}

		/// <summary>
		/// Cached delegate for the `setTranslation(Function, String)` callback.
		/// </summary>
		static Delegate cb_setTranslation_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `SetTranslation (Function, String)`.
		/// </summary>
		static Delegate GetSetTranslation_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_lang_String_Handler ()
		{
			if (cb_setTranslation_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_lang_String_ == null)
				cb_setTranslation_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTranslation_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_lang_String_);
			return cb_setTranslation_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the function and name references, copies the name to a C# string and calls the
		/// virtual managed overload.
		/// </summary>
		static void n_SetTranslation_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_function, IntPtr native_translatedName)
		{
			global::Com.Normenex.Richengine.Jexpp.Parser.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Jexpp.Parser.Function function = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Jexpp.Parser.Function> (native_function, JniHandleOwnership.DoNotTransfer);
			string translatedName = JNIEnv.GetString (native_translatedName, JniHandleOwnership.DoNotTransfer);
			__this.SetTranslation (function, translatedName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Parameters']/method[@name='setTranslation' and count(parameter)=2 and parameter[1][@type='com.normenex.richengine.jexpp.parser.Function'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTranslation", "(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/lang/String;)V", "GetSetTranslation_Lcom_normenex_richengine_jexpp_parser_Function_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTranslation (global::Com.Normenex.Richengine.Jexpp.Parser.Function function, string translatedName)
		{
			const string __id = "setTranslation.(Lcom/normenex/richengine/jexpp/parser/Function;Ljava/lang/String;)V";
			IntPtr native_translatedName = JNIEnv.NewString (translatedName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null `function` becomes a null Java reference; otherwise its handle is passed as
				// is.
				__args [0] = new JniArgumentValue ((function == null) ? IntPtr.Zero : ((global::Java.Lang.Object) function).Handle);
				__args [1] = new JniArgumentValue (native_translatedName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_translatedName);
				global::System.GC.KeepAlive (function);
			}
		}

	}
}
