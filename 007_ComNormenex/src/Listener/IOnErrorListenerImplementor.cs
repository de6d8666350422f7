/*
 * Bridges the Java OnErrorListener callback to a managed event. The implementor is a Java object
 * whose OnErrorResponse wraps the incoming Response in ErrorEventArgs and raises Handler with the
 * sender given at construction.
 */
using System;
using Android.Runtime;

namespace Com.Normenex.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnErrorListener']"
	public partial class ErrorEventArgs : global::System.EventArgs {

		public ErrorEventArgs (global::Com.Normenex.Chat.Responses.Response p0)
		{
			this.p0 = p0;
		}

		global::Com.Normenex.Chat.Responses.Response p0;
		public global::Com.Normenex.Chat.Responses.Response P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/normenex/Listener/OnErrorListenerImplementor")]
	internal sealed partial class IOnErrorListenerImplementor : global::Java.Lang.Object, IOnErrorListener {

		object sender;

		public IOnErrorListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/Listener/OnErrorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java object is finished before sender is stored, and sender then goes unchanged
			// to every handler call.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<ErrorEventArgs> Handler;
#pragma warning restore 0649

		public void OnErrorResponse (global::Com.Normenex.Chat.Responses.Response p0)
		{
			// Handler is read only once, so an unsubscribe between the check and the call cannot
			// leave a null to invoke.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0));
		}

		/// <summary>
		/// True once no handler is attached; value itself must not be null.
		/// </summary>
		internal static bool __IsEmpty (IOnErrorListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
