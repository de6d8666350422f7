using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='OnMetricUpdateListener']"
	[Register ("com/torvarel/collect/listeners/OnMetricUpdateListener", "", "Com.Torvarel.Collect.Listeners.IOnMetricUpdateListenerInvoker")]
	public partial interface IOnMetricUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener, global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='OnMetricUpdateListener']/method[@name='onMetricUpdate' and count(parameter)=2 and parameter[1][@type='com.torvarel.collect.attribute.MetricAttribute'] and parameter[2][@type='com.torvarel.collect.attribute.MetricAttribute']]"
		[Register ("onMetricUpdate", "(Lcom/torvarel/collect/attribute/MetricAttribute;Lcom/torvarel/collect/attribute/MetricAttribute;)V", "GetOnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_Handler:Com.Torvarel.Collect.Listeners.IOnMetricUpdateListenerInvoker, LanbeRex.Droid")]
		void OnMetricUpdate (global::Com.Torvarel.Collect.Attribute.MetricAttribute p0, global::Com.Torvarel.Collect.Attribute.MetricAttribute p1);
	}
}
