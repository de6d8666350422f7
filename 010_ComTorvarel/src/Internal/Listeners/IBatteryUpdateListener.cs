using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='BatteryUpdateListener']"
	[Register ("com/torvarel/internal/listeners/BatteryUpdateListener", "", "Com.Torvarel.Internal.Listeners.IBatteryUpdateListenerInvoker")]
	public interface IBatteryUpdateListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='BatteryUpdateListener']/method[@name='onBatteryUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onBatteryUpdate", "(Z)V", "GetOnBatteryUpdate_ZHandler:Com.Torvarel.Internal.Listeners.IBatteryUpdateListenerInvoker, LanbeRex.Droid")]
		void OnBatteryUpdate (bool p0);
	}
}
