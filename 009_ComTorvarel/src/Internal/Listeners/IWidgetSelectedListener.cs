namespace Com.Torvarel.Internal.Listeners
{
	/// <summary>
	/// Listener interface when a widget is selected.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/internal/listeners/WidgetSelectedListener", "", "Com.Torvarel.Internal.Listeners.IWidgetSelectedListenerInvoker")]
	public interface IWidgetSelectedListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		/// <summary>
		/// Called when the mobile companion widget is selected.
		/// </summary>
		/// <param name="view"><para>The selected <c>View</c>.</para></param>
		[global::Android.Runtime.Register ("onWidgetSelected", "(Landroid/view/View;)V", "GetOnWidgetSelected_Landroid_view_View_Handler:Com.Torvarel.Internal.Listeners.IWidgetSelectedListenerInvoker, Torvarel.Platform.Droid")] 
		void OnWidgetSelected (global::Android.Views.View view);

	}
}
