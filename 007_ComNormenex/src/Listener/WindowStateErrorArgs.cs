/*
 * Carries the MessagingErrorState from an error callback to event handlers; the value is set in
 * the constructor and only read afterwards.
 */
using System;
namespace Com.Normenex.Listener
{
	public class WindowStateErrorArgs : EventArgs
	{
		private global::Com.Normenex.Chat.Constants.MessagingErrorState p0;

		public  WindowStateErrorArgs (global::Com.Normenex.Chat.Constants.MessagingErrorState p0)
		{
			this.p0 = p0;
		}

		public global::Com.Normenex.Chat.Constants.MessagingErrorState P0 {
			get { return this.p0; }
		}
	}
}
