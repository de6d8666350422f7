using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='ActivityPauseListener']"
	[Register ("com/torvarel/internal/listeners/ActivityPauseListener", "", "Com.Torvarel.Internal.Listeners.IActivityPauseListenerInvoker")]
	public interface IActivityPauseListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='ActivityPauseListener']/method[@name='onActivityPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityPause", "(Landroid/app/Activity;)V", "GetOnActivityPause_Landroid_app_Activity_Handler:Com.Torvarel.Internal.Listeners.IActivityPauseListenerInvoker, LanbeRex.Droid")]
		void OnActivityPause (global::Android.App.Activity p0);
	}
}
