/*
 * Event data for a web view, carrying a string payload and a settable error state.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xamarin.Forms.Internals;

namespace DALSALOR.TelleTra.Forms.Common.Events
{
	public class WebviewExtEventArgs : EventArg<string>
	{
		public WebviewExtEventArgs(string data) : base(data)
		{
		}
		public WebviewErrorEnum ErrorState { get; set; }
	}
}
