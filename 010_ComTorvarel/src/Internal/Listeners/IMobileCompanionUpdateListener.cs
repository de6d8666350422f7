using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='MobileCompanionUpdateListener']"
	[Register ("com/torvarel/internal/listeners/MobileCompanionUpdateListener", "", "Com.Torvarel.Internal.Listeners.IMobileCompanionUpdateListenerInvoker")]
	public interface IMobileCompanionUpdateListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='MobileCompanionUpdateListener']/method[@name='onMobileCompanionUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onMobileCompanionUpdate", "(Z)V", "GetOnMobileCompanionUpdate_ZHandler:Com.Torvarel.Internal.Listeners.IMobileCompanionUpdateListenerInvoker, LanbeRex.Droid")]
		void OnMobileCompanionUpdate (bool p0);
	}
}
