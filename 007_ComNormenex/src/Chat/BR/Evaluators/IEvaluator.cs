/*
 * Declares the managed side of a Java evaluator contract. It has a set of supported tag strings
 * and two evaluate overloads, each taking a condition, a string and a string-keyed map, and
 * returning a Java object. One overload takes an AbstractCondition and the other takes any Java
 * object. The C# compiler picks the first overload when the argument's static type is
 * AbstractCondition, and the second for a plain Java.Lang.Object. Each Register attribute names
 * the Java method, its JNI signature and a handler in IEvaluatorInvoker. The signatures declare
 * the map as java.util.HashMap, while managed callers supply an IDictionary.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.BR.Evaluators {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/interface[@name='Evaluator']"
	[Register ("com/normenex/chat/BR/evaluators/Evaluator", "", "Com.Normenex.Chat.BR.Evaluators.IEvaluatorInvoker")]
	public partial interface IEvaluator : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Read-only. Java returns a java.util.Set, exposed here as ICollection&lt;string&gt;, so
		/// each tag appears at most once.
		/// </summary>
		global::System.Collections.Generic.ICollection<string> SupportedTags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/interface[@name='Evaluator']/method[@name='getSupportedTags' and count(parameter)=0]"
			[Register ("getSupportedTags", "()Ljava/util/Set;", "GetGetSupportedTagsHandler:Com.Normenex.Chat.BR.Evaluators.IEvaluatorInvoker, Normenex.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/interface[@name='Evaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='com.normenex.chat.BR.BRPojo.AbstractCondition'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("evaluate", "(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Object;", "GetEvaluate_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Ljava_lang_String_Ljava_util_HashMap_Handler:Com.Normenex.Chat.BR.Evaluators.IEvaluatorInvoker, Normenex.Android")]
		global::Java.Lang.Object Evaluate (global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.evaluators']/interface[@name='Evaluator']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("evaluate", "(Ljava/lang/Object;Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/Object;", "GetEvaluate_Ljava_lang_Object_Ljava_lang_String_Ljava_util_HashMap_Handler:Com.Normenex.Chat.BR.Evaluators.IEvaluatorInvoker, Normenex.Android")]
		global::Java.Lang.Object Evaluate (global::Java.Lang.Object p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2);
	}
}
