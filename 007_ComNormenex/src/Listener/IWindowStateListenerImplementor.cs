/*
 * Turns Java-side window state listener callbacks into .NET events. The constructor creates a
 * matching Java peer, and each callback method forwards to its handler field, passing the stored
 * sender. Callers set or combine the public handler fields directly, and a callback whose handler
 * is null does nothing. __IsEmpty reports whether any handler is set.
 */
using System;
using Android.Runtime;

namespace Com.Normenex.Listener {
	[global::Android.Runtime.Register ("mono/com/normenex/Listener/WindowStateListenerImplementor")]
	sealed class IWindowStateListenerImplementor : global::Java.Lang.Object, global::Com.Normenex.Listener.IWindowStateListener {
		object sender;
		public EventHandler<AssignedEventArgs> OnAssignedHandler;
		public EventHandler OnClosedHandler;
		public EventHandler OnConversationResolvedHandler;
		public EventHandler OnEngagementCreatedHandler;
		public EventHandler OnEngagementEndedHandler;
		public EventHandler<WindowStateErrorArgs> OnErrorHandler;
		public EventHandler OnMinimizedHandler;
		public IWindowStateListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/Listener/WindowStateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// This call must follow the base constructor, which has already taken ownership of the
			// local reference from StartCreateInstance, so the Java object is completed against
			// this managed wrapper.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// The object supplied here is handed to handlers as the sender, in place of this
			// listener.
			this.sender = sender;
		}

		public void OnAssigned (string p0)
		{
			// The handler is copied to a local first, so clearing the field on another thread
			// between the null check and the call cannot cause a null invocation.
			EventHandler<AssignedEventArgs>? handler = this.OnAssignedHandler;
			if (handler != null)
				handler (this.sender, new AssignedEventArgs (p0));
		}

		public void OnClosed ()
		{
			EventHandler? handler = this.OnClosedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public void OnConversationResolved ()
		{
			EventHandler? handler = this.OnConversationResolvedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public void OnEngagementCreated ()
		{
			EventHandler? handler = this.OnEngagementCreatedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public void OnEngagementEnded ()
		{
			EventHandler? handler = this.OnEngagementEndedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public void OnError (global::Com.Normenex.Chat.Constants.MessagingErrorState p0)
		{
			EventHandler<WindowStateErrorArgs>? handler = this.OnErrorHandler;
			if (handler != null)
				handler (this.sender, new WindowStateErrorArgs (p0));
		}

		public void OnMinimized ()
		{
			EventHandler? handler = this.OnMinimizedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when all seven handler fields are null, meaning no callback would
		/// reach any handler.
		/// </summary>
		internal static bool __IsEmpty (IWindowStateListenerImplementor value)
		{
			return value.OnAssignedHandler == null && value.OnClosedHandler == null && value.OnConversationResolvedHandler == null && value.OnEngagementCreatedHandler == null && value.OnEngagementEndedHandler == null && value.OnErrorHandler == null && value.OnMinimizedHandler == null;
		}
	}
}
