/*
 * Exposes Java rule evaluators to managed code over JNI. EvaluatorFactory.GetEvaluator passes a
 * tag string to the static Java getEvaluator and wraps whatever object comes back as an
 * IEvaluator. IEvaluatorInvoker calls such an object through method IDs looked up on its own
 * runtime class. NumbersEvaluator binds one concrete Java class through cached peer members, and
 * it registers handler delegates so that Java calls on managed subclasses reach their overrides.
 * On each call, managed strings and dictionaries become local JNI references that are deleted
 * after the call, and returned references are wrapped with TransferLocalRef so the wrapper takes
 * them over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.BR.Evaluators {
	
	/// <summary>
	/// <para>Factory that returns the Evaluator for the tag that has been passed as argument.</para>
	/// </summary>
	/// <java-name>
	/// com/normenex/chat/BR/evaluators/EvaluatorFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/chat/BR/evaluators/EvaluatorFactory", DoNotGenerateAcw=true)]
	public class EvaluatorFactory : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class that _members resolves by name. It is static, so every instance
		/// shares the one class reference.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EvaluatorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this peer, so the
			// constructor returns instead of creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() lets a managed subclass create an instance of its own
				// Java type. The handle must be set before FinishCreateInstance, because that call
				// receives this and runs the "()V" constructor on it.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected EvaluatorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Peer members keyed by the Java class name. Every static and instance call in this class
		/// looks up its Java method through it by the name and signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/evaluators/EvaluatorFactory", typeof (EvaluatorFactory));

		/// <summary>
		/// Converts the tag to a Java string, calls the static Java method and wraps the result as
		/// IEvaluator. The managed wrapper type depends on the Java class of the returned object.
		/// </summary>
		[global::Android.Runtime.Register ("getEvaluator", "(Ljava/lang/String;)Lcom/normenex/chat/BR/evaluators/Evaluator;", "")]
		public static unsafe global::Com.Normenex.Chat.BR.Evaluators.IEvaluator GetEvaluator (string valueTag)
		{
			// The id joins the method name and its JNI signature with a dot, and that key selects
			// the Java overload.
			const string __id = "getEvaluator.(Ljava/lang/String;)Lcom/normenex/chat/BR/evaluators/Evaluator;";
			IntPtr native_valueTag = JNIEnv.NewString (valueTag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_valueTag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so nothing
				// else in this method frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.Evaluators.IEvaluator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs in finally, so the Java string is released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_valueTag);
			}
		}
	}

	/// <summary>
	/// Wraps a Java object that implements Evaluator. Calls go through method IDs taken from the
	/// object's own class, not from the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/chat/BR/evaluators/Evaluator", DoNotGenerateAcw=true)]
	internal class IEvaluatorInvoker : global::Java.Lang.Object, IEvaluator {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/evaluators/Evaluator", typeof (IEvaluatorInvoker));

		/// <summary>
		/// Handle of the Evaluator interface class. Validate uses it to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Unlike the other classes, this returns the per-instance class_ref field, which is
			// the concrete runtime class of the wrapped object.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor creates it,
		/// Dispose releases it, and both evaluate method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Normenex.Chat.BR.Evaluators.IEvaluator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.Evaluators.IEvaluator> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor call, so a handle whose object does not implement
		/// Evaluator throws InvalidCastException before the base class takes over the reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.BR.evaluators.Evaluator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and resets the field to zero, so a second Dispose
			// does not delete it again. This happens before base.Dispose releases the object
			// itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEvaluatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it lasts as long as the wrapper, and
			// the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created lazily on first request and kept in a static field, so one delegate per type is
		/// reused when the Java method is registered.
		/// </summary>
		static Delegate cb_getSupportedTags;
#pragma warning disable 0169
		static Delegate GetGetSupportedTagsHandler ()
		{
			if (cb_getSupportedTags == null)
				cb_getSupportedTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedTags);
			return cb_getSupportedTags;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the handle without taking ownership
		/// and returns the tag set as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetSupportedTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.BR.Evaluators.IEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.Evaluators.IEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<string>.ToLocalJniHandle (__this.SupportedTags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of SupportedTags, which looks up the method ID once for this
		/// wrapper instance.
		/// </summary>
		IntPtr id_getSupportedTags;
		public global::System.Collections.Generic.ICollection<string> SupportedTags {
			get {
				if (id_getSupportedTags == IntPtr.Zero)
					id_getSupportedTags = JNIEnv.GetMethodID (class_ref, "getSupportedTags", "()Ljava/util/Set;");
				// The local reference to the returned Java Set is handed to the JavaSet wrapper.
				return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSupportedTags), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching pattern as the getSupportedTags handler, here for the
		/// AbstractCondition overload of evaluate.
		/// </summary>
		static Delegate GetEvaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// The Java caller still owns all three arguments, so they are wrapped with DoNotTransfer.
		/// The result becomes a new local reference that is returned to Java.
		/// </summary>
		static IntPtr n_Evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Normenex.Chat.BR.Evaluators.IEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.Evaluators.IEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Evaluate (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the AbstractCondition overload, looked up on the first call and reused
		/// afterwards.
		/// </summary>
		IntPtr id_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_;
		/// <summary>
		/// The string and the dictionary are converted to local references for the call and deleted
		/// after it. p0 goes in as its wrapper object.
		/// </summary>
		public unsafe global::Java.Lang.Object Evaluate (global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition? p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2)
		{
			if (id_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ == IntPtr.Zero)
				id_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "evaluate", "(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Object;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// CallObjectMethod dispatches on the Java object's runtime class, so the concrete
			// implementation behind the interface runs.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the Object overload of evaluate, cached the same way.
		/// </summary>
		static Delegate GetEvaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Same conversion as the AbstractCondition callback, with the first argument received as a
		/// plain Java object.
		/// </summary>
		static IntPtr n_Evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Normenex.Chat.BR.Evaluators.IEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.Evaluators.IEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Evaluate (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Object overload. The signature differs from the other overload only in
		/// its first parameter type.
		/// </summary>
		IntPtr id_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_;
		/// <summary>
		/// Mirrors the AbstractCondition overload, except that the first argument is any Java
		/// object.
		/// </summary>
		public unsafe global::Java.Lang.Object Evaluate (global::Java.Lang.Object p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2)
		{
			if (id_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ == IntPtr.Zero)
				id_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "evaluate", "(Ljava/lang/Object;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Object;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

	}

	/// <summary>
	/// Binds the concrete Java NumbersEvaluator. Its members are virtual and registered with
	/// handler names, so a managed subclass that overrides them receives calls made from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/chat/BR/evaluators/NumbersEvaluator", DoNotGenerateAcw=true)]
	public class NumbersEvaluator : global::Java.Lang.Object, global::Com.Normenex.Chat.BR.Evaluators.IEvaluator {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/evaluators/NumbersEvaluator", typeof (NumbersEvaluator));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Used when the runtime wraps an existing Java NumbersEvaluator instead of creating one.
		/// </summary>
		protected NumbersEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NumbersEvaluator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as EvaluatorFactory: skip if a handle is already attached,
			// otherwise create the instance of the runtime type and run "()V".
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getSupportedTags;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate named in the Register attribute on SupportedTags.
		/// </summary>
		static Delegate GetGetSupportedTagsHandler ()
		{
			if (cb_getSupportedTags == null)
				cb_getSupportedTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedTags);
			return cb_getSupportedTags;
		}

		/// <summary>
		/// Resolves the peer as NumbersEvaluator and reads the virtual SupportedTags, so a managed
		/// override supplies the set that Java sees.
		/// </summary>
		static IntPtr n_GetSupportedTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.BR.Evaluators.NumbersEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.Evaluators.NumbersEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<string>.ToLocalJniHandle (__this.SupportedTags);
		}
#pragma warning restore 0169

		static Delegate cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the AbstractCondition overload of Evaluate.
		/// </summary>
		static Delegate GetEvaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// ac may come back as null when Java passes null. baseType and eventData are wrapped
		/// without taking ownership, and the call goes to the virtual Evaluate, so an override
		/// answers.
		/// </summary>
		static IntPtr n_Evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ac, IntPtr native_baseType, IntPtr native_eventData)
		{
			global::Com.Normenex.Chat.BR.Evaluators.NumbersEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.Evaluators.NumbersEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition? ac = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition> (native_ac, JniHandleOwnership.DoNotTransfer);
			string baseType = JNIEnv.GetString (native_baseType, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Evaluate (ac, baseType, eventData));
		}
#pragma warning restore 0169

		static Delegate cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the Object overload of Evaluate.
		/// </summary>
		static Delegate GetEvaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Same routing as the AbstractCondition callback, with the first argument taken as a plain
		/// Java object.
		/// </summary>
		static IntPtr n_Evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_baseType, IntPtr native_eventData)
		{
			global::Com.Normenex.Chat.BR.Evaluators.NumbersEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.Evaluators.NumbersEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer)!;
			string baseType = JNIEnv.GetString (native_baseType, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Evaluate (item, baseType, eventData));
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getSupportedTags through the peer members. InvokeVirtualObjectMethod uses
		/// a non-virtual call when this is a managed subclass, so a call to the base implementation
		/// reaches Java instead of looping back into the override.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> SupportedTags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='NumbersEvaluator']/method[@name='getSupportedTags' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSupportedTags", "()Ljava/util/Set;", "GetGetSupportedTagsHandler")]
			get {
				const string __id = "getSupportedTags.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='NumbersEvaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='com.normenex.chat.BR.BRPojo.AbstractCondition'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("evaluate", "(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Number;", "GetEvaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe global::Java.Lang.Number Evaluate (global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition? ac, string baseType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? eventData)
		{
			// The id picks the overload whose Java return type is Number.
			const string __id = "evaluate.(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Number;";
			IntPtr native_baseType = JNIEnv.NewString (baseType);
			// The dictionary is copied into a Java map referenced locally, because the Java
			// signature takes a HashMap.
			IntPtr native_eventData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null ac is passed as IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing handle is passed without making a new reference.
				__args [0] = new JniArgumentValue (ac == null ? IntPtr.Zero : ((global::Java.Lang.Object) ac).Handle);
				__args [1] = new JniArgumentValue (native_baseType);
				__args [2] = new JniArgumentValue (native_eventData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Number's local reference is handed to the wrapper with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The finally block frees both local references even if the Java call throws.
				// KeepAlive keeps ac and eventData from being collected, and their Java objects
				// from being released, while their handles are still in use.
				JNIEnv.DeleteLocalRef (native_baseType);
				JNIEnv.DeleteLocalRef (native_eventData);
				GC.KeepAlive (ac);
				GC.KeepAlive (eventData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='NumbersEvaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("evaluate", "(Ljava/lang/Object;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Number;", "GetEvaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe global::Java.Lang.Number Evaluate (global::Java.Lang.Object? item, string baseType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? eventData)
		{
			// Same call sequence as the AbstractCondition overload, selected by the Object
			// parameter in the signature.
			const string __id = "evaluate.(Ljava/lang/Object;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Number;";
			IntPtr native_baseType = JNIEnv.NewString (baseType);
			IntPtr native_eventData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null item becomes IntPtr.Zero, so Java receives null for the first argument.
				__args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [1] = new JniArgumentValue (native_baseType);
				__args [2] = new JniArgumentValue (native_eventData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Cleanup mirrors the other overload: both local references are deleted, and item
				// and eventData are kept alive until the call returns.
				JNIEnv.DeleteLocalRef (native_baseType);
				JNIEnv.DeleteLocalRef (native_eventData);
				GC.KeepAlive (item);
				GC.KeepAlive (eventData);
			}
		}

		/// <summary>
		/// The interface returns Java.Lang.Object while this class returns Number, so the result is
		/// cast with JavaCast. Forwarding to the public virtual method means interface callers also
		/// reach any override.
		/// </summary>
		global::Java.Lang.Object global::Com.Normenex.Chat.BR.Evaluators.IEvaluator.Evaluate (global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition? p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2)
		{
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Evaluate (p0, p1, p2));
		}

		/// <summary>
		/// The interface's non-nullable Object parameter is forwarded to the overload taking
		/// Object?, and the Number result is cast in the same way.
		/// </summary>
		global::Java.Lang.Object global::Com.Normenex.Chat.BR.Evaluators.IEvaluator.Evaluate (global::Java.Lang.Object p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2)
		{
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Evaluate (p0, p1, p2));
		}
	}
}
