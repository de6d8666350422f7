/*
 * Wraps a Java evaluator whose two evaluate overloads return a java.lang.Boolean, so managed code
 * can call it and Java can reach managed overrides of it. Each managed member turns its arguments
 * into JNI handles, calls the Java method through the static _members table by its
 * name-and-signature key, and wraps the reference that comes back. Calls that start in Java arrive
 * in the static n_ methods. The runtime reaches those methods through delegates that are built on
 * first request and cached in the cb_ fields. The explicit IEvaluator members forward to the typed
 * overloads and return the result as a plain Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Normenex.Chat.BR.BRPojo;
using Java.Lang;
using System.Collections.Generic;

namespace Com.Normenex.Chat.BR.Evaluators {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='ConditionalEvaluator']"
	[global::Android.Runtime.Register ("com/normenex/chat/BR/evaluators/ConditionalEvaluator", DoNotGenerateAcw=true)]
	public class ConditionalEvaluator : global::Java.Lang.Object, IEvaluator {
		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from _members; the reference belongs
		/// to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// The runtime uses this to wrap a Java object that already exists; transfer decides
		/// whether the wrapper adopts javaReference or only borrows it.
		/// </summary>
		protected ConditionalEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/evaluators/ConditionalEvaluator", typeof (ConditionalEvaluator));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='ConditionalEvaluator']/constructor[@name='ConditionalEvaluator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConditionalEvaluator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and the runtime is
			// activating this managed peer for it; returning here avoids making a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates a Java object of the class registered for GetType(), so a managed subclass
			// gets its own Java type; "()V" selects the no-argument Java constructor.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the new local reference so this wrapper owns the Java object;
			// FinishCreateInstance then runs the constructor on that handle, which is why this
			// step comes first.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getSupportedTags;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SupportedTags names this method, so the runtime calls it when
		/// binding a managed override; it builds the delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetGetSupportedTagsHandler ()
		{
			if (cb_getSupportedTags == null)
				cb_getSupportedTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedTags);
			return cb_getSupportedTags;
		}

		static IntPtr n_GetSupportedTags (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking the caller's reference, reads the virtual
			// SupportedTags so an override applies, and returns the set to Java as a new local
			// reference.
			return JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.Evaluators.ConditionalEvaluator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SupportedTags);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.ICollection<string> SupportedTags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='ConditionalEvaluator']/method[@name='getSupportedTags' and count(parameter)=0]"
			[Register ("getSupportedTags", "()Ljava/util/Set;", "GetGetSupportedTagsHandler")]
			get {
				const string __id = "getSupportedTags.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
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
			// Every argument is wrapped with DoNotTransfer because the Java caller keeps ownership
			// of its references; eventData is wrapped as a JavaDictionary over the Java map.
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.Evaluators.ConditionalEvaluator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var ac = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.AbstractCondition> (native_ac, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var baseType = global::Android.Runtime.JNIEnv.GetString (native_baseType, JniHandleOwnership.DoNotTransfer);
			var eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual Evaluate lets a managed override decide the Boolean, which
			// is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Evaluate (ac, baseType, eventData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='ConditionalEvaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='com.normenex.chat.BR.BRPojo.AbstractCondition'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("evaluate", "(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Boolean;", "GetEvaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe global::Java.Lang.Boolean Evaluate (global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition ac, string baseType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData)
		{
			// Lookup key for the Java method, made of the name and JNI signature joined by a dot;
			// it has to match the Register attribute above.
			const string __id = "evaluate.(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Boolean;";

			// baseType and eventData become local references created by this call, so the finally
			// block releases them even when the Java method throws.
			var native_baseType = JNIEnv.NewString (baseType);
			var native_eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (ac == null ? IntPtr.Zero : ((global::Java.Lang.Object) ac).Handle);
				__args [1] = new JniArgumentValue (native_baseType);
				__args [2] = new JniArgumentValue (native_eventData);
				// For an instance of exactly this type the Java method is called virtually; for a
				// managed subclass it is called non-virtually on this class, so a base call from
				// an override does not loop back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result is a boxed java.lang.Boolean, so a Java null arrives here as
				// null rather than false; the returned local reference is adopted.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseType);
				JNIEnv.DeleteLocalRef (native_eventData);
				// Keeps ac and eventData reachable until the Java call returns, so their wrappers
				// are not collected while their raw handles are still in use.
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

		static IntPtr n_Evaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_abstractCondition, IntPtr native_baseType, IntPtr native_eventData)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.Evaluators.ConditionalEvaluator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The first argument is wrapped only as Java.Lang.Object, so any Java object can reach
			// the managed Evaluate overload below.
			var abstractCondition = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_abstractCondition, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var baseType = global::Android.Runtime.JNIEnv.GetString (native_baseType, JniHandleOwnership.DoNotTransfer);
			var eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Evaluate (abstractCondition, baseType, eventData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/class[@name='ConditionalEvaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("evaluate", "(Ljava/lang/Object;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Boolean;", "GetEvaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe global::Java.Lang.Boolean Evaluate (global::Java.Lang.Object abstractCondition, string baseType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData)
		{
			const string __id = "evaluate.(Ljava/lang/Object;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Boolean;";

			var native_baseType = JNIEnv.NewString (baseType);
			var native_eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (abstractCondition == null ? IntPtr.Zero : ((global::Java.Lang.Object) abstractCondition).Handle);
				__args [1] = new JniArgumentValue (native_baseType);
				__args [2] = new JniArgumentValue (native_eventData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseType);
				JNIEnv.DeleteLocalRef (native_eventData);
				global::System.GC.KeepAlive (abstractCondition);
				global::System.GC.KeepAlive (eventData);
			}
		}

		/// <summary>
		/// Because p0 is typed Java.Lang.Object, overload resolution picks the Object Evaluate, and
		/// its Boolean is returned through JavaCast as a plain Java.Lang.Object.
		/// </summary>
		Java.Lang.Object IEvaluator.Evaluate (Java.Lang.Object p0, string p1, IDictionary<string, Java.Lang.Object> p2)
		{
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Evaluate (p0, p1, p2));
		}

		/// <summary>
		/// Here p0 is an AbstractCondition, so the more specific AbstractCondition overload is
		/// chosen before the same JavaCast.
		/// </summary>
		Java.Lang.Object IEvaluator.Evaluate (AbstractCondition p0, string p1, IDictionary<string, Java.Lang.Object> p2)
		{
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Evaluate (p0, p1, p2));
		}
	}
}
