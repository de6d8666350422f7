/*
 * Exposes a Java evaluator whose two evaluate overloads return a java.util.Date, letting managed
 * code call into it and letting Java reach managed overrides. Each managed member packs its
 * arguments as JNI handles, calls the Java method through the static _members table using its
 * name-and-signature key, and wraps the returned reference. Java-initiated calls arrive in the
 * static n_ methods. Those methods are registered through delegates that the handler methods build
 * once and keep in the cb_ fields. The explicit IEvaluator members call the matching typed
 * overload and return its Date as a plain Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Normenex.Chat.BR.BRPojo;
using Java.Lang;
using Java.Util;
using System.Collections.Generic;

namespace Com.Normenex.Chat.BR.Evaluators {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='DatesEvaluator']"
	[global::Android.Runtime.Register ("com/normenex/chat/BR/evaluators/DatesEvaluator", DoNotGenerateAcw=true)]
	public class DatesEvaluator : global::Java.Lang.Object, IEvaluator {
		/// <summary>
		/// Returns the JNI class handle held by _members; no new reference is made, so callers must
		/// not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base looks up this class's members through this table, which is the
		/// same static instance every call below uses.
		/// </summary>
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
		/// Lets the runtime put a managed wrapper around a Java object that already exists;
		/// transfer tells whether javaReference is adopted or only borrowed.
		/// </summary>
		protected DatesEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/evaluators/DatesEvaluator", typeof (DatesEvaluator));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='DatesEvaluator']/constructor[@name='DatesEvaluator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DatesEvaluator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this constructor is
			// activating its managed peer, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The new Java object is of the class mapped to GetType(), not necessarily
			// DatesEvaluator, so managed subclasses get their own Java counterpart.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after SetHandle has given this wrapper
			// ownership of the local reference.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getSupportedTags;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SupportedTags refers to this method by name, and the runtime
		/// calls it while registering natives for an overriding subclass; the delegate is cached on
		/// first use.
		/// </summary>
		static Delegate GetGetSupportedTagsHandler ()
		{
			if (cb_getSupportedTags == null)
				cb_getSupportedTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedTags);
			return cb_getSupportedTags;
		}

		static IntPtr n_GetSupportedTags (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point for Java: the peer for native__this is found without adopting the
			// reference, its virtual SupportedTags is read, and the result is converted into a new
			// Java Set local reference.
			return JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.Evaluators.DatesEvaluator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SupportedTags);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.ICollection<string> SupportedTags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='DatesEvaluator']/method[@name='getSupportedTags' and count(parameter)=0]"
			[Register ("getSupportedTags", "()Ljava/util/Set;", "GetGetSupportedTagsHandler")]
			get {
				const string __id = "getSupportedTags.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Adopts the local reference returned by getSupportedTags and presents the Java
				// Set as an ICollection of strings.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetEvaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_;
		}

		static IntPtr n_Evaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ac, IntPtr native_baseType, IntPtr native_eventData)
		{
			// The Java caller still owns native__this, native_ac and native_eventData, so every
			// wrapper is created with DoNotTransfer and nothing is deleted here.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.Evaluators.DatesEvaluator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var ac = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.AbstractCondition> (native_ac, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var baseType = global::Android.Runtime.JNIEnv.GetString (native_baseType, JniHandleOwnership.DoNotTransfer);
			var eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual Evaluate lets a managed override decide the Date, which
			// is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Evaluate (ac, baseType, eventData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='DatesEvaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='com.normenex.chat.BR.BRPojo.AbstractCondition'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("evaluate", "(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;Ljava/lang/String;Ljava/util/HashMap;)Ljava/util/Date;", "GetEvaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe global::Java.Util.Date Evaluate (global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition ac, string baseType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData)
		{
			const string __id = "evaluate.(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;Ljava/lang/String;Ljava/util/HashMap;)Ljava/util/Date;";

			// native_baseType and native_eventData are local references made by this method; it
			// owns them until the finally block deletes them, including when the Java call throws.
			var native_baseType = JNIEnv.NewString (baseType);
			var native_eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// ac is passed by its own handle, or as Java null when ac is null; that handle
				// stays owned by ac.
				__args [0] = new JniArgumentValue (ac == null ? IntPtr.Zero : ((global::Java.Lang.Object) ac).Handle);
				__args [1] = new JniArgumentValue (native_baseType);
				__args [2] = new JniArgumentValue (native_eventData);
				// Resolves the method ID by __id; the call is virtual for a plain DatesEvaluator
				// and non-virtual for a managed subclass, which keeps a base call from an override
				// from re-entering that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The java.util.Date comes back as an object reference that this wrapper adopts;
				// when Java returns null, the result is null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseType);
				JNIEnv.DeleteLocalRef (native_eventData);
				// GC.KeepAlive holds ac and eventData live until after the Java call, because only
				// their raw handles were passed and the wrappers could otherwise be collected
				// mid-call.
				global::System.GC.KeepAlive (ac);
				global::System.GC.KeepAlive (eventData);
			}
		}

		static Delegate cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetEvaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_;
		}

		static IntPtr n_Evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj, IntPtr native_baseType, IntPtr native_eventData)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.Evaluators.DatesEvaluator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The first argument may be any Java object here, so it is wrapped as Java.Lang.Object
			// rather than as AbstractCondition.
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var baseType = global::Android.Runtime.JNIEnv.GetString (native_baseType, JniHandleOwnership.DoNotTransfer);
			var eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Evaluate (obj, baseType, eventData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='DatesEvaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("evaluate", "(Ljava/lang/Object;Ljava/lang/String;Ljava/util/HashMap;)Ljava/util/Date;", "GetEvaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe global::Java.Util.Date Evaluate (global::Java.Lang.Object obj, string baseType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData)
		{
			const string __id = "evaluate.(Ljava/lang/Object;Ljava/lang/String;Ljava/util/HashMap;)Ljava/util/Date;";

			var native_baseType = JNIEnv.NewString (baseType);
			var native_eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_baseType);
				__args [2] = new JniArgumentValue (native_eventData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership works as in the other overload: the returned Date reference is
				// adopted, and null stays null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseType);
				JNIEnv.DeleteLocalRef (native_eventData);
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (eventData);
			}
		}

		/// <summary>
		/// p0 has static type Java.Lang.Object, so this calls the Object overload; the Date is then
		/// returned to IEvaluator callers through JavaCast.
		/// </summary>
		Java.Lang.Object IEvaluator.Evaluate (Java.Lang.Object p0, string p1, IDictionary<string, Java.Lang.Object> p2)
		{
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Evaluate (p0, p1, p2));
		}

		/// <summary>
		/// An AbstractCondition argument binds to the more specific overload, followed by the same
		/// JavaCast of the Date.
		/// </summary>
		Java.Lang.Object IEvaluator.Evaluate (AbstractCondition p0, string p1, IDictionary<string, Java.Lang.Object> p2)
		{
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Evaluate (p0, p1, p2));
		}
	}
}
