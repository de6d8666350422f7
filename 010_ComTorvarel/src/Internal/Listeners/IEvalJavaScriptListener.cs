using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='EvalJavaScriptListener']"
	[Register ("com/torvarel/internal/listeners/EvalJavaScriptListener", "", "Com.Torvarel.Internal.Listeners.IEvalJavaScriptListenerInvoker")]
	public interface IEvalJavaScriptListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='EvalJavaScriptListener']/method[@name='onEvalJavaScript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onEvalJavaScript", "(Ljava/lang/String;)V", "GetOnEvalJavaScript_Ljava_lang_String_Handler:Com.Torvarel.Internal.Listeners.IEvalJavaScriptListenerInvoker, LanbeRex.Droid")]
		void OnEvalJavaScript (string p0);
	}
}
