/*
 * Turns Java RecommendationListener callbacks into a managed event. Each OnRecommendation call
 * packs the RecommendationResponse into RecommendationEventArgs and invokes Handler with the
 * stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Normenex.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='RecommendationListener']"
	public partial class RecommendationEventArgs : global::System.EventArgs {

		public RecommendationEventArgs (global::Com.Normenex.Chat.Responses.RecommendationResponse p0)
		{
			this.p0 = p0;
		}

		global::Com.Normenex.Chat.Responses.RecommendationResponse p0;
		public global::Com.Normenex.Chat.Responses.RecommendationResponse P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/normenex/Listener/RecommendationListenerImplementor")]
	internal sealed partial class IRecommendationListenerImplementor : global::Java.Lang.Object, IRecommendationListener {

		object sender;

		/// <summary>
		/// sender is whatever object handlers should see as the event source.
		/// </summary>
		public IRecommendationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/Listener/RecommendationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs after the base constructor has started the Java instance, so Handle is valid
			// here.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<RecommendationEventArgs> Handler;
#pragma warning restore 0649

		public void OnRecommendation (global::Com.Normenex.Chat.Responses.RecommendationResponse p0)
		{
			// A local copy guards against Handler becoming null between the check and the call.
			// With no handler attached, the callback does nothing.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RecommendationEventArgs (p0));
		}

		/// <summary>
		/// Reports whether all handlers are gone; a null value would throw.
		/// </summary>
		internal static bool __IsEmpty (IRecommendationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
